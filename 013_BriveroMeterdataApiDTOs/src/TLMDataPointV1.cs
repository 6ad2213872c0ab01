/*
 * One settlement interval with off-taking and delivering values and a run type kept as a string,
 * not as an ETLMRunType value.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class TLMDataPointV1
    {
        [DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; private set; }
        [DataMember(Order = 2)]
        public DateTime EndTimeUTC { get; private set; }
        [DataMember(Order = 3)]
        public double OffTaking { get; private set; }
        [DataMember(Order = 4)]
        public double Delivering { get; private set; }
        [DataMember(Order = 5)]
        public string RunType { get; private set; }

        /// <summary>
        /// Leaves both times at DateTime.MinValue with an unspecified kind.
        /// </summary>
        public TLMDataPointV1()
        {
        }

        public TLMDataPointV1(DateTime settlementDateUTC, DateTime settlementEndDateUTC, double offTaking, double delivering, string runType)
        {
            // Relabels both times as UTC without converting them, keeping the ticks; the
            // settlement date parameters become StartTimeUTC and EndTimeUTC.
            StartTimeUTC = new DateTime(settlementDateUTC.Ticks, DateTimeKind.Utc);
            EndTimeUTC = new DateTime(settlementEndDateUTC.Ticks, DateTimeKind.Utc);
            OffTaking = offTaking;
            Delivering = delivering;
            RunType = runType;
        }
    }
}
