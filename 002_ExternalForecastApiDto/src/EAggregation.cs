/*
 * Two aggregation choices: None is 0 and the default, Sum is 1.
 */
namespace ExternalForecastApi.Dto
{
    public enum EAggregation
    {
        None,
        Sum
    }
}
