/*
 * Gives the price for one weekday time span, bounded by local times of day.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class BidPatternValuesV2
	{
		public DayOfWeek Day { get; set; }

		public TimeSpan FromLocal { get; set; }

		public TimeSpan ToLocal { get; set; }

		public decimal Price { get; set; }
	}
}
