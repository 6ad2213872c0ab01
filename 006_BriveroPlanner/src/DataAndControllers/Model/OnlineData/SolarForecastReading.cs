using System;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The solar heat forecast of a plant for one hour, with the actual values where known.
    /// </summary>
    public class SolarForecastReading
    {
        public int PowerplantId { get; set; }

        public DateTime HourUtc { get; set; }

        public double SolarHeatProductionForecastMWh { get; set; }

        public double SolarRadiationForecast { get; set; }

        public double? Temperature { get; set; }

        public double? ActualProduction { get; set; }

        public double? ActualRadiation { get; set; }
    }
}
