/*
 * Maps a site's optimization settings from string keys to string values.
 */
using System;
using System.Collections.Generic;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class SiteOptimizeSettingsV1
	{
		public Guid SiteId { get; set; }

		public Dictionary<string, string> OptimizeSettings { get; set; }
	}
}
