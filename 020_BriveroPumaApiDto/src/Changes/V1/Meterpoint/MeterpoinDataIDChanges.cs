using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// DataTransferObject for MeterpoinDataIDChanges
    /// </summary>
    public class MeterpoinDataIDChanges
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
        /// Gets or sets the data id.
        /// </summary>
        /// <value>The data id.</value>
        public string DataID { get; set; }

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
        /// Initializes a new instance of the <see cref="MeterpoinDataIDChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="meterpointId">The meterpoint id.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">Untill utc.</param>
        /// <param name="dataId">The data id.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public MeterpoinDataIDChanges(int rowId, Guid meterpointId, DateTime fromUtc, DateTime utc, string dataId, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // The argument order here differs from the property order: the validity period comes
            // before dataId, so positional callers must follow the signature. The parameter named
            // utc supplies ToUtc.
            RowID = rowId;
            MeterpointID = meterpointId;
            FromUtc = fromUtc;
            ToUtc = utc;
            // DataID may be null or empty, and nothing here checks it.
            DataID = dataId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpoinDataIDChanges"/> class.
        /// </summary>
        public MeterpoinDataIDChanges()
        {
        }
    }
}
