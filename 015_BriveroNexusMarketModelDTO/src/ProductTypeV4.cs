using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a product type.
    /// </summary>
    [Serializable]
    public class ProductTypeV4
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductTypeV4"/> class.
        /// </summary>
        public ProductTypeV4() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductTypeV4"/> class.
        /// </summary>
        /// <param name="id">The product type id.</param>
        /// <param name="name">The product type name.</param>
        /// <param name="description">The product type description.</param>
        public ProductTypeV4(int id, string name, string description)
        {
            // Values are stored as given; null name or description is not rejected.
            Id = id;
            Name = name;
            Description = description;
        }
    }
}
