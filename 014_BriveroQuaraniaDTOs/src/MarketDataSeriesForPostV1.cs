/*
 * Bundles a series id, a sampling time and the points to post for that series. The points live in
 * a private list behind DataPoints, which hands out an empty list instead of null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesForPostV1
    {
        [DataMember(Order = 1)]
        public int SeriesId { get; set; }

        [DataMember(Order = 2)]
        public DateTime SamplingTime { get; set; }

        /// <summary>
        /// Backing store for DataPoints. It is not a data member itself, so only DataPoints is
        /// serialized.
        /// </summary>
        private List<MarketDataPointForPostV1> _dataPoints { get; set; }
        [DataMember(Order = 3)]
        public IEnumerable<MarketDataPointForPostV1> DataPoints
        {
            get
            {
                return _dataPoints ?? (_dataPoints = new List<MarketDataPointForPostV1>());
            }
            set
            {
                // The value is copied into a new list; assigning null leaves the list to be
                // created empty on next read.
                _dataPoints = value?.ToList();
            }
        }

        public MarketDataSeriesForPostV1(int seriesId, DateTime samplingTime, IEnumerable<MarketDataPointForPostV1> dataPoints)
        {
            SeriesId = seriesId;
            SamplingTime = samplingTime;
            // ToList copies the argument here, and the setter copies it again. A null argument
            // throws ArgumentNullException.
            DataPoints = dataPoints.ToList();
        }

        public MarketDataSeriesForPostV1()
        {

        }
    }
}
