using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto.V3
{
    /// <summary>
    /// A request body when making an API call for a series of OnlineData for og
    /// one or more AssetIds 
    /// </summary>
    [DataContract]
    public class OnlineDataRequest
    {
        /// <summary>The AssetIds to query data for</summary>
        [DataMember]
        public string[] AssetIds { get; set; }

        /// <summary>The MeasurementTypes to all data for on the AssetId</summary>
        [DataMember]
        public MeasurementType[] MeasurementTypes { get; set; }
    }

    /// <summary>
    /// A time interval for online data
    /// </summary>
    [DataContract]
    public class OnlineDataTimeInterval
    {
        /// <summary>The StartTime of the given interval</summary>
        [DataMember(Order = 1)]
        public DateTime StartTime { get; set; }

        /// <summary>The EndTime of the given interval</summary>
        [DataMember(Order = 2)]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// This field is refering to the percentage of the data values being
        /// collected form each asset for this time period, adjusted for known data
        /// gaps and delays. In other words, it's the closest we can estimate the real
        /// percentage to be, which can then be used in a decision process for deciding
        /// whether the value for this time period is usable or not. 
        /// </summary>
        [DataMember(Order = 3)]
        public double CollectedPercentage { get; set; }

        /// <summary>The value for this given time interval</summary>
        [DataMember(Order = 4)]
        public double Value { get; set; }
    }

    /// <summary>
    /// A time series for a given set of assets
    /// </summary>
    [DataContract]
    public class OnlineDataTimeSeries
    {
        /// <summary>The online data assetlevel for this time series</summary>
        [DataMember(Order = 1)]
        public AssetLevel AssetLevel { get; set; }

        /// <summary>The AssetIds for the time series</summary>
        [DataMember(Order = 2)]
        public string[] AssetIds { get; set; }

        /// <summary>The MeasurementType for this time series</summary>
        [DataMember(Order = 3)]
        public MeasurementType MeasurementType { get; set; }

        /// <summary>The MeasurementUnit for this Timeseries</summary>
        [DataMember(Order = 4)]
        public MeasurementUnit MeasurementUnit { get; set; }

        /// <summary>The measured time intervals</summary>
        [DataMember(Order = 5)]
        public OnlineDataTimeInterval[] Intervals { get; set; }
    }

    /// <summary>Container for tso data</summary>
    [DataContract]
    public class TsoDataPoint
    {
        /// <summary>Represent the starttime for when the setpoint was updated</summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        /// <summary>Tso setpoint in MW</summary>
        [DataMember(Order = 2)]
        public double Value { get; set; }
    }

    /// <summary>Container for grouping TsoDataPoints with a productiongroupid and timestamps</summary>
    [DataContract]
    public class TsoDataSeries
    {
        /// <summary>Prodution group ids, if one or two id's</summary>
        [DataMember(Order = 1)]
        public int[] ProductionGroupIds { get; set; }

        /// <summary>The TsoType, Determines one or more productiongroups should be used to display this</summary>
        [DataMember(Order = 2)]
        public TsoType Type { get; set; }

        /// <summary>TsoDataPoints in MW, One datapoint per minute</summary>
        [DataMember(Order = 3)]
        public TsoDataPoint[] DataPoints { get; set; }
    }
}
