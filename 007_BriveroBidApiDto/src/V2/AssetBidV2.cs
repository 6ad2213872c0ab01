/*
 * Holds an asset bid in V2 form, with decimal quantities, Money prices, and assets and activations
 * as sequences. The constructor starts both sequences as empty lists, and ToString labels the bid
 * by market, direction and time window.
 */
using System;
using System.Collections.Generic;
using Brivero.BidApi.Dto.V2.Enums;
using Brivero.Chp.CHPEnums;

namespace Brivero.BidApi.Dto.V2
{
	public class AssetBidV2
	{
		public Guid Id { get; set; }
        public IEnumerable<AssetV2> Assets { get; set; }
        public IEnumerable<AssetActivationV2> Activations { get; set; }
        /// <summary>
        /// Money here is the V2 struct of this namespace, so the price is never null; an unset
        /// price has Amount 0.
        /// </summary>
        public Money Price { get; set; }
        public decimal TotalQuantityMw { get; set; }
        public MarketDirection Direction { get; set; }
        public Status Status { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime DeadlineUtc { get; set; }
        public Market MarketType { get; set; }
        public IDictionary<string, string> CustomData { get; set; }

        public AssetBidV2()
	    {
	        Activations = new List<AssetActivationV2>();
	        Assets = new List<AssetV2>();
	    }

        public override string ToString()
        {
            return MarketType + " " + Direction + " " + FromUtc + " " + ToUtc;
        }
    }
}
