using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// Represents one data point in an aggregated online data.
    /// </summary>
    [DataContract]
    public class AggregatedDataPointV1
    {
        /// <summary>Start time in UTC. Example: 2011-08-19T00:00:00.</summary>
        [DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; set; }

        /// <summary>End time in UTC. Example: 2011-08-19T01:00:00</summary>
        [DataMember(Order = 2)]
        public DateTime EndTimeUTC { get; set; }

        /// <summary>
        /// This field is refering to the percentage of the data values being
        /// collected form each asset for this time period, adjusted for known data
        /// gaps and delays. In other words, it's the closest we can estimate the real
        /// percentage to be, which can then be used in a decision process for deciding
        /// whether the value for this time period is usable or not. 
        /// </summary>
        [DataMember(Order = 3)]
        public double CollectedPercentage { get; set; }

        /// <summary>Energy value in MWh.</summary>
        [DataMember(Order = 4)]
        public double ValueMWh { get; set; }

        /// <summary>
        /// Every value is stored as given, with no check that the end follows the start or that the
        /// percentage falls in a given range.
        /// </summary>
        public AggregatedDataPointV1(DateTime startTimeUTC, DateTime endTimeUTC, double collectedPercentage, double valueMWh)
        {
            StartTimeUTC = startTimeUTC;
            EndTimeUTC = endTimeUTC;
            CollectedPercentage = collectedPercentage;
            ValueMWh = valueMWh;
        }

        /// <summary>
        /// Leaves both times at DateTime.MinValue and both numbers at zero until the properties are
        /// set.
        /// </summary>
        public AggregatedDataPointV1() { }

        /// <summary>
        /// The times and numbers are formatted with the current culture, so this text suits logging
        /// rather than parsing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", StartTimeUTC, EndTimeUTC, CollectedPercentage, ValueMWh);
        }
    }
}
