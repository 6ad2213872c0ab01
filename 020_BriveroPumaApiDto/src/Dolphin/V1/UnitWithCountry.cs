using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    /// <summary>
    /// Represents the unit constisting of id, displayname and Country.
    /// </summary>
    public class UnitWithCountry
    {
        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public Guid UnitId { get; set; }
        
        /// <summary>
        /// Gets or sets the display name of the unit.
        /// </summary>
        /// <value>The display name of the unit.</value>
        public string UnitDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the balance area id.
        /// </summary>
        /// <value>The balance area id.</value>
        public Guid BalanceAreaId { get; set; }

        /// <summary>
        /// Gets or sets the name of the balance area.
        /// </summary>
        /// <value>The name of the balance area.</value>
        public string BalanceArea { get; set; }

        /// <summary>
        /// Gets or sets the country id.
        /// </summary>
        /// <value>The country id.</value>
        public int CountryId { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        /// <value>The name of the country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this unit is deleted.
        /// </summary>
        /// <value><c>true</c> if is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }
    }
} 
