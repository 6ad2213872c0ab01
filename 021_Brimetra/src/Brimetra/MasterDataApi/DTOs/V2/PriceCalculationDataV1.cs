/*
 * Holds a power unit's pricing inputs: marginal and heat price sources with custom decimal prices,
 * maintenance cost, formula, an optional comparison unit and an optional COP value. It sits in the
 * V2 namespace despite its V1 suffix.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class PriceCalculationDataV1
	{
		public Guid PowerUnitID { get; set; }

		public Guid? MarginalPriceCompareUnitId { get; set; }

		public HeatPriceCalculationFormula HeatPriceCalculationFormula { get; set; }

		public decimal OperationalMaintenanceCost { get; set; }

		public MarginalPriceSource MarginalPriceSource { get; set; }

		public decimal CustomMarginalPrice { get; set; }

		public HeatPriceSource HeatPriceSource { get; set; }

		public decimal CustomHeatPrice { get; set; }

		public decimal? COPValue { get; set; }
	}

}
