namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Specifies the type of updates <see cref="RemitDerateSubscription"/>.
    /// </summary>
    public enum DerateUpdateType
    {
        /// <summary>
        /// DerateUpdateType unspecified.
        /// </summary>
        Unspecified,

        /// <summary>
        /// DerateUpdateType Live.
        /// </summary>
        Live,

        /// <summary>
        /// DerateUpdateType Historical.
        /// </summary>
        Historical
    }
}
