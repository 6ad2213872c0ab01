/*
 * Holds one bid plan of a unit, as listed in UnitBidPatternsV1.BidPlans: bid type, currency,
 * direction, level, power in MW, add-on kind and weekday hourly prices.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class BidPlan
	{
		public BidType BidType { get; set; }
		public Currency Currency { get; set; }
		public MarketDirection MarketDirection { get; set; }
		public int BidLevel { get; set; }
		public double EffectMw { get; set; }
		public AddonType AddonType { get; set; }
		public BidPatternType Type { get; set; }
		public HourPrice[] HourPrices { get; set; }
	}
}
