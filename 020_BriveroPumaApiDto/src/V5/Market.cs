/*
 * Market kinds 1 to 11 with zero unspecified; names and numbers match V3 and V4, so integer casts
 * keep the same member.
 */
namespace Brivero.Puma.Api.Dto.V5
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
        mFRRCapacity = 7, 
        MarginalCost = 8,
        aFRRCapacity = 9,
        aFRREnergyActivation = 10,
        mFRRCapacityMarginalPrice = 11,
    }
}
