using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// A data transfer object representing the base data for a unit.
    /// </summary>
    public class UnitBaseDataChanges
    {
        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        public int RowID { get; set; }

        /// <summary>
        /// Gets or sets the asset ID.
        /// </summary>
        /// <value>The Asset ID.</value>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the source system ID.
        /// </summary>
        /// <value>The source system ID.</value>
        public string SourceSystemID { get; set; }

        /// <summary>
        /// Gets or sets the displayname.
        /// </summary>
        /// <value>The displayname.</value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the unit type.
        /// </summary>
        /// <value>The unit type.</value>
        public int ProductionUnitType { get; set; }

        /// <summary>
        /// Gets or sets the time stamp of commission in UTC.
        /// </summary>
        /// <value>The time stamp of commission in UTC.</value>
        public DateTime CommissionTimeUTC { get; set; }

        /// <summary>
        /// Gets or sets the time stamp of decommission in UTC.
        /// </summary>
        /// <value>The time stamp of decommission in UTC.</value>
        public DateTime DecommissionTimeUTC { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether asset is active.
        /// </summary>
        /// <value><c>true</c> if is active; otherwise, <c>false</c>.</value>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether asset is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the name used on the web.
        /// </summary>
        /// <value>The name for web.</value>
        public string WebName { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude { get; set; }

        /// <summary>
        /// Gets or sets the apply from UTC.
        /// </summary>
        /// <value>The apply from UTC.</value>
        public DateTime ApplyFromUTC { get; set; }

        /// <summary>
        /// Gets or sets the apply to UTC.
        /// </summary>
        /// <value>The apply to UTC.</value>
        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// Gets or sets the fuel type Id.
        /// </summary>
        /// <value>The fuel type Id.</value>
        public int FuelTypeId { get; set; }

        /// <summary>
        /// Gets or sets the fuel type.
        /// </summary>
        /// <value>The fuel type.</value>
        public string FuelType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitBaseDataChanges"/> class.
        /// </summary>
        /// <param name="rowId">The row id.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="sourceSystemId">The source system id.</param>
        /// <param name="displayName">The display name.</param>
        /// <param name="applyFromUtc">The apply start time UTC.</param>
        /// <param name="applyToUtc">The apply end time UTC.</param>
        /// <param name="productionUnitType">Type of the production unit.</param>
        /// <param name="commissionTimeUtc">The commission time UTC.</param>
        /// <param name="decommissionTimeUtc">The decommission time UTC.</param>
        /// <param name="isActive">If set to <c>true</c> [is active].</param>
        /// <param name="isDeleted">If set to <c>true</c> [is deleted].</param>
        /// <param name="webName">Name of the web.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="longitude">The longitude.</param>
        /// <param name="fuelType">The fuel type.</param>
        /// <param name="fuelTypeId">The fuel type Id.</param>
        public UnitBaseDataChanges(int rowId, Guid id, string name, string sourceSystemId, string displayName, DateTime applyFromUtc, DateTime applyToUtc, int productionUnitType, DateTime commissionTimeUtc, DateTime decommissionTimeUtc, bool isActive, bool isDeleted, string webName, double latitude, double longitude, string fuelType, int fuelTypeId)
        {
            // The name parameter is never read here, so callers cannot set a name through this
            // constructor; only the fields assigned below are filled. The id and time fields are
            // value types, so any left unset keep their defaults, such as an empty Guid or
            // DateTime.MinValue, rather than null. The string fields can still be null when null
            // is passed in.
            RowID = rowId;
            ID = id;
            SourceSystemID = sourceSystemId;
            DisplayName = displayName;
            // The apply period and the commission and decommission times are copied as given.
            // Nothing here checks their order or that they are in UTC, so a caller that needs from
            // to come before to must check that itself.
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
            ProductionUnitType = productionUnitType;
            CommissionTimeUTC = commissionTimeUtc;
            DecommissionTimeUTC = decommissionTimeUtc;
            IsActive = isActive;
            IsDeleted = isDeleted;
            WebName = webName;
            // Latitude and longitude are stored without any range check, so a value outside the
            // usual degree ranges is carried through unchanged.
            Latitude = latitude;
            Longitude = longitude;
            // FuelType and FuelTypeId are set independently, so nothing keeps the text in step
            // with the id.
            FuelType =  fuelType;
            FuelTypeId = fuelTypeId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitBaseDataChanges"/> class.
        /// </summary>
        public UnitBaseDataChanges()
        {
        }
    }
} 
