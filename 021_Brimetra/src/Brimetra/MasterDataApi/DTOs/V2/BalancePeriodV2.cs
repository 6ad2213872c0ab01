/*
 * Holds one balance period: an id, a meter point and UTC from/to instants.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class BalancePeriodV2
	{
		public Guid Id { get; set; }
		public Guid MeterPointId { get; set; }//not UnitID!!
		public DateTime FromUtc { get; set; }
		public DateTime ToUtc { get; set; }
	}
}
