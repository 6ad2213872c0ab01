/*
 * One row of the balance-monitor hour grid: an hour's plan, market, reserve and price values as
 * nullable decimals, together with that hour's local timestamp. The row can be built from
 * decimals, which are stored as given, or from online double readings. Double readings go through
 * ToDecimal, which rounds them to three decimals, so two readings that differ only past the third
 * decimal give equal values. The date and hour-range strings are derived from TimeStampLocal each
 * time they are read.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    /// <summary>
    /// One hour row of the balance-monitor hour grid. Values are decimals so that HourGridService
    /// can compare two rows with a tolerance.
    /// </summary>
    public class GridModel
    {
        /// <summary>
        /// Values are stored as passed, without rounding. A null means the hour has no value for
        /// that series.
        /// </summary>
        public GridModel(DateTime timeStampLocal, decimal? aktorPlan, decimal? intraday, decimal? spotPlan,
            decimal? fnrD1, decimal? fnrD2, decimal? fdrD1, decimal? fdrD2, decimal? regUp, decimal? regDown,
            decimal? priUp, decimal? priDown, decimal? pricePrognoses, decimal? price)
        {
            TimeStampLocal = timeStampLocal;
            AktorPlan = aktorPlan;
            Intraday = intraday;
            SpotPlan = spotPlan;
            FnrD1 = fnrD1;
            FnrD2 = fnrD2;
            FdrD1 = fdrD1;
            FdrD2 = fdrD2;
            RegUp = regUp;
            RegDown = regDown;
            PriUp = priUp;
            PriDown = priDown;
            PricePrognoses = pricePrognoses;
            Price = price;
        }

        /// <summary>
        /// Row built from online readings, which are doubles.
        /// </summary>
        public GridModel(DateTime timeStampLocal, double? aktorPlan, double? intraday, double? spotPlan,
            double? fnrD1, double? fnrD2, double? fdrD1, double? fdrD2, double? regUp, double? regDown,
            double? priUp, double? priDown, double? pricePrognoses, double? price)
            : this(timeStampLocal, ToDecimal(aktorPlan), ToDecimal(intraday), ToDecimal(spotPlan), ToDecimal(fnrD1),
                ToDecimal(fnrD2), ToDecimal(fdrD1), ToDecimal(fdrD2), ToDecimal(regUp), ToDecimal(regDown),
                ToDecimal(priUp), ToDecimal(priDown), ToDecimal(pricePrognoses), ToDecimal(price))
        {
        }

        public DateTime TimeStampLocal { get; set; }

        /// <summary>
        /// Uses literal dashes and two-digit day and month, whatever the culture's date separator.
        /// </summary>
        public string LocalDateString => TimeStampLocal.ToString("dd-MM-yyyy");

        /// <summary>
        /// Labels the hour with its start and end hour. For example, 07:00 gives "07-08", and 23:00
        /// gives "23-00" because the next hour wraps past midnight.
        /// </summary>
        public string LocalHourString => TimeStampLocal.ToString("HH") + "-" + TimeStampLocal.AddHours(1).ToString("HH");

        public decimal? AktorPlan { get; set; }

        public decimal? Intraday { get; set; }

        public decimal? SpotPlan { get; set; }

        public decimal? FnrD1 { get; set; }

        public decimal? FnrD2 { get; set; }

        public decimal? FdrD1 { get; set; }

        public decimal? FdrD2 { get; set; }

        public decimal? RegUp { get; set; }

        public decimal? RegDown { get; set; }

        public decimal? PriUp { get; set; }

        public decimal? PriDown { get; set; }

        public decimal? PricePrognoses { get; set; }

        public decimal? Price { get; set; }

        private static decimal? ToDecimal(double? value)
        {
            // A null reading stays null. Otherwise the double is cast to decimal and rounded to
            // three places with Math.Round's default to-even midpoint rule, so 12.34567 becomes
            // 12.346. The cast throws OverflowException for NaN, infinity, or a value outside
            // decimal's range. The (decimal?) cast on null gives both branches of the conditional
            // the same type.
            return value.HasValue ? Math.Round((decimal)value.Value, 3) : (decimal?)null;
        }
    }
}
