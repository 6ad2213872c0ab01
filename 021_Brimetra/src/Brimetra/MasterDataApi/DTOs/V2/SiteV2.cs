/*
 * Top of the version-two hierarchy: a site holds meter points, and each meter point holds units.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class SiteV2
	{
		public Guid Id { get; set; }
		public string DisplayName { get; set; }
		public MeterPointV2[] MeterPoints { get; set; }
		public Currency DisplayCurrency { get; set; }
	}
}
