/*
 * Union of ProductionCategory 1 to 3 and ConsumptionCategory 4 and 5, under shared names and
 * values.
 */
namespace Brivero.Puma.Api.Dto.V4;

public enum PlanCategory
{
    Unspecified = 0,
    
    PC = 1,
    PQ = 2,
    PW = 3,
    FC = 4,
    FQ = 5
}
