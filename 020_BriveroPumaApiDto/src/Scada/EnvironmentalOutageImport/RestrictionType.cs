using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brivero.Puma.Api.Dto.Scada.EnvironmentalOutageImport
{
    /// <summary> Defines the restriction unit </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RestrictionType
    {
        /// <summary> Restriction relates to bats </summary>
        Bats = 1,

        /// <summary> Restriction relates to birds </summary>
        Birds = 2,
    }
}
