/*
 * TSO or DSO with zero unspecified; the values match the V3 and V5 enums.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum SystemOperatorType
    {
        Unspecified = 0,

        TSO = 1,
        DSO = 2
    }
}
