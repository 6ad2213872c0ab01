using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupEndPointDataIDChanges
    /// </summary>
    public class UnitGroupEndPointDataIDChanges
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
        /// Gets or sets the data id.
        /// </summary>
        /// <value>The data id.</value>
        public string DataID { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitGroupEndPointDataIDChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="endPointId">The endpoint id.</param>
        /// <param name="dataId">The data id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public UnitGroupEndPointDataIDChanges(int rowId, Guid endPointId, string dataId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The parameter named utc supplies ToUtc. DataID is a string with no check, so it may
            // be null or empty.
            RowID = rowId;
            EndPointID = endPointId;
            DataID = dataId;
            FromUtc = fromUtc;
            // The validity period is not checked for order.
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointDataIDChanges"/> class.
        /// </summary>
        public UnitGroupEndPointDataIDChanges()
        {
        }
    }
}
