/*
 * Market contract terms (market, currency, up and down prices, a UTC validity window and a special
 * regulation flag), plus a wrapper pairing one meter point id with an array of such contracts.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class MarketContract
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }
        [DataMember(Order = 2)]
        public Market Market { get; set; }
        [DataMember(Order = 3)]
        public Currency Currency { get; set; }
        [DataMember(Order = 4)]
        public decimal UpPrice { get; set; }
        [DataMember(Order = 5)]
        public decimal DownPrice { get; set; }
        [DataMember(Order = 6)]
        public DateTime BeginUtc { get; set; }
        [DataMember(Order = 7)]
        public DateTime EndUtc { get; set; }
        [DataMember(Order = 8)]
        public bool IsSpecialRegulation { get; set; }
    }

    [DataContract]
    public class MeterPointMarketContracts {
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; set; }
        /// <summary>
        /// A plain array with no default, so it stays null until set, unlike the collection the
        /// MeterPoint constructor initialises.
        /// </summary>
        [DataMember(Order = 2)]
        public MarketContract[] MarketContracts { get; set; }
    }
}
