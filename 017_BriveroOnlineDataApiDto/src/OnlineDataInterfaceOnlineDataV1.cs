/*
 * Pairs an integer interface id with its aggregated data points, serializing the id first and the
 * points second; unlike the V2 form it has no measurement type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>Represents online data for an OnlineDataInterface</summary>
    [DataContract]
    public class OnlineDataInterfaceOnlineDatav1
    {
        /// <summary>Id of the OnlineDataInterface</summary>
        [DataMember(Order = 1)]
        public int OnlineDataInterfaceId { get; set; }

        /// <summary>Data for the OnlineDataInterface</summary>
        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>
        /// Stores the given sequence reference as it is; nothing here copies or enumerates it.
        /// </summary>
        public OnlineDataInterfaceOnlineDatav1(int onlineDataInterfaceId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            OnlineDataInterfaceId = onlineDataInterfaceId;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves the id at 0 and DataPoints null, so code reading an instance built this way must
        /// handle a missing point list.
        /// </summary>
        public OnlineDataInterfaceOnlineDatav1()
        {
        }
    }
}
