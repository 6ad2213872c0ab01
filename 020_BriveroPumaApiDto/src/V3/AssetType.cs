/*
 * Asset types covering units, sites, meter points and unit or meter point groups in one list.
 * Every member up to TransformerUnit takes its value implicitly, so WindTurbine is 1, WindFarm 20,
 * MeterPoint 27 and TransformerUnit 54, and inserting a member before TransformerUnit shifts all
 * later values.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum AssetType
    {
        Unspecified,

        WindTurbine,
        SolarPanelGroup,
        HydroTurbine,
        SteamTurbine,
        GasTurbine,
        GasEngine,
        GasBoiler,
        ElectricBoiler,
        DieselGenerator,
        DieselBoiler,
        ExternalHeatSource,
        CoalSteamTurbine,
        BioSteamTurbine,
        HeatPump,
        BioGasEngine,
        BioGasTank,
        PrivateConsumer,
        AccumulationTank,
        WeatherStation,
        WindFarm,
        SolarFarm,
        ChpPowerPlant,
        HydroPowerPlant,
        PrivateConsumers,
        VirtualPowerPlant,
        WeatherStations,
        MeterPoint,
        UnitGroup,
        RemoteControlUnitGroup,
        OnlineDataUnitGroup,
        SiteMeterPointGroup,
        ProductionMeterPointGroup,
        NuclearPowerPlant,
        NuclearTurbine,
        PumpedStorage,
        MiscellaneousUnitGroup,
        CombinedCycleGasTurbine,
        ForecastGroupMeterpointGroup,
        Reservoir,
        Battery,
        HeatGrid,
        SoilWaterTank,
        SolarHeatPanel,
        OutageUnitGroup,
        RunOfRiver,
        BioHeater,
        BiomethanePlant,
        BiogasUpgradingUnit,
        HydroPump,
        DataCenter,
        TransformerStation,
        ServerCluster,
        VirtualUnit,
        TransformerUnit,
        /// <summary>
        /// Fixed explicitly at 56, so no member has 55. ProxyUnit keeps 56 even if members are
        /// added above it, but enough additions would give an implicit member the same value.
        /// </summary>
        ProxyUnit = 56,

    }
}
