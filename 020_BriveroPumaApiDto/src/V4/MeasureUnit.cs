/*
 * kW is 1 and MW takes the implicit 2; V5 renumbers both.
 */
namespace Brivero.Puma.Api.Dto.V4;

public enum MeasureUnit
{
    Unspecified = 0,
    
    kW = 1,
    MW
}
