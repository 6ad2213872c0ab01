using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// DataTransferObject for MeterpointBalancingPeriodChanges
    /// </summary>
    public class MeterpointBalancingPeriodChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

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
        /// Gets or sets a value indicating whether this information is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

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
        /// Gets or sets the factor.
        /// </summary>
        /// <value>The factor.</value>
        public decimal Factor { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointBalancingPeriodChanges"/> class.
        /// </summary>
        /// <param name="rowID">The row id.</param>
        /// <param name="meterpointID">The meterpoint id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="toUtc">To utc.</param>
        /// <param name="isDeleted">True if data is deleted.</param>
        /// <param name="applyFromUTC">The apply from utc.</param>
        /// <param name="applyToUTC">The apply to utc.</param>
        /// <param name="factor">The factor.</param>
        public MeterpointBalancingPeriodChanges(int rowID, Guid meterpointID, DateTime fromUtc, DateTime toUtc, bool isDeleted, DateTime applyFromUTC, DateTime applyToUTC, decimal factor)
        {
            // Factor is a decimal and keeps its exact base-10 form; it has no range check.
            // IsDeleted comes before the apply dates in the argument list.
            RowID = rowID;
            MeterpointID = meterpointID;
            FromUtc = fromUtc;
            ToUtc = toUtc;
            // When the parameterless constructor is used, IsDeleted defaults to false.
            IsDeleted = isDeleted;
            ApplyFromUTC = applyFromUTC;
            ApplyToUTC = applyToUTC;
            Factor = factor;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointBalancingPeriodChanges"/> class.
        /// </summary>
        public MeterpointBalancingPeriodChanges()
        {
        }
    }
}
