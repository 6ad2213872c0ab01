using System;
using System.Xml.Serialization;

namespace Brivero.OnlineDataApi.Dto.Export
{
    /// <summary>
    /// Contains all derived series
    /// </summary>
    public class ReadingSeries
    {
        /// <summary>The collection of reading series containing the actual datapoints with timestamps</summary>
        [XmlElement("ReadingSerie")]
        public ReadingSerie[] DataSeries { get; set; }
    }

    /// <summary>
    /// Container per series type, with a lists of datapoints with start and end time of the interval
    /// and the zone of this interval in the ianna zone format eg. SE1
    /// </summary>
    public class ReadingSerie
    {
        /// <summary>The type of reading serie, eg. ProductionMwh, GenerationMwh, Temperature</summary>
        [XmlAttribute]
        public string Type { get; set; }
        /// <summary>The zone of this reading serie, eg. SE1</summary>
        [XmlArrayItem("Unit")]
        public string[] Units { get; set; }

        /// <summary>The collection of reading datapoints with timestamps</summary>
        [XmlArrayItem("Reading")]
        public Reading[] Readings { get; set; }
    }

    /// <summary>A reading value with start and end time of the interval</summary>
    public class Reading
    {
        /// <summary>The actual datapoint value</summary>
        [XmlAttribute]
        public double Value { get; set; }

        /// <summary>The start time in UTC of the datapoint of the given reading serie</summary>
        [XmlAttribute]
        public DateTime StartTimeUTC { get; set; }

        /// <summary>The end time in UTC of the datapoint of the given reading serie</summary>
        [XmlAttribute]
        public DateTime EndTimeUTC { get; set; }
    }
}
