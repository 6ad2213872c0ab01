using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represent a currency.
    /// </summary>
    [Serializable]
    public class CurrencyV4
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the short name.
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the local.
        /// </summary>
        public string LocalName { get; set; }

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CurrencyV4"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Represent a country currency.
    /// </summary>
    [Serializable]
    public class CountryCurrencyV4
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }
}
