namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Defines the plan-category of a metering code and is used in mapping meter-sequences to Balance Areas.
    /// </summary>
    public enum ProductionCategory
    {
        /// <summary>
        /// ProductionCategory unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// ProductionCategory PC.
        /// </summary>
        PC,
        /// <summary>
        /// ProductionCategory PQ.
        /// </summary>
        PQ,
        /// <summary>
        /// ProductionCategory PW
        /// </summary>
        PW,
    }
}
