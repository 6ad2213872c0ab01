namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Specifies the type of changes trough objects.
    /// </summary>
    public enum ChangeAction
    {
        /// <summary>
        /// ChangeAction unspecified
        /// </summary>
        Unspecified,
        /// <summary>
        /// ChangeAction defines Add.
        /// </summary>
        Add,
        /// <summary>
        /// ChangeAction defines Update.
        /// </summary>
        Update,
        /// <summary> 
        /// ChangeAction defines the deletion of a single attribute or a collection of deleted attributes
        /// </summary>
        Delete
    }
}
