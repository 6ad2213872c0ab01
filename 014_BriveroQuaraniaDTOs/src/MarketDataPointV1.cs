/*
 * Minimal serializable point of a start time and a double value, used as the point type of
 * MarketDataSeriesV1 and ForecastComparisonV1.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointV1
    {
        [DataMember(Order = 1)]
        public DateTime Start { get; set; }
        [DataMember(Order = 2)]
        public double Value { get; set; }


        public MarketDataPointV1(DateTime start, double value)
        {
            Start = start;
            Value = value;
        }

        public MarketDataPointV1()
        {


        }
    }
}
