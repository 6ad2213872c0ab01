using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupEndPointIsVerifiedChanges
    /// </summary>
    public class UnitGroupEndPointIsVerifiedChanges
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
        public Guid EndPointID { get; set; }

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
        /// Gets or sets the isverified.
        /// </summary>
        /// <value>The isverified.</value>
        public bool IsVerified { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointIsVerifiedChanges"/> class.
        /// </summary>
        /// <param name="rowID">The row ID.</param>
        /// <param name="endPointID">The endpoint id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="toUtc">To Utc.</param>
        /// <param name="applyFromUTC">The apply from UTC.</param>
        /// <param name="applyToUTC">The apply to UTC.</param>
        /// <param name="isVerified">The is verified flag.</param>
        public UnitGroupEndPointIsVerifiedChanges(int rowID, Guid endPointID, DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC, bool isVerified)
        {
            // The constructor takes IsVerified as its last argument, but it is assigned here in
            // the same way as the other members. When the parameterless constructor is used, it
            // defaults to false.
            RowID = rowID;
            EndPointID = endPointID;
            FromUtc = fromUtc;
            // The validity period and the apply period are not checked for order.
            ToUtc = toUtc;
            ApplyFromUTC = applyFromUTC;
            ApplyToUTC = applyToUTC;
            IsVerified = isVerified;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointIsVerifiedChanges"/> class.
        /// </summary>
        public UnitGroupEndPointIsVerifiedChanges()
        {
        }
    }
}
