/*
 * The same two members and values as Aggregation: None 0, Sum 1.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum AggregationType
    {
        None,
        Sum
    }
}
