/*
 * Same four market names and values, 0 to 3, as the V1 Market.
 */
namespace Brivero.BidApi.Dto.V2.Enums
{
    public enum Market
    {
        Unspecified,
        DayAhead,
        Intraday,
        RegulationAndReserves
    }
}
