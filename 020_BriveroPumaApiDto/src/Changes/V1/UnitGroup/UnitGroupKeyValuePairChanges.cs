using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupKeyValuePairChanges
    /// </summary>
    public class UnitGroupKeyValuePairChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the unit group id.
        /// </summary>
        /// <value>The unit group id.</value>
        public Guid UnitGroupID { get; set; }

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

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
        /// Initializes a new instance of the <see cref="UnitGroupKeyValuePairChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="unitGroupId">The unit group id.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public UnitGroupKeyValuePairChanges(int rowId, Guid unitGroupId, string key, string value, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // Key and Value are stored as given, so null or duplicate keys are not rejected here.
            // The parameter named utc supplies ToUtc.
            RowID = rowId;
            UnitGroupID = unitGroupId;
            Key = key;
            Value = value;
            FromUtc = fromUtc;
            // The validity period limits when the pair holds, and the apply period is stored
            // separately.
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupKeyValuePairChanges"/> class.
        /// </summary>
        public UnitGroupKeyValuePairChanges()
        {
        }
    }
}
