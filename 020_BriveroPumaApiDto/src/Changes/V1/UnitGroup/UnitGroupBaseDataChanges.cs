using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// A data transfer object representing the base data for a unit group.
    /// </summary>
    public class UnitGroupBaseDataChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the unit group ID.
        /// </summary>
        /// <value>The unit group ID.</value>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the unit group type ID.
        /// </summary>
        /// <value>The unit group type ID.</value>
        public int UnitGroupTypeID { get; set; }

        /// <summary>
        /// Gets or sets the apply from UTC.
        /// </summary>
        /// <value>The apply from utc.</value>
        public DateTime ApplyFromUTC { get; set; }
        
        /// <summary>
        /// Gets or sets the apply to UTC.
        /// </summary>
        /// <value>The apply to UTC.</value>
        public DateTime ApplyToUTC { get; set; }
        
        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the unit group is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupBaseDataChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="id">The id.</param>
        /// <param name="unitGroupTypeId">The unit group type id.</param>
        /// <param name="applyFromUtc">The apply start time UTC.</param>
        /// <param name="applyToUtc">The apply end time UTC.</param>
        /// <param name="name">The name.</param>
        /// <param name="isDeleted">If set to <c>true</c> [is deleted].</param>
        public UnitGroupBaseDataChanges(int rowId, Guid id, int unitGroupTypeId, DateTime applyFromUtc, DateTime applyToUtc, string name, bool isDeleted)
        {
            // This type has only an apply period and no validity period, unlike the relation
            // types. UnitGroupTypeID is a plain int with no check on its range.
            RowID = rowId;
            ID = id;
            UnitGroupTypeID = unitGroupTypeId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
            // Name is stored under a property called Name even though its summary describes it as
            // the display name. The string may be null.
            Name = name;
            // IsDeleted defaults to false when the parameterless constructor is used.
            IsDeleted = isDeleted;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupBaseDataChanges"/> class.
        /// </summary>
        public UnitGroupBaseDataChanges()
        {
        }
    }
}
