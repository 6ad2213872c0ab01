/*
 * Describes a market activation in one balance area over a UTC window for a set of ids, with an
 * IdType beside them and the ids of the asset bids involved. It can be filled through the full
 * constructor or through the setters after the empty one.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;

namespace Brivero.BidApi.Dto.V2
{
    public class MarketActivationV2
    {
        public MarketActivationV2()
        { }

        /// <summary>
        /// IdType is not among the parameters, so it stays Unit, value 0, unless set afterwards.
        /// </summary>
        public MarketActivationV2(BidType market, BalanceArea balanceArea, IEnumerable<Guid> ids, DateTime fromUtc,
                                  DateTime toUtc, IEnumerable<Guid> assetBidIds)
        {
            Market = market;
            BalanceArea = balanceArea;
            Ids = ids;
            FromUtc = fromUtc;
            ToUtc = toUtc;
            AssetBidIds = assetBidIds;
        }

        public BidType Market { get; set; }
        public BalanceArea BalanceArea { get; set; }
        public IEnumerable<Guid> Ids { get; set; }
        public IdType IdType { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public IEnumerable<Guid> AssetBidIds { get; set; }
    }
}
