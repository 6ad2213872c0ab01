/*
 * One factor value for a UTC interval; it can't be changed after construction except through
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class LLFDataPointV1
    {
        [DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; private set; }
        [DataMember(Order = 2)]
        public DateTime EndTimeUTC { get; private set; }
        [DataMember(Order = 3)]
        public double Value { get; private set; }

        public LLFDataPointV1()
        {
        }

        public LLFDataPointV1(DateTime startTimeUtc, DateTime endTimeUtc, double value)
        {
            // The new DateTime keeps the ticks and only relabels the kind, so 10:00 Local becomes
            // 10:00 UTC rather than a converted time.
            StartTimeUTC = new DateTime(startTimeUtc.Ticks, DateTimeKind.Utc);
            EndTimeUTC = new DateTime(endTimeUtc.Ticks, DateTimeKind.Utc);
            Value = value;
        }
    }
}
