/*
 * Maps a unit's optimization settings from string keys to string values.
 */
using System;
using System.Collections.Generic;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class UnitOptimizeSettingsV1
	{
		public Guid UnitId { get; set; }

		public Dictionary<string, string> OptimizeSettings { get; set; }
	}
}
