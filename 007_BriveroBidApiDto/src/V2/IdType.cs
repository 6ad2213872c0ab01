/*
 * Two id kinds, Unit (0) and Account (1), used by MarketActivationV2.
 */
namespace Brivero.BidApi.Dto.V2
{
    public enum IdType
    {
        Unit,
        Account
    }
}
