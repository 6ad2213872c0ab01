/*
 * Extends the interface container with a measurement type, serialized third after the id and the
 * points. The MeasurementType used here is the one imported from Brivero.OnlineData.DTO, not the
 * V3 enum of the same name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.OnlineData.DTO;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>Represents online data for an OnlineDataInterface</summary>
    [DataContract]
    public class OnlineDataInterfaceOnlineDataV2
    {
        /// <summary>Id of the OnlineDataInterface</summary>
        [DataMember(Order = 1)]
        public int OnlineDataInterfaceId { get; set; }

        /// <summary>Data for the OnlineDataInterface</summary>
        [DataMember(Order = 2)]
        public IEnumerable<AggregatedDataPointV1> DataPoints { get; set; }

        /// <summary>Type of measurement</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }

        /// <summary>
        /// The measurement type comes before the data points in the argument list, unlike the
        /// member Order, so positional calls must follow this signature rather than the serialized
        /// layout.
        /// </summary>
        public OnlineDataInterfaceOnlineDataV2(int onlineDataInterfaceId, MeasurementType measurementType, IEnumerable<AggregatedDataPointV1> dataPoints)
        {
            OnlineDataInterfaceId = onlineDataInterfaceId;
            MeasurementType = measurementType;
            DataPoints = dataPoints;
        }

        /// <summary>
        /// Leaves the id at 0, DataPoints null and MeasurementType at its zero value.
        /// </summary>
        public OnlineDataInterfaceOnlineDataV2()
        {
        }
    }
}
