using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// DataTransferObject for MeterpointBaseDataChanges
    /// </summary>
    public class MeterpointBaseDataChanges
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
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the DSO id.
        /// </summary>
        /// <value>The DSO id.</value>
        public Guid DSOID { get; set; }

        /// <summary>
        /// Gets or sets the commodity id.
        /// </summary>
        /// <value>The commodity id.</value>
        public int CommodityID { get; set; }

        /// <summary>
        /// Gets or sets the flowdirection id.
        /// </summary>
        /// <value>The flowdirection id.</value>
        public int FlowDirectionID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is to receive meterdata.
        /// </summary>
        /// <value><c>true</c> if receive meterdata; otherwise, <c>false</c>.</value>
        public bool ReceiveMeterdata { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the source system ID.
        /// </summary>
        /// <value>The source system ID.</value>
        public string SourceSystemID { get; set; }

        /// <summary>
        /// Gets or sets the time full energization utc.
        /// </summary>
        /// <value>The time full energization utc.</value>
        public DateTime TimeOfFullEnergizationUTC { get; set; }

        /// <summary>
        /// Gets or sets the net id.
        /// </summary>
        /// <value>The net id.</value>
        public int NetID { get; set; }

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
        /// Initializes a new instance of the <see cref="MeterpointBaseDataChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="id">The id.</param>
        /// <param name="displayName">The display name.</param>
        /// <param name="dsoid">The DSO id.</param>
        /// <param name="commodityId">The commodity id.</param>
        /// <param name="flowDirectionId">The flowdirection id.</param>
        /// <param name="receiveMeterdata">If set to <c>true</c> [receive meterdata].</param>
        /// <param name="isDeleted">True if is deleted.</param>
        /// <param name="sourceSystemId">The source system id.</param>
        /// <param name="timeOfFullEnergizationUtc">The time of full energization UTC.</param>
        /// <param name="netId">The net id.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public MeterpointBaseDataChanges(int rowId, Guid id, string displayName, Guid dsoid, int commodityId, int flowDirectionId, bool receiveMeterdata, bool isDeleted, string sourceSystemId, DateTime timeOfFullEnergizationUtc, int netId, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // DSOID is a Guid and defaults to Guid.Empty when unset. CommodityID, FlowDirectionID
            // and NetID are plain ints with no check on their values.
            RowID = rowId;
            ID = id;
            DisplayName = displayName;
            DSOID = dsoid;
            CommodityID = commodityId;
            FlowDirectionID = flowDirectionId;
            // ReceiveMeterdata and IsDeleted are adjacent bool arguments, so a positional caller
            // that swaps them still compiles.
            ReceiveMeterdata = receiveMeterdata;
            IsDeleted = isDeleted;
            SourceSystemID = sourceSystemId;
            // TimeOfFullEnergizationUTC is copied as given. Nothing here checks that its kind is
            // UTC or compares it with the apply period.
            TimeOfFullEnergizationUTC = timeOfFullEnergizationUtc;
            NetID = netId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointBaseDataChanges"/> class.
        /// </summary>
        public MeterpointBaseDataChanges()
        {
        }
    }
}
