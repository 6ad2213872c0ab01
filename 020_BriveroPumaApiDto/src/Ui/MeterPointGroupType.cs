/*
 * Group types where the obsolete Unspcified and Unspecified both equal 0, and Site follows as 1.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum MeterPointGroupType
    {
        [System.Obsolete("Contains typo in key, use MeterPointGroupType.Unspecified instead")]
        Unspcified,
        Unspecified = 0,
        Site,
        ProductionGroup,
        RegulationGroup,
        ForecastGroup
    }
}
