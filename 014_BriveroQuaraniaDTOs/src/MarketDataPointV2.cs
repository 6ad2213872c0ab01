/*
 * Data point that adds an insertion time and the timestamp given by its source to the start time
 * and value. MarketDataSeriesV2 holds lists of these.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointV2
    {
        [DataMember(Order = 1)]
        public DateTime Start { get; set; }
        [DataMember(Order = 2)]
        public double Value { get; set; }
        /// <summary>
        /// Both timestamps are stored as passed, and nothing here sets them to the current time.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime InsertedAt { get; set; }
        [DataMember(Order = 4)]
        public DateTime SourceTimestamp { get; set; }

        public MarketDataPointV2(DateTime start, double value, DateTime insertedAt, DateTime sourceTimestamp)
        {
            Start = start;
            Value = value;
            InsertedAt = insertedAt;
            SourceTimestamp = sourceTimestamp;
        }

        public MarketDataPointV2()
        {
        }
    }
}
