/*
 * Comparison helpers for double, decimal and int: equality within a tolerance, one-sided checks
 * with a tolerance, and range tests whose ends are open or closed according to IsBetweenOptions.
 */
using System;

namespace CHPUtils
{
    public static class NumericExtensions
    {
        public static bool IsApproximately(this double first, double second, double precision)
        {
            // The bound is inclusive: 2.0 and 2.5 with precision 0.5 count as approximately equal.
            return Math.Abs(first - second) <= precision;
        }

        public static bool IsApproximately(this decimal first, double second, double precision)
        {
            // Convert.ToDecimal throws OverflowException for doubles outside the decimal range,
            // and for NaN or infinity.
            return Math.Abs(first - Convert.ToDecimal(second)) <= Convert.ToDecimal(precision);
        }

        public static bool IsApproximatelyGreater(this double first, double second, double precision)
        {
            // This is a strict comparison against the lowered bound. With precision 0.5 and second
            // 10, 9.6 passes and 9.5 fails.
            return first > second - precision;
        }

        public static bool IsApproximatelySmaller(this double first, double second, double precision)
        {
            // This mirrors IsApproximatelyGreater. With precision 0.5 and second 10, 10.4 passes
            // and 10.5 fails.
            return first < second + precision;
        }

        public static bool IsBetween(this double point, double first, double second, IsBetweenOptions option = IsBetweenOptions.StartInclusive)
        {
            // The default StartInclusive is half-open [first, second): with first 0 and second 5,
            // the point 0 passes and 5 fails. When first is greater than second, no point passes.
            switch (option)
            {
                case IsBetweenOptions.StartInclusive:
                    return first <= point && point < second;
                case IsBetweenOptions.EndInclusive:
                    return first < point && point <= second;
                case IsBetweenOptions.BothInclusive:
                    return first <= point && point <= second;
                case IsBetweenOptions.BothExclusive:
                    return first < point && point < second;
                default:
                    // Only values outside the four named options reach this branch, for example an
                    // integer cast to the enum.
                    throw new NotSupportedException($"Option type {option} is not supported.");
            }
        }

        public static bool IsBetween(this decimal point, decimal first, decimal second, IsBetweenOptions option = IsBetweenOptions.StartInclusive)
        {
            // Follows the same end rules as the double overload, using exact decimal comparison.
            switch (option)
            {
                case IsBetweenOptions.StartInclusive:
                    return first <= point && point < second;
                case IsBetweenOptions.EndInclusive:
                    return first < point && point <= second;
                case IsBetweenOptions.BothInclusive:
                    return first <= point && point <= second;
                case IsBetweenOptions.BothExclusive:
                    return first < point && point < second;
                default:
                    throw new NotSupportedException($"Option type {option} is not supported.");
            }
        }

        public static bool IsBetween(this int point, int first, int second, IsBetweenOptions option = IsBetweenOptions.StartInclusive)
        {
            // Follows the same end rules. With StartInclusive, 3, 5 covers 3 and 4 only.
            switch (option)
            {
                case IsBetweenOptions.StartInclusive:
                    return first <= point && point < second;
                case IsBetweenOptions.EndInclusive:
                    return first < point && point <= second;
                case IsBetweenOptions.BothInclusive:
                    return first <= point && point <= second;
                case IsBetweenOptions.BothExclusive:
                    return first < point && point < second;
                default:
                    throw new NotSupportedException($"Option type {option} is not supported.");
            }
        }
    }
}
