/*
 * Market kinds numbered 1 to 11 with zero as the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum Market
    {
        Unspecified = 0,

        DayAhead = 1,
        Intraday = 2,
        Regulation = 3,
        IntradaySixHourRule = 4,
        IntradayFourHourRule = 5,
        DayAheadSixHourRule = 6,
        /// <summary>
        /// The V4 and V5 Market enums declare these same names with the same numbers.
        /// </summary>
        mFRRCapacity = 7,
        MarginalCost = 8,
        aFRRCapacity = 9,
        aFRREnergyActivation = 10,
        mFRRCapacityMarginalPrice = 11,
    }
}
