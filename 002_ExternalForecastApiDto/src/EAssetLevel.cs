/*
 * Asset levels numbered 0 to 4, from Unspecified up to Total.
 */
namespace ExternalForecastApi.Dto
{
    public enum EAssetLevel
    {
        Unspecified,
        MeterPoint,
        Site,
        ProductionGroup,
        Total
    }
}
