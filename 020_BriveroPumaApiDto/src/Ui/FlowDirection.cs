namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Defines the two flow directions that we have. 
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
