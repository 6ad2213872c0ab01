using System;

namespace Brivero.Puma.Api.Dto.V4
{
    /// <summary>
    /// Two names share 0. Parsing either name gives 0, and formatting 0 as text may yield the
    /// obsolete one.
    /// </summary>
    public enum MeterPointGroupType
    {
        /// <summary>
        /// Unknown source
        /// <remarks>Mapped value: Meaning unspecified?</remarks>
        /// </summary>
        [Obsolete("Contains typo in key, use MeterPointGroupType.Unspecified instead")]
        Unspcified = 0,

        Unspecified = 0,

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
