using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a block product.
    /// <para>See http://www.entsoe.eu/resources/data-portal/more-resources/Pages/block-mrc.aspx for ENTSOE list of abbreviations for block types.</para>
    /// </summary>
    [Serializable]
    public class BlockProductV1
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BlockProductV1"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the work day profile.
        /// </summary>
        public BlockProductProfile WorkDayProfile { get; set; }

        /// <summary>
        /// Gets or sets the weekend day profile.
        /// </summary>
        public BlockProductProfile WeekendDayProfile { get; set; }
    }

}
