/*
 * Plan categories joining ProductionCategory's values 1 to 3 and ConsumptionCategory's values 4
 * and 5.
 */
namespace Brivero.Puma.Api.Dto.V3;

public enum PlanCategory
{
    Unspecified = 0,
    
    PC = 1,
    PQ = 2,
    PW = 3,
    FC = 4,
    FQ = 5
}
