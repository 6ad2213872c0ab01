using System;

namespace CHPUtils.Utils
{
    public static class DateTimeHelpers
    {
        #region Public Methods
        [Obsolete("Use IsOverlapping instead")]
        public static bool IsWithin(DateTime outerPeriodStart, DateTime outerPeriodStop, DateTime innerPeriodStart, DateTime innerPeriodStop, bool inclusive = false)
        {
            // The inclusive flag maps to BothInclusive or BothExclusive; the other two options
            // cannot be reached from here.
            var options = inclusive ? IsBetweenOptions.BothInclusive : IsBetweenOptions.BothExclusive;
            return IsOverlapping(outerPeriodStart, outerPeriodStop, innerPeriodStart, innerPeriodStop, options);
        }

        /// <summary>
        /// Two intervals overlap when each starts before the other ends; options only decide
        /// whether touching endpoints count.
        /// </summary>
        public static bool IsOverlapping(DateTime firstPeriodFrom, DateTime firstPeriodTo, DateTime secondPeriodFrom, DateTime secondPeriodTo, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            switch (options)
            {
                case IsBetweenOptions.StartInclusive:
                    return (firstPeriodFrom <= secondPeriodTo) && (firstPeriodTo > secondPeriodFrom);
                case IsBetweenOptions.EndInclusive:
                    return (firstPeriodFrom < secondPeriodTo) && (firstPeriodTo >= secondPeriodFrom);
                case IsBetweenOptions.BothInclusive:
                    // With the default BothInclusive, periods that merely touch, such as 10-11 and
                    // 11-12, count as overlapping.
                    return (firstPeriodFrom <= secondPeriodTo) && (firstPeriodTo >= secondPeriodFrom);
                case IsBetweenOptions.BothExclusive:
                    return (firstPeriodFrom < secondPeriodTo) && (firstPeriodTo > secondPeriodFrom);
                default:
                    throw new ArgumentOutOfRangeException(nameof(options), options, null);
            }
        }

        public static bool IsOverlapping(DateTimePeriod first, DateTimePeriod second, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            return IsOverlapping(first.From, first.To, second.From, second.To, options);
        }

        [Obsolete("Use inside with IsBetweenOptions instead")]
        public static bool IsInside(DateTime outerPeriodStart, DateTime outerPeriodStop, DateTime innerPeriodStart, DateTime innerPeriodStop, bool inclusive)
        {
            var options = inclusive ? IsBetweenOptions.BothInclusive : IsBetweenOptions.BothExclusive;
            return IsInside(outerPeriodStart, outerPeriodStop, innerPeriodStart, innerPeriodStop, options);
        }

        /// <summary>
        /// Check if a period is within another period
        /// </summary>
        /// <param name="outerPeriodFrom">The start of the period which should be isInside the other period</param>
        /// <param name="outerPeriodTo">The end of the period which should be isInside the other period</param>
        /// <param name="innerPeriodFrom">The start of the period which outer period should be within</param>
        /// <param name="innerPeriodTo">The end of the period which outer period should be within</param>
        /// <param name="options"> </param>
        /// <returns>true if the period is within the other period</returns>
        public static bool IsInside(DateTime outerPeriodFrom, DateTime outerPeriodTo, DateTime innerPeriodFrom, DateTime innerPeriodTo, IsBetweenOptions options)
        {
            switch (options)
            {
                case IsBetweenOptions.StartInclusive:
                    // Here outer must enclose inner; the options decide whether equal endpoints
                    // are allowed.
                    return (outerPeriodFrom <= innerPeriodFrom) && (outerPeriodTo > innerPeriodTo);
                case IsBetweenOptions.EndInclusive:
                    return (outerPeriodFrom < innerPeriodFrom) && (outerPeriodTo >= innerPeriodTo);
                case IsBetweenOptions.BothInclusive:
                    return (outerPeriodFrom <= innerPeriodFrom) && (outerPeriodTo >= innerPeriodTo);
                case IsBetweenOptions.BothExclusive:
                    return (outerPeriodFrom < innerPeriodFrom) && (outerPeriodTo > innerPeriodTo);
                default:
                    throw new ArgumentOutOfRangeException(nameof(options), options, null);
            }
        }

        /// <summary>
        /// Check if a DateTimePeriods is within another DateTimePeriods
        /// </summary>
        /// <param name="outer">The period which inner should within</param>
        /// <param name="inner">The period which should be isInside the outer period</param>
        /// <param name="options"></param>
        /// <returns>true if the Period is within another Period</returns>
        public static bool IsInside(DateTimePeriod outer, DateTimePeriod inner, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            return IsInside(outer.From, outer.To, inner.From, inner.To, options);
        }
        #endregion
    }
}
