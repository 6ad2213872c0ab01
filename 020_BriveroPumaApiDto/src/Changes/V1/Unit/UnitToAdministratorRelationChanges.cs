using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// DataTransferObject for UnitToAdministratorRelationChanges
    /// </summary>
    public class UnitToAdministratorRelationChanges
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
        /// Gets or sets the owner id.
        /// </summary>
        /// <value>The owner id.</value>
        public Guid OwnerID { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitToAdministratorRelationChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="ownerId">The owner id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from UTC.</param>
        /// <param name="applyToUtc">The apply to UTC.</param>
        public UnitToAdministratorRelationChanges(int rowId, Guid unitId, Guid ownerId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The owner id parameter fills OwnerID even though this type is an administrator
            // relation. The parameter named utc supplies ToUtc, and no date order or UTC kind is
            // enforced.
            RowID = rowId;
            UnitID = unitId;
            OwnerID = ownerId;
            FromUtc = fromUtc;
            ToUtc = utc;
            // The apply period and the validity period are separate ranges, and neither one is
            // checked against the other.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToAdministratorRelationChanges"/> class.
        /// </summary>
        public UnitToAdministratorRelationChanges()
        {
        }
    }
}
