namespace Brivero.Puma.Api.Dto.Orca.V1
{
    /// <summary>
    /// The possible values FlowDirection can have. This field defines the flow of commodity.
    /// </summary>
    public enum FlowDirection
    {
        /// <summary>
        /// The flow direction is Unspecified
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// The flow direction is Producing
        /// </summary>
        Producing = 1,
        /// <summary>
        /// The flow direction is Consuming
        /// </summary>
        Consuming = 2,
    }
}
