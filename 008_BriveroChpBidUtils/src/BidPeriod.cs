using System;

namespace Brivero.Chp.BidUtils
{
    /// <summary>
    /// Plain holder of a UTC start and end; nothing here checks that the end lies after the start.
    /// </summary>
    public class BidPeriod
    {
        public DateTime startTimeUtc;
        /// <summary>
        /// Left at default(DateTime) by the empty and single-argument constructors until a caller
        /// sets it.
        /// </summary>
        public DateTime endTimeUtc;

        /// <summary>
        /// Empty BidPeriod constructor
        /// </summary>
        public BidPeriod()
        { 
        }

        /// <summary>
        /// BidPeriod constructor - only a startDate is given. (end is the start of the next bidPeriod)
        /// </summary>
        /// <param name="startUtc"></param>
        public BidPeriod(DateTime startUtc)
        {
            startTimeUtc = startUtc;
        }

        /// <summary>
        /// BidPeriod constructor with both start- and end-date.
        /// </summary>
        /// <param name="startUtc"></param>
        /// <param name="endUtc"></param>
        public BidPeriod(DateTime startUtc, DateTime endUtc)
        { 
            startTimeUtc = startUtc;
            endTimeUtc = endUtc;
        }
    }
}
