using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// TransferObject for UnitReferenceIdChanges
    /// </summary>
    public class UnitReferenceIdChanges
    {
        /// <summary>
        /// Gets or sets the reference id
        /// </summary>
        /// <value>The reference id</value>
        public string ReferenceID { get; set; }
        
        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public Guid UnitID { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitReferenceIdChanges"/> class.
        /// </summary>
        /// <param name="referenceId">The reference id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="toUtc">To Utc.</param>
        /// <param name="applyFromUTC">The apply from UTC.</param>
        /// <param name="applyToUTC">The apply to UTC.</param>
        public UnitReferenceIdChanges(string referenceId, Guid unitId, DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC)
        {
            // The reference id string is stored as given, so null, empty or duplicate values are
            // not rejected here. The validity and apply periods are copied without checking their
            // order.
            ReferenceID = referenceId;
            UnitID = unitId;
            FromUtc = fromUtc;
            ToUtc = toUtc;
            ApplyFromUTC = applyFromUTC;
            ApplyToUTC = applyToUTC;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitReferenceIdChanges"/> class.
        /// </summary>
        public UnitReferenceIdChanges()
        {
        }
    }
}
