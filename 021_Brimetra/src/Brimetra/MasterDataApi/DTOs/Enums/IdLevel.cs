using System.Runtime.Serialization;

namespace Brimetra.MasterDataApi.DTOs.Enums
{
    /// <summary>
    /// Defines which ID is valid  for which asset type
    /// </summary>
    public enum IdLevel
    {

        /// <summary>
        /// The EnumMember values fix the serialized names as "0" and "1".
        /// </summary>
        [EnumMember(Value = "0")]
        Unknown,
        [EnumMember(Value = "1")]
        Unit

    }
}
