/*
 * An asset's id and its quantity in megawatts as a decimal.
 */
using System;

namespace Brivero.BidApi.Dto.V2
{
    public class AssetV2
    {
        public Guid Id { get; set; }
        public decimal QuantityMw { get; set; }
    }
}
