/*
 * Pairs an asset bid as it was before a change with the same bid after it. Both are set once by
 * the constructor and are read-only afterwards.
 */
namespace Brivero.BidApi.Dto.V1
{
    public class BidChangeV1
    {
        public BidChangeV1(
            AssetBidV1 assetBidWithOldProperties,
            AssetBidV1 assetBidWithUpdatedProperties)
        {
            AssetBidWithOldProperties = assetBidWithOldProperties;
            AssetBidWithUpdatedProperties = assetBidWithUpdatedProperties;
        }

        public AssetBidV1 AssetBidWithOldProperties { get; }
        public AssetBidV1 AssetBidWithUpdatedProperties { get; }
    }
}
