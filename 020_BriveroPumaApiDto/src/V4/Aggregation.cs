/*
 * None and Sum take the implicit values 0 and 1, so None is the default.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum Aggregation
    {
        None,
        Sum,
    }
}
