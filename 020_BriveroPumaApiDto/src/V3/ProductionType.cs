/*
 * Production and consumption kinds numbered 1 to 16, with zero as the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum ProductionType
    {
        Unspecified = 0,

        Wind = 1,
        Solar = 2,
        CHP = 3,
        Hydro = 4,
        PrivateConsumption = 5,
        VirtualPowerPlant = 6,
        PrivateProduction = 7,
        WeatherStation = 8,
        /// <summary>
        /// Numbers differ from SiteType for similar names: Nuclear is 9 here, while
        /// NuclearPowerPlant is 8 there.
        /// </summary>
        Nuclear = 9,
        Biomethane = 10,
        DataCenter = 11,
        GridConsumption = 12,
        OwnConsumption = 13,
        WholeSaleHourly = 14,
        WholeSaleProfiled = 15,
        Battery = 16
    }
}
