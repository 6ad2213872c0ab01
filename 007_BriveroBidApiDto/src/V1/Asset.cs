/*
 * Carries one asset's id, its AssetType and its quantity in megawatts.
 */
using System;
using Brivero.BidApi.Dto.V1.Enums;

namespace Brivero.BidApi.Dto.V1
{
    public class Asset
    {
        public Guid Id { get; set; }
        public AssetType AssetType { get; set; }
        public double QuantityMw { get; set; }
    }
}
