/*
 * Group types with implicit values; the first member, spelled Unspcified, is 0.
 */
namespace Brivero.Puma.Api.Dto.History.MeterPointGroup
{
    public enum MeterPointGroupType
    {
        Unspcified,
        Site,
        ProductionGroup,
        RegulationGroup,
        ForecastGroup
    }
}
