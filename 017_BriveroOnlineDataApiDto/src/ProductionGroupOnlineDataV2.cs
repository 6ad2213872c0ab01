using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.OnlineData.DTO;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>Represents online data for MeterPoints in a group</summary>
    [DataContract]
    public class ProductionGroupOnlineDataV2
    {
        /// <summary>Id of the production group</summary>
        [DataMember(Order=1)]
        public int ProductionGroupId { get; set; }

        /// <summary>Data for the production group</summary>
        [DataMember(Order=2)]
        public IEnumerable<AggregatedDataPointV1>  DataPoints { get; set; }
        
        /// <summary>Type of measurement</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }                

        /// <summary>
        /// The measurement type is passed before the data points but assigned after them. The order
        /// of assignment does not matter because the setters only store values.
        /// </summary>
        public ProductionGroupOnlineDataV2(int productionGroupId, MeasurementType measurementType, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            ProductionGroupId = productionGroupId;
            DataPoints = dataPoints;
            MeasurementType = measurementType;
        }

        /// <summary>
        /// Leaves the id at zero, the data points null and the measurement type at its zero value.
        /// </summary>
        public ProductionGroupOnlineDataV2()
        {
        }
    }
}
