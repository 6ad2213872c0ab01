/*
 * Defines one setting key: the asset level it applies to, its value type as a TypeCode, its
 * category and editability, and optional unit types it applies to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Brimetra.MasterDataApi.DTOs.Enums;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class AssetSettingDefinitionV2
	{
		[Required]
		public IdLevel AssetType { get; set; }
		[Required]
		public TypeCode DataType { get; set; }
		[Required]
		public string KeyName { get; set; }
		[Required]
		public string Category { get; set; }
		[Required]
		public bool UserEditable { get; set; }
		public UnitTypeV2[] UnitTypes { get; set; }
	}
}
