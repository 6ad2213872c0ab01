using System;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// A plant's heat production and tank levels at one point in time.
    /// </summary>
    public class TankReading
    {
        public int PowerPlantId { get; set; }

        public DateTime TimeStampUtc { get; set; }

        public double? TankValue { get; set; }

        public double? WaterTankValue { get; set; }

        public double? HeatProductionValue { get; set; }

        public double? HeatProductionValue2 { get; set; }

        public bool? IsForecast { get; set; }

        public bool IsHisValue { get; set; }
    }
}
