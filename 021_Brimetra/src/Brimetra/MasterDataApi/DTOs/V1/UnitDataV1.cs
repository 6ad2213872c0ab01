/*
 * Holds a unit's cost and pricing inputs: a marginal price and its source, the heat price formula,
 * gas use, internal power usage, maintenance cost, tax, start costs and path strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Brivero.Chp.CHPEnums;
using Brivero.Pbas.MasterDataApi.DTOs;


namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class UnitDataV1
	{
		//The chp just needs a value. How the value is calculated is not needed in the UX.
		public double MarginalPrice { get; set; }

		/// <summary>
		/// Nullable, so a unit can have no comparison unit for its marginal price.
		/// </summary>
		public Guid? MarginalPriceCompareUnitId { get; set; }

		public HeatPriceCalculationFormula HeatPriceCalculationFormula { get; set; }

		public bool UsesGas { get; set; }

		public double InternalPowerUsage { get; set; }

		public decimal OperationMaintenanceCost { get; set; }

		public bool UseDependent { get; set; }

		public double? PowerDistributionTax { get; set; }

		public MarginalPriceSource MarginalPriceSource { get; set; }

		/// <summary>
		/// Integer-to-integer map, the same shape as SiteV1.StartCosts.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, int> StartCosts { get; set; }

		public bool HeatToTank { get; set; }

		/// <summary>
		/// Nullable, so an unset correction factor is distinct from zero.
		/// </summary>
		public double? GasCorrectionFactor { get; set; }

		public string PowerCCPath { get; set; }

		public string EffectPath { get; set; }
	}
}
