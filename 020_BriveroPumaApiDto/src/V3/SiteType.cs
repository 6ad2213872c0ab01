/*
 * Site kinds numbered 1 to 12, with zero unspecified. V4 AssetType gives these site names other
 * numbers; for example, WindFarm is 20 there.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum SiteType
    {
        Unspecified = 0,

        WindFarm = 1,
        SolarFarm = 2,
        ChpPowerPlant = 3,
        HydroPowerPlant = 4,
        PrivateConsumers = 5,
        VirtualPowerPlant = 6,
        WeatherStations = 7,
        NuclearPowerPlant = 8,
        BiomethanePlant = 9,
        DataCenter = 10,
        TransformerStation = 11,
        HybridSite = 12
    }
}
