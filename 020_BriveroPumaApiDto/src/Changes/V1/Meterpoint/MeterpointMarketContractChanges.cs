using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// DataTransferObject for MeterpointMarketContractChanges
    /// </summary>
    public class MeterpointMarketContractChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the meterpoint id.
        /// </summary>
        /// <value>The meterpoint id.</value>
        public Guid MeterpointID { get; set; }
        
        /// <summary>
        /// Gets or sets the market id.
        /// </summary>
        /// <value>The market id.</value>
        public int MarketID { get; set; }

        /// <summary>
        /// Gets or sets the currency id.
        /// </summary>
        /// <value>The currency id.</value>
        public int CurrencyID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether special regulation.
        /// </summary>
        /// <value><c>true</c> if special regulation; otherwise, <c>false</c>.</value>
        public bool IsSpecialRegulation { get; set; }

        /// <summary>
        /// Gets or sets the up price.
        /// </summary>
        /// <value>The up price.</value>
        public double UpPrice { get; set; }

        /// <summary>
        /// Gets or sets the down price.
        /// </summary>
        /// <value>The down price.</value>
        public double DownPrice { get; set; }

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
        /// Gets or sets a value indicating whether is deleted.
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
        /// Initializes a new instance of the <see cref="MeterpointMarketContractChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="id">The id.</param>
        /// <param name="meterpointId">The meterpoint id.</param>
        /// <param name="marketId">The market id.</param>
        /// <param name="currencyId">The currency id.</param>
        /// <param name="isSpecialRegulation">If set to <c>true</c> [is special regulation].</param>
        /// <param name="upPrice">The up price.</param>
        /// <param name="downPrice">The down price.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="utc">To Utc.</param>
        /// <param name="isDeleted">If set to <c>true</c> [is deleted].</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public MeterpointMarketContractChanges(int rowId, Guid id, Guid meterpointId, int marketId, int currencyId, bool isSpecialRegulation, double upPrice, double downPrice, DateTime fromUtc, DateTime utc, bool isDeleted, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // UpPrice and DownPrice are doubles, have no check on their sign, and are not compared
            // with each other. MarketID and CurrencyID are plain ints with no check on their
            // values.
            RowID = rowId;
            ID = id;
            MeterpointID = meterpointId;
            MarketID = marketId;
            CurrencyID = currencyId;
            // IsSpecialRegulation and IsDeleted are bool arguments set apart in the list, so the
            // order of arguments matters for positional callers.
            IsSpecialRegulation = isSpecialRegulation;
            UpPrice = upPrice;
            DownPrice = downPrice;
            FromUtc = fromUtc;
            // The parameter named utc supplies ToUtc. The validity period is not checked for
            // order.
            ToUtc = utc;
            IsDeleted = isDeleted;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointMarketContractChanges"/> class.
        /// </summary>
        public MeterpointMarketContractChanges()
        {
        }
    }
}
