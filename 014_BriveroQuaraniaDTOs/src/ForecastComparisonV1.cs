using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Brivero.Quarania.DTOs
{
    /// <summary>
    /// For time series that should be forecasted, this class provides comparison function for the two forecasts of the same time series
    /// </summary>
    [DataContract]
    public class ForecastComparisonV1
    {
        /// <summary>
        ///  Forecasted time series id
        /// </summary>
        [DataMember(Order = 1)]
        public int SeriesId { get; set; }

        /// <summary>
        /// AsOf date of the base forecast
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime BaseForecastAsOf { get; set; }

        /// <summary>
        /// AsOf date of the delta forecast
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime DeltaForecastAsOf { get; set; }

        /// <summary>
        /// UTC insertion time of the base forecast in the database
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime BaseForecastInsertedAt { get; set; }

        /// <summary>
        /// UTC insertion time of the delta forecast in the database
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DeltaForecastInsertedAt { get; set; }

        /// <summary>
        /// Base forecast points
        /// </summary>
        [DataMember(Order = 6)]
        public List<MarketDataPointV1> BaseForecast { get; set; }

        /// <summary>
        /// Delta forecast data points
        /// </summary>
        [DataMember(Order = 7)]
        public List<MarketDataPointV1> DeltaForecast { get; set; }

        public ForecastComparisonV1()
        {

        }

        /// <summary>
        /// Both point lists are stored by reference and not copied, so a change the caller makes to
        /// either list after construction shows up in this object.
        /// </summary>
        public ForecastComparisonV1(int seriesId, DateTime baseForecastAsOf, DateTime deltaForecastAsOf, DateTime baseForecastInsertedAt, DateTime deltaForecastInsertedAt, List<MarketDataPointV1> baseForecast, List<MarketDataPointV1> deltaForecast)
        {
            SeriesId = seriesId;
            BaseForecastAsOf = baseForecastAsOf;
            DeltaForecastAsOf = deltaForecastAsOf;
            BaseForecastInsertedAt = baseForecastInsertedAt;
            DeltaForecastInsertedAt = deltaForecastInsertedAt;
            BaseForecast = baseForecast;
            DeltaForecast = deltaForecast;
        }
    }
}
