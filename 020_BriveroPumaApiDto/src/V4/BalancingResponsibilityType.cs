/*
 * Balancing responsibility kinds; Full is zero, so an unassigned value means Full, not None.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum BalancingResponsibilityType
    {
        Full = 0,
        OTC = 1,
        ImbalanceOnly = 2,
        Subcontracted = 3,
        None = 4,
        SubcontractedSpotOnly = 5,
        ExternalNomination = 6,
        ProductionToImbalance = 7
    }
}
