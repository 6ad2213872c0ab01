using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.OnlineData;

namespace Brivero.Planner.DataAndControllers.Model.Charts
{
    /// <summary>
    /// One series of a tank chart: its kind, its readings, its display name and unit text.
    /// </summary>
    public class ChartUnitData
    {
        public TankSeriesType Type { get; set; }

        public List<OnlineReading> Data { get; set; }

        public string GuiName { get; set; }

        public string GuiMeasurementUnit { get; set; }
    }
}
