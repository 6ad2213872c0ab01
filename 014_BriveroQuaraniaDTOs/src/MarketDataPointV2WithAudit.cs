/*
 * Data point with audit fields: an optional prognosis time, an insertion time, a source timestamp,
 * the inserting party and a verification flag, all stored as passed.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointV2WithAudit
    {
        [DataMember(Order = 1)]
        public DateTime Start { get; set; }
        [DataMember(Order = 2)]
        public double Value { get; set; }
        /// <summary>
        /// Nullable and not required, so a payload without it deserializes with PrognosisTime left
        /// null.
        /// </summary>
        [DataMember(Order = 3, IsRequired = false)]
        public DateTime? PrognosisTime { get; set; }

        [DataMember(Order = 4)]
        public DateTime InsertedAt { get; set; }
        /// <summary>
        /// Spelled SourceTimeStamp here but SourceTimestamp in MarketDataPointV2, so the serialized
        /// member names differ between the two types.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime SourceTimeStamp { get; set; }
        [DataMember(Order = 6)]
        public string InsertedBy { get; set; }
        [DataMember(Order = 7)]
        public bool IsVerified { get; set; }

        public MarketDataPointV2WithAudit(DateTime start, double value, DateTime? prognosisTime, DateTime insertedAt, DateTime sourceTimeStamp, string insertedBy, bool isVerified)
        {
            Start = start;
            Value = value;
            PrognosisTime = prognosisTime;
            InsertedAt = insertedAt;
            SourceTimeStamp = sourceTimeStamp;
            InsertedBy = insertedBy;
            IsVerified = isVerified;
        }

        public MarketDataPointV2WithAudit()
        {

        }
    }
}
