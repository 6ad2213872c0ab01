using System;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for gas nominations and metered gas.
namespace Brivero.Planner.PBASServer
{
    /// <summary>The gas nominations of one plant.</summary>
    [DataContract(Name = "GasNominationPlan", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class GasNominationPlan : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PlantId { get; set; }
        [DataMember] public GasNomination[] Nominations { get; set; }
    }

    /// <summary>The estimated, nominated and measured gas (MWh) of one hour.</summary>
    [DataContract(Name = "GasNomination", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class GasNomination : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public DateTime TimeUTC { get; set; }
        [DataMember] public double? EstimatedMwhEngine { get; set; }
        [DataMember] public double? EsitmatedMwhHeatSource { get; set; }
        [DataMember] public double? NominatedMwhEngine { get; set; }
        [DataMember] public double? NominatedMwhHeatSource { get; set; }
        [DataMember] public double? MeasuredMwhEngine { get; set; }
        [DataMember] public double? MeasuredMwhHeatSource { get; set; }
        [DataMember] public double? AvgTemperature { get; set; }
        [DataMember] public DateTime? LastNominated { get; set; }
    }

    /// <summary>
    /// The gas use of one ALVAVEL plant and local hour, reported to ALVAVEL. UnitID is the first
    /// three characters of the plant's display name.
    /// </summary>
    [DataContract(Name = "BRIVEROGasNomination", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class BRIVEROGasNomination : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string UnitID { get; set; }
        [DataMember] public int PowerplantID { get; set; }
        [DataMember] public DateTime DeliveryDay { get; set; }
        [DataMember] public DateTime HourLocal { get; set; }
        [DataMember] public DateTime LastUpdate { get; set; }
        [DataMember] public double? ExpectedGasUsageBoilerMWh { get; set; }
        [DataMember] public double? ExpectedGasUsageEnginesMWh { get; set; }
        [DataMember] public double? ActualGasUsageBoilerMWh { get; set; }
        [DataMember] public double? ActualGasUsageEnginesMWh { get; set; }
    }

    /// <summary>The metered gas consumption of ALVAVEL in one local hour.</summary>
    [DataContract(Name = "V_ALVAVEL_MeteredGasConsumption", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_ALVAVEL_MeteredGasConsumption : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public DateTime HourLocal { get; set; }
        [DataMember] public double? GasConsumptionMWh { get; set; }
    }
}
