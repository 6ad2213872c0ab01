namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// A "RelationChange" object.
    /// </summary>
    public enum RelationChange
    {
        /// <summary>
        /// Unspecified is 0, and Add, Move and Remove follow as 1 to 3.
        /// </summary>
        Unspecified,
        /// <summary>
        /// Add if there wasn't a relation before. 
        /// </summary>
        Add,
        /// <summary>
        /// Handles a movement within the same relation. Typically between different balancearea types.
        /// </summary>
        Move,
        /// <summary>
        /// Remove when no relations after a specific datetime.
        /// </summary>
        Remove
    }
}
