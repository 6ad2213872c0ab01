using System;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    /// <summary>
    /// One point of a heat-to-power (PQ) diagram: the power band at a given heat.
    /// </summary>
    public class PqPoint
    {
        public DateTime TimeStampUtc { get; set; }

        public double Heat { get; set; }

        public double PowerMin { get; set; }

        public double PowerMax { get; set; }

        /// <summary>
        /// Position of a history point in the diagram, 1 for the newest.
        /// </summary>
        public int Order { get; set; }
    }
}
