namespace Brivero.Quarania.DTOs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds Audit Information to DataPoints
    /// </summary>
    [DataContract]
    public class MarketDataSeriesV2WithAudit
    {
        public MarketDataSeriesV2WithAudit(int seriesId, DateTime samplingTime, IEnumerable<MarketDataPointV2WithAudit> dataPoints, DateTime insertedAt)
        {
            SeriesId = seriesId;
            SamplingTime = samplingTime;
            // The constructor copies the sequence into a list, so later changes to the caller's
            // collection are not seen; a null argument throws.
            DataPoints = dataPoints.ToList();
            InsertedAt = insertedAt;
        }

        public MarketDataSeriesV2WithAudit()
        {
        }

        [DataMember(Order = 1)]
        public int SeriesId { get; set; }

        [DataMember(Order = 2)]
        public DateTime SamplingTime { get; set; }

        // We need a non-null list if we have an empty collection as parameter in the set-method. 
        List<MarketDataPointV2WithAudit> _dataPoints { get; set; }

        [DataMember(Order = 3)]
        public IEnumerable<MarketDataPointV2WithAudit> DataPoints
        {
            // The list is created lazily because DataContract deserialization does not run the
            // constructor, so the field can still be null.
            get { return _dataPoints ?? (_dataPoints = new List<MarketDataPointV2WithAudit>()); }
            // The setter also copies into a new list; assigning null clears the points.
            set { _dataPoints = value?.ToList(); }
        }

        [DataMember(Order = 4)]
        public DateTime InsertedAt { get; set; }
    }
}
