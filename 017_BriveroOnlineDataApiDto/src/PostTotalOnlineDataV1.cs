using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// A single area reading with no interval end. The value is power in MW, unlike the MWh energy
    /// values in the aggregated points.
    /// </summary>
    [DataContract]
    public class PostTotalOnlineDataV1
    {
        /// <summary>Name of the area, eg. SE, BE, UK, etc.</summary>
        [DataMember(Order = 1)]
        public string Areaname { get; set; }

        /// <summary>Start time in UTC. Example: 2011-08-19T18:49:32.</summary>
        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }


        /// <summary>
        /// Effect in MW.
        /// </summary>
        [DataMember(Order = 3)]
        public double Value { get; set; }

        /// <summary>
        /// The area name is stored as passed, with no check against known area codes.
        /// </summary>
        public PostTotalOnlineDataV1(string areaname, DateTime timestamp, double value)
        {
            Areaname = areaname;
            Timestamp = timestamp;
            Value = value;
        }
        public PostTotalOnlineDataV1()
        {
        }
    }
}
