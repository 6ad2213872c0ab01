using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class TotalOnlineDataV1
    {
        /// <summary>Name of the area, eg. SE, BE, UK, etc.</summary>
        [DataMember(Order=1)]
        public string AreaName { get; set; }

        /// <summary>List of data points.</summary>
        [DataMember(Order=2)]
        public IEnumerable<TotalDataPointV1> DataPoints { get; set; }

        /// <summary>
        /// The data points are kept by reference, so a deferred sequence is evaluated when
        /// enumerated.
        /// </summary>
        public TotalOnlineDataV1(string areaName, IEnumerable<TotalDataPointV1> dataPoints)
        {
            AreaName = areaName;
            DataPoints = dataPoints;
        }

        public TotalOnlineDataV1()
        {
        }
    }
}
