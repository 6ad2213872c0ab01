/*
 * Combinable flags with implicit values None 0, GasInfo 1 and Units 2.
 */
using System;

namespace Brivero.Pbas.MasterDataApi.DTOs
{
	[Flags]
	public enum OptionalSiteData
	{
		None,
		GasInfo,
		Units
	}
}
