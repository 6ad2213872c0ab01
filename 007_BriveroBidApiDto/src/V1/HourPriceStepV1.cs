/*
 * One price step: a decimal price with its currency.
 */
using Brivero.Chp.CHPEnums;
namespace Brivero.BidApi.Dto.V1
{
    public class HourPriceStepV1
    {
        public decimal Price { get; set; }
        public Currency Currency { get; set; }
    }
}
