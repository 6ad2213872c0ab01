/*
 * Defines the data-transfer shapes for generation sites and their units, plus the enums their
 * fields use, with attributes for both DataContractSerializer and protobuf-net. A Site holds a
 * collection of Unit. Each base class lists its subclasses twice: KnownType lets
 * DataContractSerializer accept a subclass where the base is declared, and ProtoInclude gives
 * protobuf-net a distinct tag to carry that subclass. Both base constructors start OnlineDataScale
 * at 1 instead of the decimal default 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Brivero.Puma.Api.Dto {
    /// <summary>
    /// The ProtoInclude tags are 200 to 600, one per subclass. None of them overlaps the member
    /// orders 1 to 26 declared here.
    /// </summary>
    [DataContract]
    [ProtoInclude(200, typeof(ChpPowerUnit))]
    [ProtoInclude(300, typeof(HydroTurbine))]
    [ProtoInclude(400, typeof(SolarPanelGroup))]
    [ProtoInclude(500, typeof(WindTurbine))]
    [ProtoInclude(600, typeof(Tank))]
    [KnownType(typeof(ChpPowerUnit))]
    [KnownType(typeof(HydroTurbine))]
    [KnownType(typeof(SolarPanelGroup))]
    [KnownType(typeof(WindTurbine))]
    [KnownType(typeof(Tank))]
    [ProtoContract]
    public class Unit {
        /// <summary>
        /// The DataMember Order values, not the declaration position, fix where each member appears
        /// in the DataContract output.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string SourceSystemId { get; set; }

        [DataMember(Order = 3)]
        public UnitType UnitType { get; set; }

        [DataMember(Order = 4)]
        public string ExternalId { get; set; }

        [DataMember(Order = 5)]
        public string DisplayName { get; set; }

        [DataMember(Order = 6)]
        public string WebName { get; set; }

        [DataMember(Order = 7)]
        public string AlternativeNames { get; set; }

        [DataMember(Order = 8)]
        public string SerialNumber { get; set; }

        [DataMember(Order = 9)]
        public Guid? UnitModelId { get; set; }

        [DataMember(Order = 10)]
        public Guid? OwnerCrmId { get; set; }

        [DataMember(Order = 11)]
        public decimal CapacityMw { get; set; }

        [DataMember(Order = 12)]
        public DateTime CommissionUtc { get; set; }

        [DataMember(Order = 13)]
        public DateTime DecommissionUtc { get; set; }

        [DataMember(Order = 14)]
        public bool IsActive { get; set; }

        [DataMember(Order = 15)]
        public string OnlineDataUnitId { get; set; }

        [DataMember(Order = 16)]
        public decimal OnlineDataScale { get; set; }

        /// <summary>
        /// Order 26 places this member after CustomData (25), not after OnlineDataScale as the
        /// source layout suggests.
        /// </summary>
        [DataMember(Order = 26)]
        public bool OnlineDataIsVerified { get; set; }

        [DataMember(Order = 17)]
        public string RemoteUnitId { get; set; }

        [DataMember(Order = 18)]
        public decimal? Latitude { get; set; }

        [DataMember(Order = 19)]
        public decimal? Longitude { get; set; }

        [DataMember(Order = 20)]
        public decimal? Altitude { get; set; }

        /// <summary>
        /// No constructor initializes the collections or CustomData, so on a new Unit they are null
        /// until assigned.
        /// </summary>
        [DataMember(Order = 21)]
        public ICollection<Guid> MeterPointIds { get; set; }

        [DataMember(Order = 22)]
        public ICollection<MaintenancePeriod> MaintenancePeriods { get; set; }

        [DataMember(Order = 23)]
        public ICollection<string> Tags { get; set; }

        [DataMember(Order = 24)]
        public ICollection<ActivePeriod> ActivePeriods { get; set; }

        [DataMember(Order = 25)]
        public IDictionary<string, string> CustomData { get; set; }

        /// <summary>
        /// A new Unit starts with OnlineDataScale set to 1. DataContractSerializer does not run
        /// constructors when it deserializes, so in that case the value comes only from the
        /// message.
        /// </summary>
        public Unit() {
            OnlineDataScale = 1;
        }
    }

    /// <summary>
    /// The ProtoInclude tags 200 to 500 for Site's subclasses are unique within this type, and they
    /// stay above the member orders 1 to 27.
    /// </summary>
    [DataContract]
    [ProtoInclude(200, typeof(ChpPowerPlant))]
    [ProtoInclude(300, typeof(HydroPowerPlant))]
    [ProtoInclude(400, typeof(SolarFarm))]
    [ProtoInclude(500, typeof(WindFarm))]
    [KnownType(typeof(ChpPowerPlant))]
    [KnownType(typeof(HydroPowerPlant))]
    [KnownType(typeof(SolarFarm))]
    [KnownType(typeof(WindFarm))]
    [ProtoContract]
    public class Site{
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public SiteType SiteType { get; set; }

        [DataMember(Order = 3)]
        public string ExternalId { get; set; }

        [DataMember(Order = 4)]
        public string SourceSystemId { get; set; }

        [DataMember(Order = 5)]
        public string DisplayName { get; set; }

        [DataMember(Order = 6)]
        public string WebName { get; set; }

        [DataMember(Order = 7)]
        public string AlternativeNames { get; set; }

        [DataMember(Order = 8)]
        public string ForecastName { get; set; }

        [DataMember(Order = 9)]
        public string BalanceArea { get; set; }

        [DataMember(Order = 10)]
        public int BalanceAreaId { get; set; }

        [DataMember(Order = 11)]
        public Guid? AdministratorCrmId { get; set; }

        [DataMember(Order = 12)]
        public Guid? OwnerCrmId { get; set; }

        [DataMember(Order = 13)]
        public string Street { get; set; }

        [DataMember(Order = 14)]
        public string PostCode { get; set; }

        [DataMember(Order = 15)]
        public string City { get; set; }

        [DataMember(Order = 16)]
        public int? IndexedRegion { get; set; }

        [DataMember(Order = 17)]
        public decimal? Latitude { get; set; }

        [DataMember(Order = 18)]
        public decimal? Longitude { get; set; }

        [DataMember(Order = 19)]
        public int OnlineDataInterfaceId { get; set; }

        [DataMember(Order = 20)]
        public string OnlineDataSiteId { get; set; }

        [DataMember(Order = 21)]
        public decimal OnlineDataScale { get; set; }

        /// <summary>
        /// Order 27 places this member last, after CustomData (26), whatever its position in the
        /// source.
        /// </summary>
        [DataMember(Order = 27)]
        public bool OnlineDataIsVerified { get; set; }

        [DataMember(Order = 22)]
        public int RemoteInterfaceId { get; set; }

        [DataMember(Order = 23)]
        public string RemoteSiteId { get; set; }

        /// <summary>
        /// Items here may be Unit subclasses. These deserialize only because Unit lists them as
        /// KnownType and ProtoInclude.
        /// </summary>
        [DataMember(Order = 24)]
        public ICollection<Unit> Units { get; set; }

        [DataMember(Order = 25)]
        public ICollection<MeterPoint> MeterPoints { get; set; }

        [DataMember(Order = 26)]
        public IDictionary<string, string> CustomData { get; set; }
        
        /// <summary>
        /// This constructor mirrors Unit's and starts the scale at 1 on newly built sites.
        /// </summary>
        public Site()
        {
            OnlineDataScale = 1;
        }
    }


    /// <summary>
    /// SolarFarm adds no members. The serialized type name or ProtoInclude tag still lets a
    /// receiver tell it apart from a plain Site. Nothing here keeps it in step with the SiteType
    /// field.
    /// </summary>
    [DataContract]
    public class SolarFarm : Site {
    }

    /// <summary>
    /// Orders restart at 1 because DataContractSerializer writes all base Unit members first and
    /// then this class's members, so the numbers only need to be unique at this class level.
    /// </summary>
    [DataContract]
    public class SolarPanelGroup : Unit {

        public SolarPanelGroup() { }

        [DataMember(Order = 1)]
        public int PanelCount { get; set; }

        [DataMember(Order = 2)]
        public int HorizontalTilt { get; set; }

        [DataMember(Order = 3)]
        public int CompassOrientation { get; set; }

        [DataMember(Order = 4)]
        public decimal? EEGTariff { get; set; }

        [DataMember(Order = 5)]
        public decimal? SDLBonus { get; set; }
    }

    /// <summary>
    /// Both boundaries are optional, and nothing here checks that UpperBoundary is at least
    /// LowerBoundary.
    /// </summary>
    [DataContract]
    public class Tank : Unit {

        public Tank() { }

        [DataMember(Order = 1)]
        public decimal? UpperBoundary { get; set; }

        [DataMember(Order = 2)]
        public decimal? LowerBoundary { get; set; }
    }

    [DataContract]
    public class WindFarm : Site {
    }

    /// <summary>
    /// Order starts again at 1 for the same reason as in SolarPanelGroup. The tariff fields repeat
    /// SolarPanelGroup's but are declared separately on each subclass.
    /// </summary>
    [DataContract]
    public class WindTurbine : Unit {

        public WindTurbine() { }

        [DataMember(Order = 1)]
        public decimal? Height { get; set; }

        [DataMember(Order = 2)]
        public decimal? RotorDiameter { get; set; }

        [DataMember(Order = 3)]
        public decimal? EEGTariff { get; set; }

        [DataMember(Order = 4)]
        public decimal? SDLBonus { get; set; }
    }

    /// <summary>
    /// Most enums here make 0 Unspecified, so a field that is never set reads as unspecified rather
    /// than as a real value.
    /// </summary>
    public enum Commodity {
        Unspecified = 0,
        Electricity = 1,
        Gas = 2
    }

    /// <summary>
    /// FC = 4 and FQ = 5 use the same numbers as in PlanCategory, so
    /// (PlanCategory)ConsumptionCategory.FC gives PlanCategory.FC.
    /// </summary>
    public enum ConsumptionCategory {
        Unspecified = 0,
        FC = 4,
        FQ = 5
    }

    /// <summary>
    /// Test sits far from the real values at 9999, and PriceArea.Test uses the same number.
    /// </summary>
    public enum Country {
        Unspecified = 0,
        Denmark = 1,
        Sweden = 2,
        UnitedKingdom = 3,
        Germany = 4,
        Poland = 5,
        Romania = 6,
        Italy = 7,
        Finland = 8,
        Belgium = 9,
        Netherlands = 10,
        Test = 9999
    }

    public enum Currency {
        Unspecified = 0,
        EUR = 1,
        USD = 2,
        GBP = 3,
        DKK = 4,
        NOK = 5,
        SEK = 6
    }

    public enum DerateUpdateType {
        Unspecified = 0,
        Live = 1,
        Historical = 2
    }

    public enum EAggregation {
        None = 0,
        Sum = 1
    }

    /// <summary>
    /// This enum is stored as a short, and it has no Unspecified member, so its default value 0 is
    /// Full.
    /// </summary>
    public enum EBalancingResponsibilityType : short {
        Full = 0,
        OTC = 1,
        ImbalanceOnly = 2,
        Subcontracted = 3,
        None = 4
    }

    public enum FlowDirection {
        Unspecified = 0,
        Producing = 1,
        Consuming = 2
    }

    public enum Market {
        Unspecified = 0,
        DayAhead = 1,
        Intraday = 2,
        Regulation = 3
    }

    /// <summary>
    /// PlanCategory combines ProductionCategory's values 1 to 3 with ConsumptionCategory's values 4
    /// and 5, keeping every number. Casting between the three enums therefore keeps the meaning,
    /// for example PQ = 2 in both.
    /// </summary>
    public enum PlanCategory {
        Unspecified = 0,
        PC = 1,
        PQ = 2,
        PW = 3,
        FC = 4,
        FQ = 5
    }

    public enum PriceArea {
        Unspecified = 0,
        DK1 = 1,
        DK2 = 2,
        SE1 = 3,
        SE2 = 4,
        SE3 = 5,
        SE4 = 6,
        UK = 7,
        DE = 8,
        PL = 9,
        RO = 10,
        IT = 11,
        FI = 12,
        BE = 13,
        NL = 14,
        Test = 9999
    }

    public enum ProductionCategory {
        Unspecified = 0,
        PC = 1,
        PQ = 2,
        PW = 3
    }

    public enum ProductionType {
        Unspecified = 0,
        Wind = 1,
        Solar = 2,
        CHP = 3,
        Hydro = 4,
        PrivateConsumption = 5,
        VirtualPowerPlant = 6,
        PrivateProduction = 7
    }

    /// <summary>
    /// Four of these values share names with the Site subclasses, but the SiteType property is set
    /// separately and is not derived from the runtime type.
    /// </summary>
    public enum SiteType {
        Unspecified = 0,
        WindFarm = 1,
        SolarFarm = 2,
        ChpPowerPlant = 3,
        HydroPowerPlant = 4,
        PrivateConsumers = 5,
        VirtualPowerPlant = 6,
        WeatherStations = 7,
        NuclearPowerPlant = 8
    }

    public enum SystemOperatorType {
        Unspecified = 0,
        TSO = 1,
        DSO = 2
    }

    /// <summary>
    /// The UnitType property on Unit is stored apart from the object's subclass. For example, a
    /// WindTurbine instance could carry any of these values.
    /// </summary>
    public enum UnitType {
        Unspecified = 0,
        WindTurbine = 1,
        SolarPanelGroup = 2,
        HydroTurbine = 3,
        SteamTurbine = 4,
        GasTurbine = 5,
        GasEngine = 6,
        GasBoiler = 7,
        ElectricBoiler = 8,
        DieselGenerator = 9,
        DieselBoiler = 10,
        ExternalHeatSource = 11,
        CoalSteamTurbine = 12,
        BioSteamTurbine = 13,
        HeatPump = 14,
        BioGasEngine = 15,
        BioGasTank = 16,
        PrivateConsumer = 17,
        AccumulationTank = 18,
        WeatherStation = 19,
        NuclearTurbine = 20,
        PumpedStorage = 21
    }
}
