using System;
using System.Collections.Generic;

namespace PBASTypes
{
    /// <summary>
    /// These local attribute classes are empty markers declared in this namespace, so
    /// [DataContract] and [DataMember] here bind to them and carry no serializer behaviour of their
    /// own.
    /// </summary>
    internal sealed class DataContractAttribute : System.Attribute
    {
        public DataContractAttribute() { }
    }

    internal sealed class DataMemberAttribute : System.Attribute
    {
        public DataMemberAttribute() { }
    }
}

namespace PBASTypes
{
    [DataContract]
    public class DayReportData
    {
        public DayReportData() : base()
        {

        }
        /// <summary>
        /// Both lists start as null; the constructor does not create them, so callers must assign a
        /// list before adding to it.
        /// </summary>
        List<PlantReportData> _PlantReportDataList;
        List<UnitReportData> _UnitReportDataList;
        [DataMember]
        public System.Collections.Generic.List<PlantReportData> PlantReportDataList { get { return _PlantReportDataList; } set { _PlantReportDataList = value; } }
        [DataMember]
        public System.Collections.Generic.List<UnitReportData> UnitReportDataList { get { return _UnitReportDataList; } set { _UnitReportDataList = value; } }
    }
}
