using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.OnlineData.DTO;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// Represents online data for a site.
    /// </summary>
    [DataContract]
    public class SiteOnlineDataV2
    {
        /// <summary>Id of the site</summary>
        [DataMember(Order = 1)]
        public Guid SiteId { get; set; }

        /// <summary>Data for the site</summary>
        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>Type of measurement</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }       

        /// <summary>
        /// The argument order differs from the order of the data members. The data points are
        /// stored by reference, not copied.
        /// </summary>
        public SiteOnlineDataV2(Guid siteId, MeasurementType measurementType, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            SiteId = siteId;
            DataPoints = dataPoints;
            MeasurementType = measurementType;
        }

        /// <summary>
        /// Leaves the id as Guid.Empty and the data points null.
        /// </summary>
        public SiteOnlineDataV2()
        {
        }
    }
}
