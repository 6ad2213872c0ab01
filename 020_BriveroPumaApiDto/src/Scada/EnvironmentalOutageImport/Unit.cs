using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brivero.Puma.Api.Dto.Scada.EnvironmentalOutageImport
{
    /// <summary>
    /// 	Describes the unit of the restriction
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Unit
    {
        /// <summary>
        ///  Minutes relative to sunset
        /// </summary>
        MinutesRelativeToSunset = 1,

        /// <summary>
        /// MInutes relative to sunrise
        /// </summary>
        MinutesRelativeToSunrise = 2,

        /// <summary>
        /// Night split decimal i.e. 12 = (Sunset - Sunrise)*12
        /// </summary>
        NightSplitDecimal = 3,

        /// <summary>
        /// Clock time i.e. 11pm
        /// </summary>
        ClockTime = 4,
    }
}
