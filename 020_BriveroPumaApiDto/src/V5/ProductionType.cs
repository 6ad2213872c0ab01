/*
 * Production and consumption kinds 1 to 16 with zero unspecified, value for value equal to the V3
 * and V4 enums.
 */
namespace Brivero.Puma.Api.Dto.V5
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
        Nuclear = 9,
        Biomethane = 10,
        DataCenter = 11,
	    GridConsumption = 12,
	    OwnConsumption = 13,
        WholeSaleHourly = 14,
        WholeSaleProfiled = 15,
        /// <summary>
        /// As in V4, Battery is 16 here while UnitType uses 24.
        /// </summary>
        Battery = 16
    }
}
