/*
 * Describes a market's bidding limits: block counts per hour and per day, block length bounds in
 * minutes, the deadline offset and type, a buffer, and the market's time zone.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class MarketV1
	{
		public BidType BidType { get; set; }

		public BalanceArea BalanceArea { get; set; }

		public int MaxBlocksPrHour { get; set; }

		public int MaxBlocksPrDay { get; set; }

		public int MinMinsPrBlock { get; set; }

		public int MaxMinsPrBlock { get; set; }

		public int TimeToDeadlineMin { get; set; }

		public DeadlineType DeadlineType { get; set; }

		public int ChpDeadlineBuffer { get; set; }

		public TimeZoneInfo TimeZone { get; set; }
	}
}
