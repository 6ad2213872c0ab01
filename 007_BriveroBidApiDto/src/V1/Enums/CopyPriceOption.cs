/*
 * Ways to price a copied plan; Unset, value 0, is the default.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum CopyPriceOption
    {
        Unset,
        Source,
        Marginal,
        BidPattern
    }
}
