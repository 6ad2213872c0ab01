using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	/// <summary>
	/// One bid block of a unit for one direction and bid type, with prices per weekday and time
	/// window.
	/// </summary>
	public class UnitBidPatternsV2
	{
		public int Id { get; set; }

		/// <summary>
		/// The guid of the unit
		/// </summary>
		public Guid UnitId { get; set; }

		/// <summary>
		/// Bid direction - das kann "Up" oder "Down" sein
		/// </summary>
		public MarketDirection Direction { get; set; }

		/// <summary>
		/// BidType together with Direction and BidLevel identifies the block within a unit.
		/// </summary>
		public BidType BidType { get; set; }

		/// <summary>
		/// Bid Block - Values 1 to 5
		/// </summary>
		public int BidLevel { get; set; }

		/// <summary>
		/// The MW an dieser Stelle im Block --> most likley > 0 und min + max 
		/// </summary>
		public decimal Mw { get; set; }

		/// <summary>
		/// Controls if the addon will be added on the marginalprice or the spot/day ahead price
		/// when dealcat=2(mws optimizer) and DealMode=5(run with multiplans) the correct sub-market-type will be submitted
        /// marginal or day-ahead-price
        /// Fixed = 1,
        /// AddonToMarginal = 2,
        /// AddonToSpot = 3,
		/// </summary>
		public AddonType AddonType { get; set; }

		/// <summary>
		/// BRIVERO Private: This is directly related to the DealCat above. It controls wether the bids will be submitted on the Day-Ahead (or Spot Price) or the MarginalPrice(Balancing).
		/// The chp should not bother to care about this, it is a BRIVERO internal thing
		/// </summary>
		public BidPatternType SubMarketType { get; set; }

		/// <summary>
		/// The prices in Values are in this currency.
		/// </summary>
		public Currency Currency { get; set; }

		/// <summary>
		/// Holds one entry per weekday and local time window; the windows are meant to fit inside
		/// this pattern.
		/// </summary>
		public IList<BidPatternValuesV2> Values { get; set; }
	}
}
