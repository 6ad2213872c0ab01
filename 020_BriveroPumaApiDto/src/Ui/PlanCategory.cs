namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Defines the plan-category of a metering code and is used in mapping meter-sequences to Balance Areas.
    /// </summary>
    public enum PlanCategory
    {
        /// <summary>
        /// PlanCategory unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// PlanCategory PC.
        /// </summary>
        PC,
        /// <summary>
        /// PlanCategory PQ.
        /// </summary>
        PQ,
        /// <summary>
        /// PlanCategory PW
        /// </summary>
        PW,
        /// <summary>
        /// PlanCategory FC
        /// </summary>
        FC,
        /// <summary>
        /// PlanCategory FQ
        /// </summary>
        FQ
    }
}
