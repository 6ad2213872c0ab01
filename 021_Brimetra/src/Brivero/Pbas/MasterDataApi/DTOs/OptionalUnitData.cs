/*
 * Combinable flags set to powers of two, so for example Markets|MarginalPrice equals 6.
 */
using System;

namespace Brivero.Pbas.MasterDataApi.DTOs
{
	[Flags]
	public enum OptionalUnitData
	{
		None,
		UnitData = 1,
		Markets = 2,
		MarginalPrice = 4,
		MaintenancePeriods= 8
	}
}
