/*
 * Pairs a series id with its front-contract points for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesFrontContract
    {
        [DataMember(Order = 1)]
        public int SeriesId { get; set; }
        [DataMember(Order = 2)]
        public IEnumerable<MarketDataPointFrontContract> DataPoints { get; set; }

        public MarketDataSeriesFrontContract(int seriesId, IEnumerable<MarketDataPointFrontContract> dataPoints)
        {
            SeriesId = seriesId;
            // Keeps the reference passed in, with no copy and no null check, so a deferred
            // sequence runs each time it is enumerated.
            DataPoints = dataPoints;
        }

        public MarketDataSeriesFrontContract()
        {

        }
    }
}
