/*
 * Carries a unit id with its base load in MW and six timing fields in seconds, using the same
 * names as on UnitV2.
 */
using System;

namespace Brivero.Pbas.MasterDataApi.DTOs.V2
{
	public class UnitUpdateV2
	{
		public Guid UnitId { get; set; }
		public decimal BaseLoadMw { get; set; }
		public int WarmUpTimeSec { get; set; }
		public int RampUpTimeSec { get; set; }
		public int RampDownTimeSec { get; set; }
		public int CoolDownTimeSec { get; set; }
		public int MinimumRunTimeSec { get; set; }
		public int MaximumRunTimeSec { get; set; }
	}
}
