/*
 * Wraps a sequence of AssetBidV1 items as one series; it is null until assigned.
 */
using System.Collections.Generic;

namespace Brivero.BidApi.Dto.V1
{
    public class AssetBidSeriesV1
    {
        public IEnumerable<AssetBidV1> AssetBids { get; set; }
    }
}
