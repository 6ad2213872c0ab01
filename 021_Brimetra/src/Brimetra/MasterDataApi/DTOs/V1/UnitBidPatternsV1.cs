/*
 * Groups a unit's bid plans under the unit's id.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class UnitBidPatternsV1
	{
		public Guid UnitId { get; set; }
		public BidPlan[] BidPlans { get; set; }
	}
}
