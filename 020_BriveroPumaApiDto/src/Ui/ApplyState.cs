namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// A "ApplyState" object.
    /// </summary>
    public enum ApplyState
    {
        /// <summary>
        /// Numbers follow declaration order, with New = 5.
        /// </summary>
        Unspecified,
        Approved,
        PendingBackOffice,
        PendingTech,
        NewDraft,
        New
    }
}
