using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// A data transfer object for a UnitModelRelation.
    /// </summary>
    public class UnitToUnitModelRelationChanges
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
        /// Gets or sets the unit model id.
        /// </summary>
        /// <value>The unit model id.</value>
        public Guid UnitModelID { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitToUnitModelRelationChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="unitModelId">The unit model id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply start time UTC.</param>
        /// <param name="applyToUtc">The apply end time UTC.</param>
        public UnitToUnitModelRelationChanges(int rowId, Guid unitId, Guid unitModelId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The parameter named utc supplies ToUtc. The validity period and the apply period are
            // stored without checking that one lies within the other.
            RowID = rowId;
            UnitID = unitId;
            UnitModelID = unitModelId;
            FromUtc = fromUtc;
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToUnitModelRelationChanges"/> class.
        /// </summary>
        public UnitToUnitModelRelationChanges()
        {
        }
    }
}
