namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Defines the metercategory of a metercode and is used in mapping meter-sequences to Balance Areas
    /// </summary>
    public enum ConsumptionCategory
    {
        /// <summary>
        /// ConsumptionCategory unspecified
        /// </summary>
        Unspecified,
        /// <summary>
        /// ConsumptionCategory FC
        /// </summary>
        FC = 4,
        /// <summary>
        /// ConsumptionCategory FQ
        /// </summary>
        FQ = 5
    }
}
