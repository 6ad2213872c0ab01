/*
 * Describes one mode of an operation point: name, efficiency factors, MW value and pricing mode.
 */
using Brimetra.MasterDataApi.DTOs.Enums;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class OperationModeV2
	{
		public int Id { get; set; }

		public string Name { get; set; }

		public decimal TotalEfficiencyFactor { get; set; }

		public decimal PowerEfficiencyFactor { get; set; }

		public decimal MW { get; set; }

		public PricingModeV2 PricingMode { get; set; }
	}
}
