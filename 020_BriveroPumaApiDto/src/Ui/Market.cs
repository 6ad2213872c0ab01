/*
 * The same members and implicit values 0 to 11 as the History Market; adding a member anywhere but
 * the end renumbers those after it.
 */
namespace Brivero.Puma.Api.Dto.Ui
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
