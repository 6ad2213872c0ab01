using System;
using System.Collections.Generic;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.OnlineData;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    /// <summary>
    /// One balance-monitor series: a stored tag name, its display name and type, and its readings.
    /// </summary>
    public class Tag
    {
        public string Name { get; set; }

        public string GuiName { get; set; }

        public TagType Type { get; set; }

        public DateTime LastUpdateUtc { get; set; }

        /// <summary>
        /// LastUpdateUtc in Danish local time, as the series list shows it.
        /// </summary>
        public DateTime LastUpdateLocal => LastUpdateUtc.UTCToDKLocal();

        /// <summary>
        /// Whether the series is fetched from storage.
        /// </summary>
        public bool Load { get; set; }

        public bool ShowInChart { get; set; }

        public bool ShowInSelector { get; set; }

        public List<OnlineReading> TagData { get; set; } = new List<OnlineReading>();

        public override string ToString()
        {
            return GuiName ?? Name;
        }
    }
}
