namespace Brivero.Puma.Api.Dto.Ui
{
    public enum UnitType
    {
        Unspecified,
        /// <summary>
        /// Numbers follow declaration order and do not match AssetType. For example, NuclearTurbine
        /// is 20 here but 34 in AssetType, so the two cannot be converted by number. VirtualUnit is
        /// 33, TransformerUnit 34 and Proxy 35.
        /// </summary>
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
        BiogasEngine,
        BiogasTank,
        PrivateConsumer,
        AccumulationTank,
        WeatherStation,
        NuclearTurbine,
        PumpedStorage,
        CombinedCycleGasTurbine,
        Reservoir,
        Battery,
        RunOfRiver,
        HydroPump,
        HeatGrid,
        SoilWaterTank,
        SolarHeatPanel,
        BioHeater,
        BiogasUpgradingUnit,
        ServerCluster,
        /// <summary>
        /// A unit type only used by Orca to represent balance related in-houses units. Not for commercial purpose.
        /// </summary>
        VirtualUnit,
        /// <summary>
        /// A unit type only used by Orca to represent cross-border connections to ensure we track capcities on net-transfer limits. Not for commercial purpose.
        /// </summary>
        TransformerUnit,
        /// <summary>
        ///  A unit type only used by Orca to represent complex profiled nomination networks to PPs and between CBS clients. Not for commercial purpose.
        /// </summary>
        Proxy
    }
}
