/*
 * Values 0 to 2 in the order listed. All is 0 and therefore the default.
 */
namespace ExternalForecastApi.Dto
{
    public enum EDataPointsToReturn
    {
        All, FromLatestForecastOnly, None
    }
}
