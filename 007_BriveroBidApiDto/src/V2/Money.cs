/*
 * V2 amount and currency string; a default value has Amount 0 and Currency null.
 */
namespace Brivero.BidApi.Dto.V2
{
    public struct Money
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }
}
