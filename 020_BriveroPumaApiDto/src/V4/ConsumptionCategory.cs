/*
 * As in V3, FC and FQ keep PlanCategory's values 4 and 5.
 */
namespace Brivero.Puma.Api.Dto.V4;

public enum ConsumptionCategory
{
    Unspecified = 0,

    FC = 4,
    FQ = 5
}
