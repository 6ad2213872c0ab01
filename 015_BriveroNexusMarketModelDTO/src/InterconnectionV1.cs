using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a interconnection between price areas.
    /// </summary>
    [Serializable]
    public class InterconnectionV1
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
        /// Gets or sets a value indicating whether this <see cref="InterconnectionV1"/> is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="InterconnectionV1"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether there is no auction for this <see cref="InterconnectionV1"/>.
        /// </summary>
        public bool NoAuction { get; set; }

        /// <summary>
        /// Gets or sets the transfer loss in MWh.
        /// </summary>
        public double TransferLossMWh { get; set; }

        /// <summary>
        /// Gets or sets the domain EIC.
        /// </summary>
        public string DomainEIC { get; set; }

        /// <summary>
        /// Gets or sets the price area one.
        /// </summary>
        public InterconnectionPriceArea PriceArea1 { get; set; }

        /// <summary>
        /// Gets or sets the price area two.
        /// </summary>
        public InterconnectionPriceArea PriceArea2 { get; set; }

        /// <summary>
        /// Gets or sets the direction one.
        /// </summary>
        public InterconnectionDirection Direction1 { get; set; }

        /// <summary>
        /// Gets or sets the direction two.
        /// </summary>
        public InterconnectionDirection Direction2 { get; set; }

        /// <summary>
        /// Gets or sets the auction specifications.
        /// </summary>
        public InterconnectionAuctionSpecifications AuctionSpecifications { get; set; }
    }

    /// <summary>
    /// All members are nullable, so a direction can reference an auction with no ID or account set.
    /// </summary>
    [Serializable]
    public class InterconnectionCapacityAuction
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        public Guid? AccountID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Capacity and auction references for one flow direction of an interconnection.
    /// </summary>
    [Serializable]
    public class InterconnectionDirection
    {
        /// <summary>
        /// Gets or sets the capacity in MW.
        /// </summary>
        public double CapacityMW { get; set; }

        /// <summary>
        /// Gets or sets the dayahead capacity auction.
        /// </summary>
        public InterconnectionCapacityAuction DayaheadCapacityAuction { get; set; }

        /// <summary>
        /// Gets or sets the intraday capacity auction.
        /// </summary>
        public InterconnectionCapacityAuction IntradayCapacityAuction { get; set; }

        /// <summary>
        /// Gets or sets the monthly capacity auction.
        /// </summary>
        public InterconnectionCapacityAuction MonthlyCapacityAuction { get; set; }

        /// <summary>
        /// Gets or sets the yearly capacity auction.
        /// </summary>
        public InterconnectionCapacityAuction YearlyCapacityAuction { get; set; }
    }

    /// <summary>
    /// Daily auctions, day-ahead and intraday, carry both bid and nomination gate times.
    /// </summary>
    [Serializable]
    public class InterconnectionDailyAuctionSpecification
    {
        /// <summary>
        /// Gets or sets the type of the rights.
        /// </summary>
        public CapacityRightsType RightsType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether nomination is possible.
        /// </summary>
        public bool NominationPossible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether resale is possible.
        /// </summary>
        public bool ResalePossible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether transfer is possible.
        /// </summary>
        public bool TransferPossible { get; set; }

        /// <summary>
        /// Gets or sets the bid gate opening.
        /// </summary>
        public DateTime BidGateOpening { get; set; }

        /// <summary>
        /// Gets or sets the bid gate closure.
        /// </summary>
        public DateTime BidGateClosure { get; set; }

        /// <summary>
        /// Gets or sets the nom gate opening.
        /// </summary>
        public DateTime NomGateOpening { get; set; }

        /// <summary>
        /// Gets or sets the nom gate closure.
        /// </summary>
        public DateTime NomGateClosure { get; set; }
    }

    /// <summary>
    /// Long-term auctions carry only monthly nomination gate times, with no bid gates.
    /// </summary>
    [Serializable]
    public class InterconnectionLongTermAuctionSpecification
    {
        /// <summary>
        /// Gets or sets the type of the rights.
        /// </summary>
        public CapacityRightsType RightsType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether nomination is possible.
        /// </summary>
        public bool NominationPossible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether resale is possible.
        /// </summary>
        public bool ResalePossible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether transfer is possible.
        /// </summary>
        public bool TransferPossible { get; set; }

        /// <summary>
        /// Gets or sets the monthly nom gate opening.
        /// </summary>
        public DateTime MonthlyNomGateOpening { get; set; }

        /// <summary>
        /// Gets or sets the monthly nom gate closure.
        /// </summary>
        public DateTime MonthlyNomGateClosure { get; set; }
    }

    /// <summary>
    /// A balance area reachable through an interconnection's price area; IsDefault marks the one to
    /// use by default.
    /// </summary>
    [Serializable]
    public class InterconnectionBalanceArea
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
        /// Gets or sets a value indicating whether this instace is default.
        /// </summary>
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// BalanceAreas serialises as a BalanceAreas element with one BalanceArea child per item and
    /// may be null when unset.
    /// </summary>
    [Serializable]
    public class InterconnectionPriceArea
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
        /// Gets or sets the balance areas.
        /// </summary>
        [XmlArray("BalanceAreas"), XmlArrayItem("BalanceArea")]
        public List<InterconnectionBalanceArea> BalanceAreas { get; set; }
    }

    /// <summary>
    /// Day-ahead and intraday share one specification shape, monthly and yearly share another.
    /// </summary>
    [Serializable]
    public class InterconnectionAuctionSpecifications
    {
        /// <summary>
        /// Gets or sets the dayahead.
        /// </summary>
        public InterconnectionDailyAuctionSpecification Dayahead { get; set; }

        /// <summary>
        /// Gets or sets the intraday.
        /// </summary>
        public InterconnectionDailyAuctionSpecification Intraday { get; set; }

        /// <summary>
        /// Gets or sets the monthly.
        /// </summary>
        public InterconnectionLongTermAuctionSpecification Monthly { get; set; }

        /// <summary>
        /// Gets or sets the yearly.
        /// </summary>
        public InterconnectionLongTermAuctionSpecification Yearly { get; set; }
    }
}
