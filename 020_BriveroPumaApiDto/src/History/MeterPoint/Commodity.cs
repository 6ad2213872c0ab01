/*
 * Names commodities with implicit values, Unspecified 0 through Heat 3.
 */
namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public enum Commodity
    {
        Unspecified,
        Electricity,
        Gas,
        Heat
    }
}
