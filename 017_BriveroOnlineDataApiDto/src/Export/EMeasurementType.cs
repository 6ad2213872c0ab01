using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto.Export
{
    /// <summary>
    /// Enum for measurement types of Online Data. 
    /// </summary>
    [DataContract]
    public enum EMeasurementType
    {
        /// <summary>Accumulated Activeproduction in MWh. </summary>
        [EnumMember]
        ProductionKWh,

        /// <summary>Windspeed in M/s.</summary>
        [EnumMember]
        WindspeedMS,

        /// <summary>WindDiretion in Degrees from North.</summary>
        [EnumMember]
        WindDirectionDegFromNorth,

        /// <summary>Temperature in degrees celcius.</summary>
        [EnumMember]
        TemperatureDegC,

        /// <summary>Irradiance in W/m2, tilted horizon.</summary>
        [EnumMember]
        TiltedIrradianceWattM2,

        /// <summary>Irradiance in W/m2, horizont.</summary>
        [EnumMember]
        HorizontalIrradianceWattM2
    }
}
