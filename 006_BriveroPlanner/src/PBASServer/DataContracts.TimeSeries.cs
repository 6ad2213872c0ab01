using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for the WELNOLIA 5-minute tags and the data warehouse
// (ZALTAZA, DWH) time series.
namespace Brivero.Planner.PBASServer
{
    /// <summary>One 5-minute value of a WELNOLIA tag; SkvTimestamp is local time.</summary>
    [DataContract(Name = "T_Skv5minData2", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_Skv5minData2 : IExtensibleDataObject
    {
        /// <summary>The display names of the tags, by tag id, as the tag selector registers them.</summary>
        public static readonly Dictionary<int, string> TagNames = new Dictionary<int, string>();

        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int TagId { get; set; }
        [DataMember] public DateTime SkvTimestamp { get; set; }
        [DataMember] public double CalcValue { get; set; }

        public DateTime TimeStampLocal => SkvTimestamp;
    }

    /// <summary>
    /// A WELNOLIA tag. Selected and Color belong to the tag selector and are not sent.
    /// </summary>
    [DataContract(Name = "T_Skv5minDataDefinition2", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_Skv5minDataDefinition2 : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public int? ExtraID { get; set; }
        [DataMember] public string TagName { get; set; }
        [DataMember] public string ShortDescription { get; set; }
        [DataMember] public string LongDescription { get; set; }
        [DataMember] public string Unit { get; set; }
        [DataMember] public string Source { get; set; }
        [DataMember] public string ProductionUnit { get; set; }

        public bool Selected { get; set; }
        public Color Color { get; set; }
    }

    /// <summary>A tag of the data warehouse.</summary>
    [DataContract(Name = "ZALTAZATag", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class ZALTAZATag : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string TagName { get; set; }
    }

    /// <summary>One value of a data warehouse series.</summary>
    [DataContract(Name = "ZALTAZATimeSeries", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class ZALTAZATimeSeries : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public DateTime DateTimeUTC { get; set; }
        [DataMember] public double Value { get; set; }
    }

    /// <summary>One value of a DWH tag; SourceDateTimeUTC is when the source wrote it.</summary>
    [DataContract(Name = "DWHTimeSeries", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class DWHTimeSeries : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string TagName { get; set; }
        [DataMember] public DateTime DateTimeUTC { get; set; }
        [DataMember] public double Value { get; set; }
        [DataMember] public DateTime? SourceDateTimeUTC { get; set; }
    }

    // Named by the service's GetDWHTimeSeries; no caller uses a member of it.
    [DataContract(Name = "Interval", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public enum Interval : int
    {
    }
}
