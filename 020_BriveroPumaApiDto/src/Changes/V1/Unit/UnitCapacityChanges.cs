using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// TransferObject for UnitCapacityChanges
    /// </summary>
    public class UnitCapacityChanges
    {
        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public Guid UnitID { get; set; }

        /// <summary>
        /// Gets or sets the capacity.
        /// </summary>
        /// <value>The capacity.</value>
        public double Capacity { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitCapacityChanges"/> class.
        /// </summary>
        /// <param name="unitId">The unit id.</param>
        /// <param name="capacity">The capacity.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from UTC.</param>
        /// <param name="applyToUtc">The apply to UTC.</param>
        public UnitCapacityChanges(Guid unitId, double capacity, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The constructor parameter named utc supplies ToUtc, and the value is copied without
            // checking that it comes after fromUtc. Capacity is stored as given, so zero, negative
            // or NaN values pass through unchanged.
            UnitID = unitId;
            Capacity = capacity;
            FromUtc = fromUtc;
            ToUtc = utc;
            // The apply period is stored separately from the validity period, and the two are not
            // compared here.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitCapacityChanges"/> class.
        /// </summary>
        public UnitCapacityChanges()
        {
        }
    }
} 
