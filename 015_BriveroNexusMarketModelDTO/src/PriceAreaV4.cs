using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represent a price area.
    /// </summary>
    [Serializable]
    public class PriceAreaV4
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
                
        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        public PriceAreaCountry Country { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        public PriceAreaCurrency Currency { get; set; }

        /// <summary>
        /// Gets or sets the market period minutes.
        /// </summary>
        public int MarketPeriodMinutes { get; set; }

        /// <summary>
        /// Gets or sets the price tick decimals.
        /// </summary>
        public int PriceTickDecimals { get; set; }

        /// <summary>
        /// Gets or sets the volume tick decimals.
        /// </summary>
        public int VolumeTickDecimals { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PriceAreaV4"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the default balance area.
        /// </summary>
        public PriceAreaBalanceArea DefaultBalanceArea { get; set; }

        /// <summary>
        /// Gets or sets the scheduling gate closure minutes before start of market period.
        /// </summary>
        public int SchedulingGateClosureMinutes { get; set; }

        /// <summary>
        /// Gets or sets the trading gate closure minutes before start of market period.
        /// </summary>
        public int TradingGateClosureMinutes { get; set; }
    }

    /// <summary>
    /// Lightweight reference to the price area's currency.
    /// </summary>
    [Serializable]
    public class PriceAreaCurrency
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

    /// <summary>
    /// Lightweight reference to the price area's country.
    /// </summary>
    [Serializable]
    public class PriceAreaCountry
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

    /// <summary>
    /// Lightweight reference to the default balance area of a price area.
    /// </summary>
    [Serializable]
    public class PriceAreaBalanceArea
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
