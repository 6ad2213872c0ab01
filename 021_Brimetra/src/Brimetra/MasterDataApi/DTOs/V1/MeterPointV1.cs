/*
 * Describes a meter point with its commodity, flow direction, components, status, contracts,
 * production group and linked unit ids. Contracts uses the imported Contract type rather than
 * ContractV1.
 */
using System;
using System.Collections.Generic;
using Brivero.Puma.Api.Dto;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class MeterPointV1
	{
		public Guid Id { get; set; }
		public Commodity Commodity { get; set; }
		public FlowDirection FlowDirection { get; set; }
		public ComponentV1[] Components { get; set; }
		public Status Status { get; set; }
		public IEnumerable<Contract> Contracts { get; set; }
		public MeterPointType Type { get; set; }
		public int ProductionGroupId { get; set; }
		public IEnumerable<Guid> UnitIds { get; set; }
		public string ExternalId { get; set; }
		public Guid OwnerCrmId { get; set; }
	}
}
