/*
 * Serializable energy reading for one UTC interval: start and end times with an MWh value at
 * member order 3, but without the collected percentage that AggregatedDataPointV1 carries.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    [DataContract]
    public class DataPointV1
    {
        /// <summary>Start time in UTC. Example: 2011-08-19T00:00:00.</summary>
        [DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; set; }

        /// <summary>End time in UTC. Example: 2011-08-19T01:00:00</summary>
        [DataMember(Order = 2)]
        public DateTime EndTimeUTC { get; set; }

        /// <summary>Energy value in MWh.</summary>
        [DataMember(Order = 3)]
        public double ValueMWh { get; set; }

        public DataPointV1(DateTime startTimeUTC, DateTime endTimeUTC, double valueMWh)
        {
            StartTimeUTC = startTimeUTC;
            EndTimeUTC = endTimeUTC;
            ValueMWh = valueMWh;
        }

        public override string ToString()
        {
            // Joins start, end and value with single spaces, using the current culture's formats,
            // so the same point prints differently on machines with different cultures.
            return string.Format("{0} {1} {2}", StartTimeUTC, EndTimeUTC, ValueMWh);
        }

        /// <summary>
        /// Leaves both times at DateTime.MinValue and the value at 0.
        /// </summary>
        public DataPointV1()
        {
        }
    }
}
