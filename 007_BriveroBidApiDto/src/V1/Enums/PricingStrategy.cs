/*
 * Pricing strategies; Fixed, value 0, is what an unset field holds.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum PricingStrategy
    {
        Fixed,
        Calculated,
        Dynamic
    }
}
