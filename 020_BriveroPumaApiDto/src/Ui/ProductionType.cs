/*
 * Production types numbered implicitly from Unspecified 0 to Battery 16; a member inserted
 * mid-list would shift every later value by one.
 */
namespace Brivero.Puma.Api.Dto.Ui
{

    public enum ProductionType
    {
        Unspecified,
        Wind,
        Solar,
        CHP,
        Hydro,
        PrivateConsumption,
        VirtualPowerPlant,
        PrivateProduction,
        WeatherStation,
        Nuclear,
        Biomethane,
        DataCenter,
        GridConsumption,
        OwnConsumption,
        WholeSaleHourly,
        WholeSaleProfiled,
        Battery
    }
}
