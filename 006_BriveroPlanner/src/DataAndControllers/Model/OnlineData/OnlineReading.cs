using System;
using CHPUtils;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// One timestamped value of an online series.
    /// </summary>
    public class OnlineReading
    {
        public DateTime TimestampUtc { get; set; }

        /// <summary>
        /// The timestamp in Danish local time.
        /// </summary>
        public DateTime TimeStampLocal => TimestampUtc.UTCToDKLocal();

        public double Value { get; set; }
    }
}
