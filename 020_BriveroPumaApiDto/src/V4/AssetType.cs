/*
 * One numbering for units, sites, meter points and groups, with zero as the unspecified default.
 * Values 1 to 19 match UnitType's first 19 names. Later values mix unit, site and group kinds, so
 * related names are scattered, e.g. NuclearPowerPlant 33 beside NuclearTurbine 34.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum AssetType
    {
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
        BioSteamTurbine= 13,
        HeatPump = 14,
        BioGasEngine = 15,
        BioGasTank = 16,
        PrivateConsumer = 17,
        AccumulationTank = 18,
        WeatherStation = 19,
        /// <summary>
        /// Site kinds start here at 20, unlike SiteType, where WindFarm is 1.
        /// </summary>
        WindFarm = 20,
        SolarFarm = 21,
        ChpPowerPlant = 22,
        HydroPowerPlant = 23,
        PrivateConsumers = 24,
        VirtualPowerPlant = 25,
        WeatherStations = 26,
        /// <summary>
        /// Meter point and group kinds, 27 to 32, sit between site and unit kinds.
        /// </summary>
        MeterPoint = 27,
        UnitGroup = 28,
        RemoteControlUnitGroup = 29,
        OnlineDataUnitGroup = 30,
        SiteMeterPointGroup = 31,
        ProductionMeterPointGroup = 32,
        NuclearPowerPlant = 33,
        NuclearTurbine = 34,
        PumpedStorage = 35,
        MiscellaneousUnitGroup = 36,
        CombinedCycleGasTurbine = 37,
        ForecastGroupMeterpointGroup = 38,
        Reservoir = 39,
        Battery = 40,
        HeatGrid = 41,
        SoilWaterTank = 42,
        SolarHeatPanel = 43,
        OutageUnitGroup = 44,
        RunOfRiver = 45,
        BioHeater = 46,
        BiomethanePlant = 47,
        BiogasUpgradingUnit = 48,
        HydroPump = 49,
        DataCenter = 50,
        TransformerStation = 51,
        ServerCluster = 52,
        VirtualUnit = 53,
        TransformerUnit = 54,
        /// <summary>
        /// 55 is skipped; ProxyUnit is 56, whereas UnitType names it Proxy with value 35.
        /// </summary>
        ProxyUnit = 56,
        HybridSite = 57
    }
}
