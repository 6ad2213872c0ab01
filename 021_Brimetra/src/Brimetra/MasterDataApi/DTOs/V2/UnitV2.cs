/*
 * Describes a version-two unit: timings in seconds, efficiency factors as percentages, capacity,
 * base load and reserve amounts in MW, plus an optional owner id.
 */
using System;
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class UnitV2
	{
		public Guid Id { get; set; }
		public Guid MeterPointId { get; set; }
		public string DisplayName { get; set; }
		public UnitTypeV2 UnitType { get; set; }
		public int WarmUpTimeSec { get; set; }
		public int RampUpTimeSec { get; set; }
		public int RampDownTimeSec { get; set; }
		public int CoolDownTimeSec { get; set; }
		public int MinimumRunTimeSec { get; set; }
		public int MaximumRunTimeSec { get; set; }
		public decimal TotalEfficiencyFactorPercentage { get; set; }
		public decimal PowerEfficiencyFactorPercentage { get; set; }
		public decimal CapacityMW { get; set; }
		public Guid? OwnerCrmId { get; set; }
		/// <summary>
		/// Four decimal MW amounts, one for each combination of up or down and double or single.
		/// </summary>
		public decimal PrimaryUpDoubleMw { get; set; }
		public decimal PrimaryDownDoubleMw { get; set; }
		public decimal PrimaryUpSingleMw { get; set; }
		public decimal PrimaryDownSingleMw { get; set; }
		public decimal BaseLoadMw { get; set; }
	}
}
