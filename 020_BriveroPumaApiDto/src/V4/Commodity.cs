/*
 * Commodity kinds are Electricity, Gas or Heat; zero means unspecified.
 */
namespace Brivero.Puma.Api.Dto.V4;

public enum Commodity
{
    Unspecified = 0,
    
    Electricity = 1,
    Gas = 2,
    Heat = 3
}
