/*
 * Describes a unit's maintenance window in UTC with the capacity still available, plus audit
 * fields; DeletedUtc is nullable while CreatedUtc is not.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class MaintenancePeriodV1
	{
		public Guid Id { get; set; }

		public Guid UnitId { get; set; }

		public DateTime FromUtc { get; set; }

		public DateTime ToUtc { get; set; }

		public decimal AvailableCapacityMw { get; set; }

		public string CreatedBy { get; set; }

		public DateTime CreatedUtc { get; set; }

		public string DeletedBy { get; set; }

		public DateTime? DeletedUtc { get; set; }
	}
}
