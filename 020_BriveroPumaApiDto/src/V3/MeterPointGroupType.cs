namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// The name Unspcified is kept as spelled because renaming an enum member breaks callers that
    /// parse it by name.
    /// </summary>
    public enum MeterPointGroupType
    {
        /// <summary>
        /// Unknown source
        /// <remarks>Mapped value: Meaning unspecified?</remarks>
        /// </summary>
        Unspcified = 0,
        /// <summary>
        /// Production site
        /// </summary>
        Site = 1,
        /// <summary>
        /// Production from a group of sites
        /// </summary>
        ProductionGroup= 2,
        /// <summary>
        /// Regulation tag containing the sum of units
        /// </summary>
        RegulationGroup= 3,
        /// <summary>
        /// Forecast group containing forecast calc
        /// </summary>
        ForecastGroup = 4
    }
}
