/*
 * Like DatapointV1, but without the factor strings and with a contract flag, serialized in the
 * order set by the Order values.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class DatapointV2
    {
        [DataMember(Order = 1)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 2)]
        public DateTime EndTime { get; set; }
        [DataMember(Order = 3)]
        public double ValueMWh { get; set; }
        [DataMember(Order = 4)]
        public EDataStatus DataStatus { get; set; }
        [DataMember(Order = 5)]
        public bool HasContract { get; set; }

        /// <summary>
        /// Leaves DataStatus at Mixed and HasContract false, their zero defaults.
        /// </summary>
        public DatapointV2()
        { }

        /// <summary>
        /// Status comes before value here as well, unlike the property order.
        /// </summary>
        public DatapointV2(DateTime from, DateTime to, EDataStatus dataStatus, double valueMWh, bool hasContract)
        {
            StartTime = from;
            EndTime = to;
            DataStatus = dataStatus;
            ValueMWh = valueMWh;
            HasContract = hasContract;
        }
    }
}
