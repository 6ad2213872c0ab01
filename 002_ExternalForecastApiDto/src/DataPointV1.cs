/*
 * Holds one forecast value for a UTC time interval and percentile. The data contract writes its
 * four members in Order 1 to 4, and ToString gives a one-line form for logs.
 */
using System;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class DataPointV1
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public DateTime StartTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public DateTime EndTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string Percentile { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public double ValueMWh { get; set; }

        public DataPointV1(DateTime startTimeUtc, DateTime endTimeUtc, string percentile, double valueMWh)
        {
            StartTimeUTC = startTimeUtc;
            EndTimeUTC = endTimeUtc;
            Percentile = percentile;
            ValueMWh = valueMWh;
        }

        /// <summary>
        /// Leaves every member at its default: DateTime.MinValue for both times, a null percentile
        /// and a value of zero.
        /// </summary>
        public DataPointV1()
        {

        }

        public override string ToString()
        {
            // Times print to the minute and the value to three decimals, so a value of 1.5 prints
            // as 1.500.
            return string.Format("[{0:yyyy-MM-dd HH:mm} - {1:yyyy-MM-dd HH:mm}] [{2}] {3:0.000}", StartTimeUTC, EndTimeUTC, Percentile, ValueMWh);
        }
    }
}
