/*
 * Bundles the changed asset bids of one change as an array of BidChangeV1 pairs, fixed at
 * construction.
 */
namespace Brivero.BidApi.Dto.V1
{
    public class BidChangeMessageV1
    {
        public BidChangeMessageV1(BidChangeV1[] changedAssetBids)
        {
            ChangedAssetBids = changedAssetBids;
        }

        public BidChangeV1[] ChangedAssetBids { get; }
    }
}
