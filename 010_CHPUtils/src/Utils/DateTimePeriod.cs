using System;

namespace CHPUtils.Utils
{
    public class DateTimePeriod
    {
        /// <summary>
        /// From is not checked to be before To, so a reversed period is possible and makes the
        /// comparisons false.
        /// </summary>
        public DateTime From { get; }
        public DateTime To { get; }

        public DateTimePeriod(DateTime from, DateTime to)
        {
            From = from;
            To = to;
        }

        public DateTimePeriod(DateTime from, TimeSpan span) : this(from, from.Add(span))
        {
        }

        public DateTimePeriod Clone()
        {
            return new DateTimePeriod(From, To);
        }

        public bool IsOverlapping(DateTimePeriod outer, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            // Overlap is symmetric, so argument order does not change the result.
            return DateTimeHelpers.IsOverlapping(outer, this, options);
        }

        /// <summary>
        /// Check if a DateTime is within the period
        /// </summary>
        /// <param name="inside">The time which should be check if within the period</param>
        /// <param name="options"></param>
        /// <returns>true if the time is within the period</returns>
        public bool IsInside(DateTime inside, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            return inside.IsBetween(From, To, options);
        }

        /// <summary>
        /// Check if a period is within the period
        /// </summary>
        /// <param name="outer">The period which outer period should be within</param>
        /// <param name="options"></param>
        /// <returns>true if the period is within the period</returns>
        public bool IsInside(DateTimePeriod outer, IsBetweenOptions options = IsBetweenOptions.BothInclusive)
        {
            // Argument order matters: true when this period lies inside the one passed in, despite
            // the parameter's name.
            return DateTimeHelpers.IsInside(outer, this, options);
        }

        public bool IsSamePeriod(DateTimePeriod otherDateTimePeriod)
        {
            return From == otherDateTimePeriod.From && To == otherDateTimePeriod.To;
        }
    }
}
