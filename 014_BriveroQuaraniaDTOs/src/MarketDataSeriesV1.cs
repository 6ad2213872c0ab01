/*
 * Series of MarketDataPointV1 items with its id, sampling time and insertion time. The points sit
 * in a private list that DataPoints creates on first read when it is unset, so reading never
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesV1
    {
        [DataMember(Order = 1)]
        public int SeriesId { get; set; }
        [DataMember(Order = 2)]
        public DateTime SamplingTime { get; set; }
        /// <summary>
        /// Not a data member; the points reach the serializer only through DataPoints.
        /// </summary>
        private List<MarketDataPointV1> _dataPoints { get; set; }
        [DataMember(Order = 3)]
        public IEnumerable<MarketDataPointV1> DataPoints
        {
            get
            {
                return _dataPoints ?? (_dataPoints = new List<MarketDataPointV1>());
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

        public MarketDataSeriesV1(int seriesId, DateTime samplingTime, IEnumerable<MarketDataPointV1> dataPoints, DateTime insertedAt)
        {
            SeriesId = seriesId;
            SamplingTime = samplingTime;
            // ToList copies once here, and the setter copies again. A null argument throws
            // ArgumentNullException after SeriesId and SamplingTime are already set.
            DataPoints = dataPoints.ToList();
            InsertedAt = insertedAt;
        }

        public MarketDataSeriesV1()
        {

        }
    }
}
