using System;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The measured solar heat production of a plant for one hour.
    /// </summary>
    public class SolarProductionReading
    {
        public int PowerplantId { get; set; }

        public DateTime HourUtc { get; set; }

        public double? SolarHeatProductionMWh { get; set; }

        public double? SolarHeatProductionMWh2 { get; set; }

        public double? SolarRadiation { get; set; }
    }
}
