/*
 * One gas price for a UTC date, with text naming its source.
 */
namespace Brivero.Chp.PriceCalculatorApi.Dto.V1
{
    using System;

    public class GasPriceV1
    {
        public DateTime DateUtc { get; set; }

        public decimal Price { get; set; }

        public string Source { get; set; }
    }
}
