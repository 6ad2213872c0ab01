using System;
using System.Linq;

namespace CHPUtils.Utils
{
    public static class QuantityHelper
    {
        #region Public Methods

        /// <summary>
        /// Gets the converted MW to MWh quantity.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns></returns>
        public static double ToMWh(double mw, DateTime from, DateTime to)
        {
            // Energy = power × duration: 5 MW over 30 minutes gives 2.5 MWh; a reversed interval
            // gives a negative result.
            return mw * (to - from).TotalHours;
        }

        /// <summary>
        /// Gets the convert MWh to MW quantity.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns></returns>
        public static double ToMW(double mwh, DateTime from, DateTime to)
        {
            // 4 MWh over 2 hours gives 2 MW; equal from and to divide by zero and give infinity or
            // NaN.
            return 1 / (to - from).TotalHours * mwh;
        }

        /// <summary>
        /// Gets the converted MW to MWh quantity.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns></returns>
        public static decimal ToMWh(decimal mw, DateTime from, DateTime to)
        {
            return mw * (decimal)(to - from).TotalHours;
        }

        /// <summary>
        /// Gets the convert MWh to MW quantity.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns></returns>
        public static decimal ToMW(decimal mwh, DateTime from, DateTime to)
        {
            // For decimal, a zero-length interval throws DivideByZeroException instead.
            return 1 / (decimal)(to - from).TotalHours * mwh;
        }

        #endregion
    }
}
