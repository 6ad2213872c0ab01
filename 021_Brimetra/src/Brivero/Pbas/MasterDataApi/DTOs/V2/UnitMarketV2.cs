/*
 * Links a unit to one market type with minimum and maximum block lengths in minutes. The
 * parameterless constructor leaves every property at its default, with MarketType set to
 * Unspecified; the other constructor sets all four properties at once.
 */
using System;

using Brivero.Pbas.MasterDataApi.DTOs.Enums;


namespace Brivero.Pbas.MasterDataApi.DTOs.V2
{
	public class UnitMarketV2
	{
		public UnitMarketV2()
		{
		}

		public UnitMarketV2(UnitMarketType marketType, Guid unitId, int minMinutesBlockLength, int maxMinutesBlockLength)
		{
			MarketType = marketType;
			UnitId = unitId;
			MinMinutesBlockLength = minMinutesBlockLength;
			MaxMinutesBlockLength = maxMinutesBlockLength;
		}

		public UnitMarketType MarketType { get; set; }

		public Guid UnitId { get; set; }

		public int MinMinutesBlockLength { get; set; }

		public int MaxMinutesBlockLength { get; set; }
	}
}
