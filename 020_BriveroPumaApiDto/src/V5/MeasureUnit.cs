/*
 * kW is 34 and MW is 10, unlike V4's 1 and 2.
 */
namespace Brivero.Puma.Api.Dto.V5;

public enum MeasureUnit
{
    Unspecified = 0,
    
    kW = 34,
    MW = 10
}
