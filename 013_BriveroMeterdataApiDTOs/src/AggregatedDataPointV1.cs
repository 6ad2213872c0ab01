/*
 * Holds one aggregated interval: its start and end time, a collected percentage and an energy
 * value. The Order values fix the sequence of the members in the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class AggregatedDataPointV1
    {
        [DataMember(Order = 1)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 2)]
        public DateTime EndTime { get; set; }
        [DataMember(Order = 3)]
        public double CollectedPercentageMW { get; set; }
        [DataMember(Order = 4)]
        public double ValueMWh { get; set; }

        public AggregatedDataPointV1(DateTime startTime, DateTime endTime, double collectedPercentageMw, double valueMWh)
        {
            StartTime = startTime;
            EndTime = endTime;
            CollectedPercentageMW = collectedPercentageMw;
            ValueMWh = valueMWh;
        }

        public AggregatedDataPointV1() { }

        public override string ToString()
        {
            // Writes the four values separated by spaces, using the current culture, so dates and
            // decimals depend on the machine's locale; for example, a value of 1.5 may print as
            // "1,5".
            return string.Format("{0} {1} {2} {3}", StartTime, EndTime, CollectedPercentageMW, ValueMWh);
        }
    }
}
