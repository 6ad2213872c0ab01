using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.OnlineData.DTO;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>Represents online data for a meter point</summary>
    [DataContract]
    public class MeterPointOnlineDataV2
    {
        /// <summary>Id of the meter point</summary>
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; set; }

        /// <summary>Data for the meter point</summary>
        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>Type of measurement</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }

        /// <summary>
        /// The argument order differs from the order of the data members. The data points are kept
        /// by reference, so a lazy query is evaluated each time it is enumerated.
        /// </summary>
        public MeterPointOnlineDataV2(Guid meterPointId, MeasurementType measurementType, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            MeterPointId = meterPointId;
            MeasurementType = measurementType;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves the id as Guid.Empty, the data points null and the measurement type at its zero
        /// value.
        /// </summary>
        public MeterPointOnlineDataV2()
        {
        }
    }
}
