using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a balance area.
    /// </summary>
    [Serializable]
    public class BalanceAreaV4
    {
        /// <summary>
        /// Gets or sets the balance area identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the trade interval minutes.
        /// </summary>
        public int TradeIntervalMinutes { get; set; }

        /// <summary>
        /// Gets or sets the IANA time zone, e.g. Europe/Stockholm.
        /// </summary>
        public string TimeZone { get; set; }

        /// <summary>
        /// Gets or sets the time zone short name. Example: CET, EET, GMT.
        /// </summary>
        public NexusTimeZone TimeZoneShortName { get; set; }

        /// <summary>
        /// Gets or sets the price area.
        /// </summary>
        public BalanceAreaPriceArea PriceArea { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceAreaV4"/> is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceAreaV4"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the tso reference.
        /// </summary>
        public BalanceAreaTSO TSORef { get; set; }

        /// <summary>
        /// Gets or sets the code system.
        /// </summary>
        public CodeSystem CodeSystem { get; set; }

        /// <summary>
        /// Gets or sets the codes.
        /// </summary>
        public BalanceAreaCodes Codes { get; set; }
    }

    /// <summary>
    /// Lightweight reference to a price area, carrying only its identifier and name.
    /// </summary>
    [Serializable]
    public class BalanceAreaPriceArea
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
    /// Reference to the transmission system operator owning the balance area, identified by both an
    /// integer ID and an account Guid.
    /// </summary>
    [Serializable]
    public class BalanceAreaTSO
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        public Guid AccountID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Holds the area's identifiers in the EIC and GS1 code systems.
    /// </summary>
    [Serializable]
    public class BalanceAreaCodes
    {
        /// <summary>
        /// Gets or sets the eic.
        /// </summary>
        public string EIC { get; set; }

        /// <summary>
        /// Gets or sets the gs1.
        /// </summary>
        public string GS1 { get; set; }
    }

}
