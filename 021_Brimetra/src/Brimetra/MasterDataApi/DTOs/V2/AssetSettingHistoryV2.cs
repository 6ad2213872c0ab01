/*
 * Holds one asset's value history for a setting key; each HistoryValueV2 entry carries a string
 * value with its UTC validity range and author.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Brivero.Pbas.MasterDataApi.DTOs.V2;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class AssetSettingHistoryV2
	{
		[Required]
		public Guid AssetId { get; set; }
		[Required(AllowEmptyStrings = false)]
		public string KeyName { get; set; }
		public TypeCode ValueDataType { get; set; }
		public string Category { get; set; }
		public HistoryValueV2[] Values { get; set; }
	}
}
