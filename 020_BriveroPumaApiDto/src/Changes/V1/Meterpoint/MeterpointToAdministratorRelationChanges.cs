using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// DataTransferObject for MeterpointToAdministratorRelationChanges
    /// </summary>
    public class MeterpointToAdministratorRelationChanges
    {
        /// <summary>
        /// Gets or sets the administrator id.
        /// </summary>
        /// <value>The administrator id.</value>
        public Guid AdministratorID { get; set; }

        /// <summary>
        /// Gets or sets the meterpoint id.
        /// </summary>
        /// <value>The meterpoint id.</value>
        public Guid MeterpointID { get; set; }

        /// <summary>
        /// Gets or sets the valid from UTC.
        /// </summary>
        /// <value>The valid from UTC.</value>
        public DateTime FromUTC { get; set; }

        /// <summary>
        /// Gets or sets the valid to UTC.
        /// </summary>
        /// <value>The valid to UTC.</value>
        public DateTime ToUTC { get; set; }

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
        /// Initializes a new instance of the <see cref="MeterpointToAdministratorRelationChanges"/> class.
        /// </summary>
        /// <param name="administratorId">The administrator id.</param>
        /// <param name="meterpointId">The meterpoint id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="toUtc">To utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public MeterpointToAdministratorRelationChanges(Guid administratorId, Guid meterpointId, DateTime fromUtc, DateTime toUtc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The constructor parameters are named fromUtc and toUtc, but they fill FromUTC and
            // ToUTC, which use the upper-case spelling. This differs from most sibling types, and
            // JSON clients see it.
            AdministratorID = administratorId;
            MeterpointID = meterpointId;
            FromUTC = fromUtc;
            ToUTC = toUtc;
            // The apply period is copied without checking it against the validity period.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointToAdministratorRelationChanges"/> class.
        /// </summary>
        public MeterpointToAdministratorRelationChanges()
        {
        }
    }
}
