using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// ExpectedCount and ValueCount together give coverage. For example, 45 values out of 60
    /// expected means 75 percent of the data was collected.
    /// </summary>
    [DataContract]
    public class TotalDataPointV1
    {
        /// <summary>Observation start time.</summary>
        [DataMember(Order = 1)]
        public DateTime Start { get; set; }

        /// <summary>
        /// Contains value in MW in +- values for both up/down-regulation,
        /// for this time period.
        /// </summary>
        [DataMember(Order = 2)]
        public double Value { get; set; }

        /// <summary>
        /// This field says how much data was expected to have been collected
        /// in this time period
        /// </summary>
        [DataMember(Order = 3)]
        public int ExpectedCount { get; set; }

        /// <summary>
        /// This field tells us how much data was collected for this time period.
        /// </summary>
        [DataMember(Order = 4)]
        public int ValueCount { get; set; }

        /// <summary>
        /// Both counts are stored as given, so the value count may exceed the expected count.
        /// Nothing here guards against an expected count of zero.
        /// </summary>
        public TotalDataPointV1(DateTime start, double value, int expectedCount, int valueCount)
        {
            Start = start;
            Value = value;
            ExpectedCount = expectedCount;
            ValueCount = valueCount;
        }

        /// <summary>
        /// The start time is formatted with the current culture, so this text suits logging rather
        /// than parsing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", Start, Value, ExpectedCount, ValueCount);
        }

        public TotalDataPointV1()
        {
        }
    }
}
