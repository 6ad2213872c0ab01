/*
 * Unit Guid with data points and a measurement type; compared with V1 it swaps DataPointV1 for
 * AggregatedDataPointV1, so each interval also carries a collected percentage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.OnlineData.DTO;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class UnitOnlineDataV2
    {
        [DataMember(Order = 1)]
        public Guid UnitId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>Type of measurement</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }       

        /// <summary>
        /// Takes the measurement type before the data points even though it is serialized third;
        /// the order of the assignments has no effect, because the auto-property setters only store
        /// their values.
        /// </summary>
        public UnitOnlineDataV2(Guid unitId, MeasurementType measurementType, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            UnitId = unitId;
            DataPoints = dataPoints;
            MeasurementType = measurementType;
        }

        /// <summary>
        /// Leaves UnitId as Guid.Empty, DataPoints null and MeasurementType at its zero value.
        /// </summary>
        public UnitOnlineDataV2()
        {
        }
    }
}
