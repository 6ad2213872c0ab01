using System;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for effect plans, their validation and signals.
namespace Brivero.Planner.PBASServer
{
    /// <summary>The result of saving the effect plan of a day, in Danish and German.</summary>
    [DataContract(Name = "ValidatedDay", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class ValidatedDay : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public DateTime DayLocal { get; set; }
        [DataMember] public string ResultText_Danish { get; set; }
        [DataMember] public string ResultText_German { get; set; }
    }

    /// <summary>The signals the service works out for a bid of a unit; EffectStart is the start of its effect.</summary>
    [DataContract(Name = "PowerUnitSignalContainer", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PowerUnitSignalContainer : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public Signal2 EffectStart { get; set; }
    }

    /// <summary>A signal to a unit, starting at StartTime.</summary>
    [DataContract(Name = "Signal2", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class Signal2 : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public PBASTypes.SmartDate StartTime { get; set; }
    }

    /// <summary>The planned MWh of a plant in one UTC hour.</summary>
    [DataContract(Name = "BigPlantHour", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class BigPlantHour : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public DateTime HourUTC { get; set; }
        [DataMember] public double MWh { get; set; }
        [DataMember] public double DeratedMW { get; set; }
        [DataMember] public bool ExpectDT { get; set; }
        [DataMember] public bool IsForSure { get; set; }
        [DataMember] public int? PowerUnitID { get; set; }
        [DataMember] public int? OperatingModeId { get; set; }
    }

    // The contracts below are named by the service and by EffectPlan and RegulationOrderMsg1,
    // but the planner reads none of their members.

    [DataContract(Name = "GenerelList", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class GenerelList : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "EffectQty", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.Model.EffectPlan")]
    public partial class EffectQty : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "TalsatraGuiHelper", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class TalsatraGuiHelper : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "TalsatraSignalCategoryEnum", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public enum TalsatraSignalCategoryEnum : int
    {
    }
}
