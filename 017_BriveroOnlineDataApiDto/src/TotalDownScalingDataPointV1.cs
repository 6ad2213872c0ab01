/*
 * Serializable MW value tied to a start time, with no end time; its ToString prints the start and
 * the value separated by one space.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class TotalDownScalingDataPointV1
    {
        /// <summary>Start time in UTC. Example: 2011-08-19T18:49:32.</summary>
        [DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; set; }

        /// <summary>
        /// Effect in MW.
        /// </summary>
        [DataMember(Order = 2)]
        public double ValueMw { get; set; }

        /// <summary>
        /// The start and value arguments map to StartTimeUTC and ValueMw; the DateTime is stored
        /// with the Kind it was passed with and is not converted to UTC.
        /// </summary>
        public TotalDownScalingDataPointV1(DateTime start, double value)
        {
            StartTimeUTC = start;
            ValueMw = value;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", StartTimeUTC, ValueMw);
        }

        /// <summary>
        /// Leaves StartTimeUTC at DateTime.MinValue and ValueMw at 0.
        /// </summary>
        public TotalDownScalingDataPointV1()
        {
        }
    }
}
