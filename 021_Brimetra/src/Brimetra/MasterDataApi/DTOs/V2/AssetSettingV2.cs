/*
 * Stores one asset setting as a string Value tagged with its TypeCode, and TryMapSetting turns a
 * sequence of such settings into a typed value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace Brimetra.MasterDataApi.DTOs.V2
{
	public class AssetSettingV2
	{
		public int Id { get; set; }
		[Required]
		public Guid AssetId { get; set; }
		[Required(AllowEmptyStrings = false)]
		public string KeyName { get; set; }
		[Required(AllowEmptyStrings = false)]
		public string Value { get; set; }
		public TypeCode ValueDataType { get; set; }
		public string Category { get; set; }
	}

    public static class AssetSettingV2Extensions
    {
        /// <summary>
        /// Returns the setting whose KeyName matches, converted to ValueDataType, or defaultValue
        /// when nothing matches; a value that cannot be converted makes Convert.ChangeType throw
        /// instead of falling back.
        /// </summary>
        public static object TryMapSetting(this IEnumerable<AssetSettingV2> assetSettings, string keyName, object defaultValue)
        {
            // String equality is ordinal and case-sensitive; when keys are duplicated, the first
            // in sequence order wins.
            var assetSetting = assetSettings.FirstOrDefault(s => s.KeyName == keyName);

            if (assetSetting == null)
            {
                return defaultValue;
            }

            // Decimal and Double are parsed with the invariant number format, so "12.5" becomes
            // 12.5 under any current culture; other types use the current culture.
            if (assetSetting?.ValueDataType == TypeCode.Decimal || assetSetting?.ValueDataType == TypeCode.Double)
            {
                return Convert.ChangeType(assetSetting.Value, assetSetting.ValueDataType, CultureInfo.InvariantCulture.NumberFormat);
            }

            return Convert.ChangeType(assetSetting.Value, assetSetting.ValueDataType);
        }
    }
}
