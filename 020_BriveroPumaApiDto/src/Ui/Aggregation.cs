/*
 * An aggregation choice where None is 0 and Sum is 1.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum Aggregation
    {
        None,
        Sum
    }
}
