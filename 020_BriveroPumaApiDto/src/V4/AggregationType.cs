/*
 * Same members and values as Aggregation: None is 0 and Sum is 1.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum AggregationType
    {
        None,
        Sum,
    }
}
