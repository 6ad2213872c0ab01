/*
 * Carries one day's report as two serializable lists, one of plant-level and one of unit-level
 * report data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PBASTypes
{
    [DataContract]
    public class DayReportData
    {
        public DayReportData() : base()
        {

        }
        /// <summary>
        /// Both lists start null because the constructor sets nothing, and DataContractSerializer
        /// skips constructors on deserialization, so a payload without a list also leaves it null.
        /// </summary>
        List<PlantReportData> _PlantReportDataList;
        List<UnitReportData> _UnitReportDataList;
        [DataMember]
        public System.Collections.Generic.List<PlantReportData> PlantReportDataList { get { return _PlantReportDataList; } set { _PlantReportDataList = value; } }
        [DataMember]
        public System.Collections.Generic.List<UnitReportData> UnitReportDataList { get { return _UnitReportDataList; } set { _UnitReportDataList = value; } }
    }
}
