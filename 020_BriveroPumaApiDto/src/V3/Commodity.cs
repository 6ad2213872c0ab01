namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Defines the commodity of a specified balance area
    /// </summary>
    public enum Commodity
    {
        /// <summary>
        /// The product is unspecified
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// The balance area is in electricity
        /// </summary>
        Electricity = 1,
        /// <summary>
        /// The balance area is in natural gas
        /// </summary>
        Gas = 2,
        /// <summary>
        /// The balance area is in heat
        /// </summary>
        Heat = 3,
    }
}
