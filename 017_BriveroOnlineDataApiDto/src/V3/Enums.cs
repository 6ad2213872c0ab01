using System.Runtime.Serialization;
using System.Linq;

namespace Brivero.OnlineDataApi.Dto.V3
{
    /// <summary>Resolution for data points</summary>
    [DataContract]
    public enum Resolution
    {
        /// <summary>No resolution set, used only as default value</summary>
        [EnumMember]
        Original = 0,

        /// <summary>Resolution of one minute</summary>
        [EnumMember]
        OneMin = 1,

        /// <summary>Resolution of one quarter</summary>
        [EnumMember]
        QuarterHour = 15,

        /// <summary>Resolution of one hour</summary>
        [EnumMember]
        Hour = 60
    }

    /// <summary>Online data asset level</summary>
    [DataContract]
    public enum AssetLevel 
    {
        /// <summary>Undefined asset level</summary>
        [EnumMember]
        Undefined,

        /// <summary>Asset level for unit Ids</summary>
        [EnumMember]
        Unit,

        /// <summary>Asset level for meterpoint Ids</summary>
        [EnumMember]
        MeterPoint,

        /// <summary>Asset level for site Ids</summary>
        [EnumMember]
        Site,

        /// <summary>Asset level for productiongroup Ids</summary>
        [EnumMember]
        ProductionGroup,

        /// <summary>Asset level for onlinedatainterface Ids</summary>
        [EnumMember]
        OnlineDataInterface,

        /// <summary>Asset level for meterpointgroup Ids</summary>
        [EnumMember]
        MeterPointGroup
    }

    /// <summary>Verified online data enum</summary>
    [DataContract]
    public enum IsVerified
    {
        /// <summary>Select false verified</summary>
        [EnumMember]
        False,

        /// <summary>Select true verified</summary>
        [EnumMember]
        True,

        /// <summary>Select both verified and unverified</summary>
        [EnumMember]
        All
    }

    /// <summary>What kind of online data for a given asset</summary>
    [DataContract]
    public enum MeasurementType
    {
        /// <summary>Actual energy output at meterpoint level, and all other sums and aggregates</summary>
        [EnumMember]
        ActiveProductionMWh=0,

        /// <summary>Estimated energy output at an onlinedata asset, used to accumilate up from lower levels if they miss online data.</summary>
        [EnumMember]
        EstimatedProductionMWh = 2,

        /// <summary>Estimated energy reduction at an onlinedata asset in MWh.</summary>
        [EnumMember]
        EstimatedReductionMWh = 3,

        /// <summary>Energy in accumulation tank in MWh.</summary>
        [EnumMember]
        EnergyInAccumulationTankMWh =4,

        /// <summary>Wind direction in degrees from north.</summary>
        [EnumMember]
        WindDirection = 5,

        /// <summary>Wind speed in M/s</summary>
        [EnumMember]
        WindSpeed = 6,

        /// <summary>Ambient temperature in degrees Celcious</summary>
        [EnumMember]
        Temperature = 7,

        /// <summary>Tso offfset setpoint in MW</summary>
        [EnumMember]
        Tso = 9,

        /// <summary>Tso offfset setpoint in MW</summary>
        [EnumMember]
        TsoOnshore = 10,

        /// <summary>Linearly scaled production in MWh.</summary>
        [EnumMember]
        LinearScaledProductionMWh = 12,

        /// <summary>Position of the crane bearing.</summary>
        [EnumMember]
        NacelleDirection = 13,

        /// <summary>Air pressure.</summary>
        [EnumMember]
        AirPressure = 14,

        /// <summary>Air Humidity.</summary>
        [EnumMember]
        Humidity = 15,

        /// <summary>HeatOfftake.</summary>
        [EnumMember]
        HeatOfftake = 16,

        /// <summary>HorizontalIrradiance.</summary>
        [EnumMember]
        HorizontalIrradiance = 17,

        /// <summary>WindSpeedEastWest.</summary>
        [EnumMember]
        WindSpeedEastWest = 18,

        /// <summary>WindSpeedNorthSouth.</summary>
        [EnumMember]
        WindSpeedNorthSouth = 19,

        /// <summary>EstimatedRunningCapacityMwIdealSituation.</summary>
        [EnumMember]
        EstimatedRunningCapacityMw = 20,

        /// <summary>TiltedIrradiance.</summary>
        [EnumMember]
        TiltedIrradiance = 21,

        /// <summary>DerateDetectionStage.</summary>
        [EnumMember]
        DerateDetectionStage = 22,

        /// <summary>Forecasted possible production, based on curtailment analysis</summary>
        [EnumMember]
        PossibleProdMwh = 23,

        /// <summary>Est. set point percentage</summary>
        [EnumMember]
        EstimatedSetPointPercentage = 24,

        /// <summary>Heat production.</summary>
        [EnumMember]
        HeatProduction = 25,

        /// <summary>Unit effect.</summary>
        [EnumMember]
        UnitEffect = 26,

        /// <summary>Storage level in percent.</summary>
        [EnumMember]
        StoragePct = 27
    }

    /// <summary>What kind of unit should be used for representing online data values</summary>
    [DataContract]
    public enum MeasurementUnit
    {
        /// <summary>Use default unit as is from Online Data</summary>
        [EnumMember]
        Unspecified, 
        // Power
        /// <summary>NanoWatt as measurementSystem for power production or energy</summary>
        [EnumMember]
        NanoWatt, 

        /// <summary>MW as measurementSytem for power production or energy</summary>
        [EnumMember]
        MegaWatt,

        /// <summary>Kw as measurementSystem for power production or energy</summary>
        [EnumMember]
        KiloWatt,
        // Speed 

        /// <summary>M/s speed measurementType</summary>
        [EnumMember]
        MeterPerSecond,
        // Temperatur

        /// <summary>Degrees Celcius used for measuring temperatures</summary>
        [EnumMember]
        DegreesCelcious,

        // Crane Bearing Positions

        /// <summary>Degrees From North. Clockwise used for measuring the angle towards north for various relations, like air direction, crane bearings, solar irradiance</summary>
        [EnumMember]
        WindDirectionDegreesFromNorth,

        /// <summary>RPM, Rounds per minute for measuring the speed of certain equiment, like the asynchronous or synchronous generator,shafts, ect.</summary>
        [EnumMember]
        RoundsPerMinut,

        // MISC Measurements used in various measurements

        /// <summary>Watt for measuring small values</summary>
        [EnumMember]
        Watt,

        /// <summary>Negative Kw for measurement production with a given negative sign. Older Systemin used right now, which will be phased out soon</summary>
        [EnumMember]
        KiloWattNegative,

        /// <summary>Percentage for measuring various percental relations to for instance resources capacitites. </summary>
        [EnumMember]
        Percentage,

        /// <summary>Nano Watt Hour for measuring energy less than one</summary>
        [EnumMember]
        NanoWattHour,

        /// <summary>Watt Hour for measuring common energy production unit.</summary>
        [EnumMember]
        WattHour,

        /// <summary>Kilo Watt Hour for measuring common energy production unit.</summary>
        [EnumMember]
        KiloWattHour,

        /// <summary> Negative Kw for measurement production with a given negative sign. Older Systemin used right now, which will be phased out soon</summary>
        [EnumMember]
        KiloWattHourNegative,

        /// <summary>Mega Watt Hour for measuring common energy production unit.</summary>
        [EnumMember]
        MegaWattHour,

        /// <summary>Hekto Pascal also known as milli bar for measuring rx like water flow and air pressure.</summary>
        [EnumMember]
        Hektopascal,

        /// <summary>Bar for measuring pressure like air pressure and water flow.</summary>
        [EnumMember]
        Bar,

        /// <summary>W/m2 measuring of irradiance.</summary>
        [EnumMember]
        WattPerSquareMeter,

        /// <summary> Cubicmeter used to measure flowrate/volume.</summary>
        [EnumMember]
        CubicMeter,

        /// <summary>MW per minute.</summary>
        [EnumMember]
        MegawattMinute,

        /// <summary>Same value as MegawattMinute; not a separate data contract member.</summary>
        MW = MegawattMinute,

        /// <summary>Same value as MegaWattHour; not a separate data contract member.</summary>
        EnergyMWh = MegaWattHour,

        /// <summary>Same value as CubicMeter; not a separate data contract member.</summary>
        VolumeCubicMeter = CubicMeter
    }

    /// <summary>TSOType relates to the various ProductionGroup Ids</summary>
    [DataContract]
    public enum TsoType
    {
        /// <summary>Unknown TSO type</summary>
        [EnumMember]
        Unknown,

        /// <summary>TSO type Total productiongroups</summary>
        [EnumMember]
        TsoTotal,

        /// <summary>TSO type onshore productiongroups</summary>
        [EnumMember]
        TsoOnshore
    }
}
