/*
 * Serializable pairing of a series id with its prognosis-time data points; the constructor stores
 * the given sequence reference without copying, and the parameterless constructor leaves
 * DataPoints null.
 */
namespace Brivero.Quarania.DTOs
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class MarketDataSeriesWithPrognosisTimeV1
    {
        public MarketDataSeriesWithPrognosisTimeV1(int seriesId, IEnumerable<MarketDataPointWithPrognosisTimeV1> dataPoints)
        {
            SeriesId = seriesId;
            // A lazy sequence stays lazy here and is evaluated again on each enumeration.
            DataPoints = dataPoints;
        }

        public MarketDataSeriesWithPrognosisTimeV1()
        {
        }

        [DataMember(Order = 1)]
        public int SeriesId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<MarketDataPointWithPrognosisTimeV1> DataPoints { get; set; }
    }
}
