/*
 * PC, PQ and PW keep PlanCategory's values 1 to 3.
 */
namespace Brivero.Puma.Api.Dto.V4;

public enum ProductionCategory
{
    Unspecified = 0,
    
    PC = 1,
    PQ = 2,
    PW = 3
}
