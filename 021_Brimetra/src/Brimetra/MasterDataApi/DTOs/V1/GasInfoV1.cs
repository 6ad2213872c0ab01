/*
 * Holds a unit's and site's gas cost inputs: fees, transport and CO2 costs as decimals, a double
 * correction percentage and gas cost, the price source, an optional maximum flow and the
 * measurement unit.
 */
using System;
using Brivero.Chp.CHPEnums;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public sealed class GasInfoV1
	{
		public Guid UnitId { get; set; }

		public Guid SiteId { get; set; }

		public decimal BrokerFee { get; set; }

		public decimal TransportCost { get; set; }

		public decimal CO2AllowanceCost { get; set; }

		public double CorrectionPercentage { get; set; }

		public GasPriceSource GasPriceSource { get; set; }

		public double GasCost { get; set; }

		public int? GasFlowMax { get; set; }

		public GasUnitToUse GasUnitToUse { get; set; }
	}
}
