/*
 * A heat price for one unit, with named parts kept as string-to-double pairs.
 */
namespace Brivero.Chp.PriceCalculatorApi.Dto
{
    using System;
    using System.Collections.Generic;

    public class HeatPriceV1
    {
        public Guid UnitId { get; set; }
        
        public double HeatPrice { get; set; }

        public Dictionary<string, double> Parts { get; set; }
    }
}
