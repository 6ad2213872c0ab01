/*
 * Holds the full version-one unit record: identity, type, efficiency factors, timing values, base
 * load and nested objects for unit data, components, markets, maintenance periods and marginal
 * price.
 */
using System;
using System.Collections.Generic;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class UnitV1
	{
		public Guid Id { get; set; }

		public bool IsActive { get; set; }

		public bool? IsAnalog { get; set; }

		public string DisplayName { get; set; }

		/// <summary>
		/// Uses the imported V4 unit type rather than UnitTypeV2.
		/// </summary>
		public Brivero.Puma.Api.Dto.V4.UnitType UnitType { get; set; }

		public decimal PowerEfficiencyFactor { get; set; }

		public decimal TotalEfficiencyFactor { get; set; }	

		public UnitDataV1 UnitData { get; set; }
		
		public ComponentV1[] Components { get; set; }
		
		public UnitMarketV1[] Markets { get; set; }

		public MaintenancePeriodV1[] MaintenancePeriods { get; set; }

		public MarginalPriceV1 MarginalPrice { get; set; }

		public bool FrequencyWithoutSpot { get; set; }

		/// <summary>
		/// The same flag also exists on UnitDataV1, so the two copies can be set independently.
		/// </summary>
		public bool UseDependent { get; set; }

		public bool OneFrequencyMarket { get; set; }

		/// <summary>
		/// These four timings are plain integers whose names carry no time unit, unlike the
		/// seconds-suffixed fields of UnitV2.
		/// </summary>
		public int RampUpTime { get; set; }
		
		public int RampDownTime { get; set; }

		public int WarmUpTime { get; set; }

		public int CoolDownTime { get; set; }

		public decimal BaseLoadMwh { get; set; }

        public string ExternalId { get; set; }

        public decimal IntradayActivationCut { get; set; }

		/// <summary>
		/// StaticCustomData maps each key to one string, while CustomData maps each key to a
		/// sequence of strings.
		/// </summary>
		public IDictionary<string, string> StaticCustomData { get; set; }

		public IDictionary<string, IEnumerable<string>> CustomData { get; set; }
	}
}
