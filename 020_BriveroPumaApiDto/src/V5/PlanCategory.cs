/*
 * Same PC to FQ members, with values 1 to 5, as V4.
 */
namespace Brivero.Puma.Api.Dto.V5;

public enum PlanCategory
{
    Unspecified = 0,
    
    PC = 1,
    PQ = 2,
    PW = 3,
    FC = 4,
    FQ = 5
}
