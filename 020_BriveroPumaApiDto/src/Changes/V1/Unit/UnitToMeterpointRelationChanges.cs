using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// TransferObject for UnitToMeterpointRelationChanges
    /// </summary>
    public class UnitToMeterpointRelationChanges
    {
        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public Guid UnitID { get; set; }

        /// <summary>
        /// Gets or sets the meterpoint id.
        /// </summary>
        /// <value>The meterpoint id.</value>
        public Guid MeterpointID { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitToMeterpointRelationChanges"/> class.
        /// </summary>
        /// <param name="unitId">The unit id.</param>
        /// <param name="meterpointId">The meterpoint id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public UnitToMeterpointRelationChanges(Guid unitId, Guid meterpointId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The parameter named utc supplies ToUtc. This type has no RowID or IsDeleted, so it
            // cannot carry a row reference or a delete flag the way some sibling change types do.
            UnitID = unitId;
            MeterpointID = meterpointId;
            FromUtc = fromUtc;
            ToUtc = utc;
            // The apply dates are copied as given, and nothing here checks that from comes before
            // to.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitToMeterpointRelationChanges"/> class.
        /// </summary>
        public UnitToMeterpointRelationChanges()
        {
        }
    }
}
