using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// This class is the change record for a unit's relation to an owner. Its members match
    /// UnitToAdministratorRelationChanges one for one, so the two types cannot be told apart by
    /// their shape alone.
    /// </summary>
    public class UnitToOwnerRelationChanges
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
        /// Initializes a new instance of the <see cref="UnitToOwnerRelationChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="ownerId">The owner id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from UTC.</param>
        /// <param name="applyToUtc">The apply to UTC.</param>
        public UnitToOwnerRelationChanges(int rowId, Guid unitId, Guid ownerId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The parameter named utc supplies ToUtc. The ids are Guids, so an id that is left
            // unset becomes Guid.Empty rather than null, and the dates are not checked for order.
            RowID = rowId;
            UnitID = unitId;
            OwnerID = ownerId;
            FromUtc = fromUtc;
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToOwnerRelationChanges"/> class.
        /// </summary>
        public UnitToOwnerRelationChanges()
        {
        }
    }
}
