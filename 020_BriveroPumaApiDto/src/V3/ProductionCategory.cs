/*
 * Production categories whose values 1 to 3 match the same names in PlanCategory.
 */
namespace Brivero.Puma.Api.Dto.V3;

public enum ProductionCategory
{
    Unspecified = 0,
    
    PC = 1,
    PQ = 2,
    PW = 3
}
