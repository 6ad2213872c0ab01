/*
 * Describes a meter point in the version-two model. It links up to its site through SiteId and
 * holds its units, each of which points back through MeterPointId.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class MeterPointV2
	{
		public Guid Id { get; set; }
		public Guid SiteId { get; set; }
		public string DisplayName { get; set; }
		public BalanceArea BalanceArea { get; set; }
		public int ProductionGroupId { get; set; }
		public FlowDirectionV2 FlowDirection { get; set; }
		public Guid? AdministratorCrmId { get; set; }
		public string Address { get; set; }
		public string PostalCode { get; set; }
		public string City { get; set; }
		public UnitV2[] Units { get; set; }
	}
}
