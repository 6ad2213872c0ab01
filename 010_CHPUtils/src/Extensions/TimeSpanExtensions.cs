using System;

namespace CHPUtils.Extensions
{
    /// <summary>
    /// Scale/ resolution at which time span will be tested Between one another
    /// </summary>
    public enum TimeSpanResolution
    {
        Second, 
        Minute, 
        Hour, 
        Day
    } 

    public static class TimeSpanExtensions
    {
        /// <summary>
        /// Check whether a timespan is between two other timespans.
        /// </summary>
        /// <param name="timespan"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="resolution"></param>
        /// <returns></returns>
        public static bool IsBetween(this TimeSpan timespan, int start, int end, TimeSpanResolution resolution)
        {
            double deltaValue;
            switch (resolution)
            {
                case TimeSpanResolution.Second:
                    deltaValue = timespan.TotalSeconds;
                    break;
                case TimeSpanResolution.Minute:
                    deltaValue = timespan.TotalMinutes;
                    break;
                case TimeSpanResolution.Hour:
                    deltaValue = timespan.TotalHours;
                    break;
                case TimeSpanResolution.Day:
                    deltaValue = timespan.TotalDays;
                    break;
                default:
                    throw new NotSupportedException("The resolution for timespan is not supported: " + resolution);
            }
            return (deltaValue >= start) && (deltaValue < end);
        }
    }
}
