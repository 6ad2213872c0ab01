/*
 * Site kinds 1 to 12 with zero unspecified, as in V3; AssetType numbers them differently, e.g.
 * HybridSite 57 instead of 12.
 */
namespace Brivero.Puma.Api.Dto.V4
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
