using System;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// Enum describing resolution levels with associeated logical resolution names. 
    /// </summary>    
    public enum EResolutionV2
    {
        /// <summary>Original which corresponds to default.</summary>
        Original = 0,

        /// <summary>Reduces values to reflect minute observatons</summary>
        OneMin = 1,

        /// <summary>Reduces values to reflect quarter hour observatons</summary>
        QuarterHour = 15,

        /// <summary>Reduces values to reflect hour observatons</summary>
        Hour = 60,
    }
}
