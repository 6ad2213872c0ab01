using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupEndPointInterfaceIDChanges
    /// </summary>
    public class UnitGroupEndPointInterfaceIDChanges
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
        /// Gets or sets the interface id.
        /// </summary>
        /// <value>The interface id.</value>
        public int InterfaceID { get; set; }
       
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
        /// Initializes a new instance of the <see cref="UnitGroupEndPointInterfaceIDChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="endPointId">The endpoint id.</param>
        /// <param name="interfaceId">The interface id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public UnitGroupEndPointInterfaceIDChanges(int rowId, Guid endPointId, int interfaceId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // InterfaceID is an int and is not checked against any set of values. The parameter
            // named utc supplies ToUtc.
            RowID = rowId;
            EndPointID = endPointId;
            InterfaceID = interfaceId;
            FromUtc = fromUtc;
            ToUtc = utc;
            // The apply period is copied as given, with no check on its order.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointInterfaceIDChanges"/> class.
        /// </summary>
        public UnitGroupEndPointInterfaceIDChanges()
        {
        }
    }
}
