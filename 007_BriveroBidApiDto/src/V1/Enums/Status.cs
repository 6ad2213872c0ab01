/*
 * Bid states with aliases: Confirmed and ActiveBalanceArea equal Accepted, and Dependent equals
 * Dependant.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum Status
    {
        Created,
        Accepted,
        Rejected,
        Dependant,
        ActiveBalanceArea = Accepted,
        Confirmed = Accepted,
        Dependent = Dependant
    }
}
