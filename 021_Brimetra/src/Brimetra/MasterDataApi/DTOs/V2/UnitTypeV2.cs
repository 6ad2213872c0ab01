/*
 * Lists unit types with implicit numbering, so Unspecified is zero and BioHeater is thirty;
 * inserting a member shifts every later number.
 */
namespace Brimetra.MasterDataApi.DTOs.V2
{
	public enum UnitTypeV2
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
		BioHeater
	}
}
