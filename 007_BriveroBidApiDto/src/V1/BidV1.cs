/*
 * Groups asset bids under one bid with its own id, UTC window and price; AssetBids stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Brivero.BidApi.Dto.V1
{
    public class BidV1
    {
        public Guid Id { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime ToUTC { get; set; }

        public double Price { get; set; }

        public List<AssetBidV1> AssetBids { get; set; }
    }
}
