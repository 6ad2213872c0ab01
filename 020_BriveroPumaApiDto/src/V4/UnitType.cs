namespace Brivero.Puma.Api.Dto.V4
{
    /// <summary>
    /// Same codes as V3 and V5 UnitType.
    /// </summary>
    public enum UnitType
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
        NuclearTurbine = 20,
        PumpedStorage = 21,
        CombinedCycleGasTurbine = 22,
        Reservoir = 23,
        Battery = 24,
        RunOfRiver = 25,
        HydroPump = 26,
        HeatGrid = 27,
        SoilWaterTank = 28,
        SolarHeatPanel = 29,
        BioHeater = 30,
        BiogasUpgradingUnit = 31,
        ServerCluster = 32,
        VirtualUnit = 33,
        TransformerUnit = 34,
        Proxy = 35
    }
}
