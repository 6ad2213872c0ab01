/*
 * Holds a geographic point as latitude, longitude and optional elevation for data-contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class Location
    {
        [DataMember(Order = 1)]
        public double Latitude { get; set; }

        [DataMember(Order = 2)]
        public double Longitude { get; set; }

        /// <summary>
        /// With EmitDefaultValue false, a null elevation is left out of the serialized output
        /// instead of being written as null.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public double? Elevation { get; set; }

        public Location()
        {
        }

        public Location(double latitude, double longitude, double? elevation = null)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.Elevation = elevation;
        }
    }
}
