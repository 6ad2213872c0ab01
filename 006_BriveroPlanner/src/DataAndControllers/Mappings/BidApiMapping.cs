using System.Collections.Generic;
using MoreLinq;
using Brivero.BidApi.Dto.V1;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    internal static class BidApiMapping
    {
        /// <summary>
        /// Creates an asset bid series from booked blocks
        /// </summary>
        /// <param name="pBidsToConvert">The block bids to convert.</param>
        /// <param name="batchSize">The batch size.</param>
        public static List<AssetBidSeriesV1> ConvertBlockCollectionToAssetSeriesBatches(IEnumerable<Block> pBidsToConvert, int batchSize)
        {
            List<AssetBidSeriesV1> result = new List<AssetBidSeriesV1>();
            // MoreLinq Batch keeps input order and cuts chunks of batchSize, the last possibly
            // shorter. For example, 25 blocks with batchSize 10 give series of 10, 10 and 5 bids.
            // Empty input gives an empty list; batchSize below 1 makes Batch throw.
            var batches = pBidsToConvert.Batch(batchSize);
            batches.ForEach((plan) =>
            {
                List<AssetBidV1> bids = new List<AssetBidV1>();
                AssetBidSeriesV1 assetBidSeries = new AssetBidSeriesV1();
                bids.AddRange(BidMapping.Map(plan));
                assetBidSeries.AssetBids = bids;
                result.Add(assetBidSeries);
            });
            return result;
        }

        /// <summary>
        /// Creates an asset bid series from booked blocks
        /// </summary>
        /// <param name="pBidsToConvert">The block bids to convert.</param>
        public static AssetBidSeriesV1 ConvertBlockCollectionToAssetSeries(IEnumerable<Block> pBidsToConvert)
        {
            // One series holding every block, with no size limit.
            List<AssetBidV1> bids = new List<AssetBidV1>();
            bids.AddRange(BidMapping.Map(pBidsToConvert));
            return new AssetBidSeriesV1 { AssetBids = bids };
        }
    }
}
