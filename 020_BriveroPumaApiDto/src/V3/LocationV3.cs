using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Meter unit location, content or usage may be modified per device model metadata configuration
    /// </summary>
    [DataContract]
    public class LocationV3
    {
        /// <summary>
        /// Geodetic WGS 84 latitude coordinate [decimal degrees] 
        /// </summary>
        [DataMember(Order = 1)]
        public double Latitude { get; set; }

        /// <summary>
        /// Geodetic WGS 84 longitude coordinate [decimal degrees] 
        /// </summary>
        [DataMember(Order = 2)]
        public double Longitude { get; set; }

        /// <summary>
        /// Unit's vertical position in terms of elevation above mean sea level.  Please remark that sea level in this context is defined as Earth Sea Level, the surface of an idealized ocean at equilibrium with no other forces acting on it, e.g. air pressure, wind, tides, or that of a body of water connected to the ocean (Source: Safe Software Glossary).
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public double? Elevation { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public LocationV3()
        {
        }

        /// <summary>
        /// Location
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="elevation"></param>
        public LocationV3(double latitude, double longitude, double? elevation = null)
        {
            // The coordinates are stored without any range check. The constructor does not enforce
            // the usual latitude range of -90..90 or longitude range of -180..180.
            Latitude = latitude;
            Longitude = longitude;
            // A null elevation is left out of the serialized output because of EmitDefaultValue =
            // false. A value of 0.0 is not the default for double?, so it is still written.
            Elevation = elevation;
        }
    }
}
