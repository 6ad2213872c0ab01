/*
 * None is 0 and Sum is 1 by implicit numbering, so None is the default.
 */
namespace Brivero.Puma.Api.Dto.V5
{
    public enum Aggregation
    {
        None,
        Sum,
    }
}
