/*
 * Power units: kW is 1, and MW has no explicit value, so it is 2.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum MeasureUnit
    {
        Unspecified = 0,

        kW = 1,
        MW
    }
}
