using System;
using System.Runtime.Serialization;

// Data contracts of the PBAS service for plants, units, operating modes, bid patterns and the
// plants' online data packs.
namespace Brivero.Planner.PBASServer
{
    /// <summary>
    /// A plant as the service sends it, with its production and tank units. The planner's own
    /// members are in Powerplant.Planner.cs.
    /// </summary>
    [DataContract(Name = "Powerplant", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    public partial class Powerplant : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerplantId { get; set; }
        [DataMember] public Guid PumaId { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public bool Active { get; set; }
        [DataMember] public string Comments { get; set; }
        [DataMember] public PBASTypes.GeoID GeoId { get; set; }
        [DataMember] public int GeoIdInt { get; set; }
        [DataMember] public string GeoIdName { get; set; }
        [DataMember] public double? TankCapacityTemp { get; set; }
        [DataMember] public string PowerCCPathTemp { get; set; }
        [DataMember] public PlantTypeProduction ProductionPlantTypeValue { get; set; }
        [DataMember] public PlantTypeConsumption ConsumptionPlantTypeValue { get; set; }
        [DataMember] public Powerunit[] PowerUnits { get; set; }
        [DataMember] public Powerunit[] TankUnits { get; set; }
    }

    /// <summary>The plant type of a producing plant; the values are those of PlantType.</summary>
    [DataContract(Name = "PlantTypeProduction", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    public enum PlantTypeProduction : int
    {
        [EnumMember] NotSpecified = 0,
        [EnumMember] PC = 1,
        [EnumMember] PW = 3,
        [EnumMember] FC = 4,
    }

    /// <summary>The plant type of a consuming plant; the values are those of PlantType.</summary>
    [DataContract(Name = "PlantTypeConsumption", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    public enum PlantTypeConsumption : int
    {
        [EnumMember] NotSpecified = 0,
        [EnumMember] PQ = 2,
        [EnumMember] FQ = 5,
    }

    /// <summary>An operating mode of a unit, with its MW and efficiency factors.</summary>
    [DataContract(Name = "OperatingMode", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class OperatingMode : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int ID { get; set; }
        [DataMember] public int PowerUnitID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public double MW { get; set; }
        [DataMember] public double PowerEfficiencyFactor { get; set; }
        [DataMember] public double TotalEfficiencyFactor { get; set; }
    }

    /// <summary>
    /// One price of a unit's bid pattern for a weekday (DAY 1 is Sunday), hour (1 to 24), bid
    /// type, market and level, with its MW. An addon price is added to the marginal or spot price
    /// (AddonTypeId 1 or 2) instead of standing alone.
    /// </summary>
    [DataContract(Name = "BIDPATTERN", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class BIDPATTERN : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int DAY { get; set; }
        [DataMember] public int HOUR { get; set; }
        [DataMember] public int BidType { get; set; }
        [DataMember] public int MarketType { get; set; }
        [DataMember] public int BidLevel { get; set; }
        [DataMember] public int Type { get; set; }
        [DataMember] public decimal PRICE { get; set; }
        [DataMember] public double MW { get; set; }
        [DataMember] public bool IsAddon { get; set; }
        [DataMember] public int? AddonTypeId { get; set; }
    }

    /// <summary>The last heat and tank reading and the last unit effect of a plant, with its heat forecast and solar heat.</summary>
    [DataContract(Name = "PowerPlantDataPackSlim", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class PowerPlantDataPackSlim : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerplantID { get; set; }
        [DataMember] public T_PowerPlantDataLog LastPlantHeatAndTankData { get; set; }
        [DataMember] public T_PowerUnitDataLog LastUnitEffectData { get; set; }
        [DataMember] public T_HeatForecast[] PlantForecastData { get; set; }
        [DataMember] public T_SolarHeatProduction[] SolarHeatProduction { get; set; }
    }

    /// <summary>The online values of a plant over a period.</summary>
    [DataContract(Name = "PowerPlantDataPack", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.HelperClasses")]
    public partial class PowerPlantDataPack : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerPlantID { get; set; }
        [DataMember] public T_PowerPlantDataLog[] PlantHeatAndTankData { get; set; }
        [DataMember] public T_PowerUnitDataLog[] UnitEffectData { get; set; }
        [DataMember] public T_HeatForecast[] PlantForecastData { get; set; }
        [DataMember] public T_SolarHeatProduction[] SolarHeatProduction { get; set; }
    }

    /// <summary>A logged effect of a unit; the row holds the same values as T_PowerUnitDataLog_BL.</summary>
    [DataContract(Name = "T_PowerUnitDataLog", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_PowerUnitDataLog : T_PowerUnitDataLog_BL
    {
    }

    /// <summary>The availability code of an ALVAVEL unit in one local hour.</summary>
    [DataContract(Name = "V_ALVAVEL_PowerUnitAvailability", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_ALVAVEL_PowerUnitAvailability : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerUnitID { get; set; }
        [DataMember] public int? PowerPlantID { get; set; }
        [DataMember] public DateTime? HourLocal { get; set; }
        [DataMember] public int? AvailabilityCode { get; set; }
        [DataMember] public DateTime? RevisionDate { get; set; }
    }

    /// <summary>The production plan view of the ALVAVEL database; its rows are those of the test database's view.</summary>
    [DataContract(Name = "V_ALVAVEL_Produktionsplan_db", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_ALVAVEL_Produktionsplan_db : V_ALVAVELProduktionsplan_test_db
    {
    }

    // The contracts below are named by the service, but the planner reads none of their members.

    [DataContract(Name = "Participant", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    public partial class Participant : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "PowerunitIntraday", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class PowerunitIntraday : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int PowerunitID { get; set; }
        [DataMember] public DateTime Date { get; set; }
        [DataMember] public int MaxHours { get; set; }
        [DataMember] public int MaxStarts { get; set; }
        [DataMember] public int MinConsHours { get; set; }
        [DataMember] public bool CreateReverseBids { get; set; }
    }

    [DataContract(Name = "IntradayFlexibility", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public partial class IntradayFlexibility : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "V_PowerPlantMasterData_Reduced", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class V_PowerPlantMasterData_Reduced : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "T_ALVAVEL_PowerUnitAvailability", Namespace = "http://schemas.datacontract.org/2004/07/Brivero.PBASServer.BLL.DB")]
    public partial class T_ALVAVEL_PowerUnitAvailability : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
