using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brivero.Puma.Api.Dto.Scada.EnvironmentalOutageImport
{
    /// <summary>
    ///  Describes the limit type of the restriction, used to determine the operator combination 
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Limit
    {
        /// <summary>
        /// Use the <= operator i.e. 3/(BETWEEN SUNSET && SUNRISE )<= ConditionLimit
        /// </summary>
        LessThanOrEqualTo = 1,

        /// <summary>
        /// Use the < operator i.e. 3/(BETWEEN SUNSET && SUNRISE ) < ConditionLimit
        /// </summary>
        LessThan = 2,

        /// <summary>
        /// Use the >= operator i.e. 3/(BETWEEN SUNSET && SUNRISE ) >= ConditionLimit
        /// </summary>
        GreaterThanOrEqualTo = 3,

        /// <summary>
        /// Use the > operator i.e. 3/(BETWEEN SUNSET && SUNRISE ) > ConditionLimit
        /// </summary>
        GreaterThan = 5,
        
        /// <summary>
        /// Use the = operator i.e. 3/(BETWEEN SUNSET && SUNRISE ) = ConditionLimit
        /// </summary>
        EqualTo = 4,
    }
}
