using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupEndPointBaseDataChanges
    /// </summary>
    public class UnitGroupEndPointBaseDataChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the endpoint id.
        /// </summary>
        /// <value>The endpoint id.</value>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the unit group id.
        /// </summary>
        /// <value>The unit group id.</value>
        public Guid UnitGroupID { get; set; }

        /// <summary>
        /// Gets or sets the action id.
        /// </summary>
        /// <value>The action id.</value>
        public int ActionID { get; set; }

        /// <summary>
        /// Gets or sets the endpoint type id.
        /// </summary>
        /// <value>The endpoint type id.</value>
        public int TypeID { get; set; }
        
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
        /// Initializes a new instance of the <see cref="UnitGroupEndPointBaseDataChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="id">The id.</param>
        /// <param name="unitGroupId">The unit group id.</param>
        /// <param name="actionId">The action id.</param>
        /// <param name="typeId">The type id.</param>
        /// <param name="applyFromUtc">The apply start time UTC.</param>
        /// <param name="applyToUtc">The apply end time UTC.</param>
        public UnitGroupEndPointBaseDataChanges(int rowId, Guid id, Guid unitGroupId, int actionId, int typeId, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // ActionID and TypeID are plain ints and are not checked against any set of values.
            // This type has only an apply period and no validity period.
            RowID = rowId;
            ID = id;
            // UnitGroupID links this endpoint to its group; nothing here checks that the group
            // exists.
            UnitGroupID = unitGroupId;
            ActionID = actionId;
            TypeID = typeId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointBaseDataChanges"/> class.
        /// </summary>
        public UnitGroupEndPointBaseDataChanges()
        {
        }
    }
}
