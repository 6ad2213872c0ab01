using System;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The effect of one power unit at one point in time.
    /// </summary>
    public class UnitReading
    {
        public int PowerUnitId { get; set; }

        public DateTime TimeStampUtc { get; set; }

        public double? Effect { get; set; }

        public bool IsHisValue { get; set; }
    }
}
