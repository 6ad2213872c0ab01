/*
 * Pairs a site Guid with aggregated data points, serializing the id first and the points second,
 * with no measurement type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class SiteOnlineDataV1
    {
        [DataMember(Order=1)]
        public Guid SiteId { get; set; }

        [DataMember(Order=2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        public SiteOnlineDataV1(Guid siteId, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            SiteId = siteId;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves SiteId as Guid.Empty and DataPoints null.
        /// </summary>
        public SiteOnlineDataV1()
        {
        }
    }
}
