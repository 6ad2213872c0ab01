/*
 * Responsibility types numbered implicitly; Full comes first, so a default value of this enum
 * means Full.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum BalancingResponsibilityType
    {
        Full,
        OTC,
        ImbalanceOnly,
        Subcontracted,
        None,
        SubcontractedSpotOnly,
        ExternalNomination,
        ProductionToImbalance
    }
}
