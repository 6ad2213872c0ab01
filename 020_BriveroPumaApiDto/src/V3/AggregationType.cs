/*
 * Two members, None 0 and Sum 1, matching the V3 Aggregation.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum AggregationType
    {
        None,
        Sum
    }
}
