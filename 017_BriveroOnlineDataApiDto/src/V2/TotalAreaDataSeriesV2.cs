using System;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto.V2
{
    /// <summary>Container for a serie of observation values</summary>
    [DataContract]
    public class TotalAreaDataPoint
    {
        /// <summary>UTC time of observation</summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }
        
        /// <summary>Value of the individual observation</summary>
        [DataMember(Order = 2)]
        public double Value { get; set; }
        
        /// <summary>Represents the possible expected number of observations for the time given
        /// by Timestamp. This value depends on thee resolution
        /// of the given time series. </summary>
        [DataMember(Order = 3)]
        public int ExpectedCount { get; set; }
        
        /// <summary>Represents the actual number of observations.</summary>
        [DataMember(Order = 4)]
        public int ActualCount { get; set; }

        /// <summary>Default constructor</summary>
        public TotalAreaDataPoint()
        {
            // A point built in code counts as one observation out of one expected until the counts
            // are set. DataContractSerializer does not run constructors when it deserializes, so
            // these defaults do not apply to received data.
            ExpectedCount = 1;
            // Keeping the actual count equal to the expected count means a new point reads as
            // complete, with 1 of 1 observations.
            ActualCount = 1;
        }

        /// <summary>Constructor taking timestamp and value</summary>
        /// <param name="timestamp">Actual timestamp</param>
        /// <param name="value">Actual value</param>
        public TotalAreaDataPoint(DateTime timestamp, double value) : this()
        {
            // The two-argument constructor chains to this() first, so the counts of 1 are set
            // before the timestamp and value. Removing the chain would leave both counts at zero.
            Timestamp = timestamp;
            // The value is stored unrounded. Only ToString rounds it.
            Value = value;
        }

        /// <summary>Simple ToString to be able to read a list
        /// of observations during debugging</summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The timestamp is shown to the minute and the value to two decimals, for example
            // "[2011-08-19 18:49] 3.14" for 3.14159. The decimal separator follows the current
            // culture.
            return string.Format( "[{0:yyyy-MM-dd HH:mm}] {1:0.00}",Timestamp,Value);
        }
    }

    /// <summary>An enumeration of the currently supported time series types, which in cache and 
    /// on the file system are represented ut the upper 3 digits
    /// are a representation of the area</summary>
    public enum ETotalAreaSeriesType
    {
        /// <summary>Return enum value for gas, Undefined value 
        /// will raise exceptions in all calling methods.</summary>
        Unknown = 0,
        
        /// <summary>A enumerated value for Denmark's 
        /// complete online data</summary>
        DK = 10,

        /// <summary>A enumerated value for Denmark's OnShore
        /// data, which excludes the offshore farms</summary>
        DKOnshore = 11,

        /// <summary>A enumerated value for Denmark's OffShore
        /// data, which contain the offshore farms/productiongroups</summary>
        DKOffshore = 12,

        /// <summary>A enumerated value for Sweden's online data</summary>
        SE = 20,

        /// <summary>A enumerated value for UK online data</summary>
        UK = 30,

        /// <summary>A enumerated value for UK onshore online data</summary>
        UKOnshore = 31,

        /// <summary>A enumerated value for UK offshore online data</summary>
        UKOffshore = 32,

        /// <summary>A enumerated value for UK loss frmo TSO data, therby not 
        /// revealing the total production for UK.</summary>
        UKNationalGrid = 33,

        /// <summary>A enumerated value for UK demand drop losses</summary>
        UKCurtailment = 34,

        /// <summary>A enumerated value for Germany's online data</summary>
        DE = 40,

        /// <summary>DE Trend estimation</summary>
        DETrendEstimation = 41,

        /// <summary>A enumerated value for Finlands online data</summary>
        FI = 80,

        /// <summary>A enumerated value for Belgiums online data</summary>
        BE = 90,

        /// <summary>A enumerated value for Belgiums onshore online data</summary>
        BEOnshore = 91,

        /// <summary>A enumerated value for Belgiums offshore online data</summary>
        BEOffshore = 92,

        /// <summary>A enumerated value for Nederlands online data</summary>
        NL = 100,

        /// <summary>A enumerated value for Nederlands Onshore data values</summary>
        NLOnshore = 101,

        /// <summary>A enumerated value for Nederlands Offshore data values</summary>
        NLOffshore = 102,

        /// <summary>A enumeriated value for France</summary>
        FR = 120,

        /// <summary>A enumerated value for Spain</summary>
        ES = 140,

        /// <summary>A enumerated value for Norway</summary>
        NO = 170
    }

    /// <summary>Container for a series of observations and the raw power type used to collect
    /// this time series.</summary>
    [DataContract]
    public class TotalAreaDataSeries
    {
        /// <summary>Name of the area of this time series.</summary>
        [DataMember(Order = 1)]
        public string AreaName { get; set; }
        
        /// <summary>Type of the cache entry for this time series. For instance UKTotalAvailable kmeans will 
        /// by typed to UK_Loss_ResponseTime_kmeans. enum TimeSeriesType</summary>
        [DataMember(Order = 2)]
        public ETotalAreaSeriesType Type { get; set; }
        
        /// <summary>Array of Timestamped observations</summary>
        [DataMember(Order = 3)]
        public TotalAreaDataPoint[] DataPoints { get; set; }
    }
}
