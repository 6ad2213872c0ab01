/*
 * Data point with an optional prognosis time, serialized ahead of the start time and value.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointWithPrognosisTimeV1
    {
        /// <summary>
        /// Not required, so a payload that omits it leaves the property null. When present, it is
        /// written first because of Order 1.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false)]
        public DateTime? PrognosisTime { get; set; }

        [DataMember(Order = 2)]
        public DateTime Start { get; set; }
        [DataMember(Order = 3)]
        public double Value { get; set; }

        public MarketDataPointWithPrognosisTimeV1(DateTime? prognosisTime, DateTime start, double value)
        {
            PrognosisTime = prognosisTime;
            Start = start;
            Value = value;
        }

        public MarketDataPointWithPrognosisTimeV1()
        {

        }
    }
}
