/*
 * Markets numbered implicitly from Unspecified 0 to mFRRCapacityMarginalPrice 11, so inserting a
 * member shifts every later numeric value.
 */
namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public enum Market
    {
        Unspecified,
        DayAhead,
        Intraday,
        Regulation,
        IntradaySixHourRule,
        IntradayFourHourRule,
        DayAheadSixHourRule,
        mFRRCapacity,
        MarginalCost,
        aFRRCapacity,
        aFRREnergyActivation,
        mFRRCapacityMarginalPrice
    }
}
