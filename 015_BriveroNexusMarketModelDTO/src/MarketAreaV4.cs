using System;
using System.Xml.Serialization;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a market area.
    /// </summary>
    [Serializable]
    public class MarketAreaV4
    {
        /// <summary>
        /// Gets or sets the unique market area id.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the market area name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MarketAreaV4"/> class.
        /// </summary>
        public MarketAreaV4(int id, string name)
        {
            // Both constructors are kept because XML serialisation needs the parameterless one.
            ID = id;
            Name = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MarketAreaV4"/> class.
        /// </summary>
        public MarketAreaV4() { }
    }
}
