/*
 * Holds a unit's limits for one bid type. Every limit is nullable, unlike the non-nullable block
 * fields of MarketV1, so an unset limit differs from zero.
 */
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class UnitMarketV1
	{
		public BidType BidType { get; set; }

		public System.Guid UnitId { get; set; }

		public int? MaxBlocksPrHour { get; set; }

		public int? MaxBlocksPrDay { get; set; }

		public int? MinMinsPrBlock { get; set; }

		public int? MaxMinsPrBlock { get; set; }

		public double? MaxEffectUp { get; set; }

		public double? MaxEffectDown { get; set; }

		public double? MaxEffectUpBothDirections { get; set; }

		public double? MaxEffectDownBothDirections { get; set; }
	}
}
