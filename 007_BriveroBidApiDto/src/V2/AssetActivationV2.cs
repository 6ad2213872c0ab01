/*
 * Records one activation in V2 form: its UTC window, decimal quantity and cut, a Money price and
 * its creator.
 */
using System;

namespace Brivero.BidApi.Dto.V2
{
    public class AssetActivationV2
    {
        public Guid ID { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime ToUTC { get; set; }
        public decimal QuantityMW { get; set; }
        public decimal Cut { get; set; }
        public Money Price { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedUTC { get; set; }
    }
}
