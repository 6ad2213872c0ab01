/*
 * Operator kind, TSO or DSO, with zero as the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum SystemOperatorType
    {
        Unspecified = 0,

        TSO = 1,
        DSO = 2
    }
}
