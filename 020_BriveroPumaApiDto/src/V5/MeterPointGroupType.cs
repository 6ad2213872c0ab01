namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// 0 keeps the misspelled name only, with no correctly spelled alias as in V4.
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
