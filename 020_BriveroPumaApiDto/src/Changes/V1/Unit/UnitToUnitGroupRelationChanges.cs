using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// TransferObject for UnitToUnitGroupRelationChanges
    /// </summary>
    public class UnitToUnitGroupRelationChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public Guid UnitID { get; set; }

        /// <summary>
        /// Gets or sets the unit group id.
        /// </summary>
        /// <value>The unit group id.</value>
        public Guid UnitGroupID { get; set; }

        /// <summary>
        /// Gets or sets the valid from utc.
        /// </summary>
        /// <value>The valid from utc.</value>
        public DateTime FromUtc { get; set; }

        /// <summary>
        /// Gets or sets the valid to utc.
        /// </summary>
        /// <value>The valid to utc.</value>
        public DateTime ToUtc { get; set; }

        /// <summary>
        /// Gets or sets the apply from utc.
        /// </summary>
        /// <value>The apply from utc.</value>
        public DateTime ApplyFromUTC { get; set; }

        /// <summary>
        /// Gets or sets the apply to utc.
        /// </summary>
        /// <value>The apply to utc.</value>
        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this relation is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToUnitGroupRelationChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="unitGroupId">The unit group id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        /// <param name="isDeleted">if set to <c>true</c> [is deleted].</param>
        public UnitToUnitGroupRelationChanges(int rowId, Guid unitId, Guid unitGroupId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc, bool isDeleted)
        {
            // IsDeleted is the last constructor argument and the only flag here, so a removed unit
            // group membership is sent as a change row. The parameter named utc supplies ToUtc.
            RowID = rowId;
            UnitID = unitId;
            UnitGroupID = unitGroupId;
            FromUtc = fromUtc;
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
            // When the parameterless constructor is used, IsDeleted defaults to false, so a
            // deletion must be set explicitly.
            IsDeleted = isDeleted;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToUnitGroupRelationChanges"/> class.
        /// </summary>
        public UnitToUnitGroupRelationChanges()
        {
        }
    }
}
