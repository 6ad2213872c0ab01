/*
 * Same shape as MarketDataSeriesV1 but holding MarketDataPointV2 items, which add insertion and
 * source timestamps to each point. DataPoints lazily creates an empty private list, so reads never
 * return null, and assignments copy the incoming sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesV2
    {
        [DataMember(Order = 1)]
        public int SeriesId { get; set; }
        [DataMember(Order = 2)]
        public DateTime SamplingTime { get; set; }
        /// <summary>
        /// Private backing list that is not serialized on its own; DataPoints exposes it.
        /// </summary>
        private List<MarketDataPointV2> _dataPoints { get; set; }
        [DataMember(Order = 3)]
        public IEnumerable<MarketDataPointV2> DataPoints
        {
            get
            {
                return _dataPoints ?? (_dataPoints = new List<MarketDataPointV2>());
            }
            set
            {
                // The value is copied into a new list; assigning null leaves the list to be
                // created empty on next read.
                _dataPoints = value?.ToList();
            }
        }
        [DataMember(Order = 4)]
        public DateTime InsertedAt { get; set; }

        public MarketDataSeriesV2(int seriesId, DateTime samplingTime, IEnumerable<MarketDataPointV2> dataPoints, DateTime insertedAt)
        {
            SeriesId = seriesId;
            SamplingTime = samplingTime;
            // A null argument makes ToList throw ArgumentNullException after SeriesId and
            // SamplingTime are already set.
            DataPoints = dataPoints.ToList();
            InsertedAt = insertedAt;
        }

        public MarketDataSeriesV2()
        {

        }
       
    }


    
}
