/*
 * Describes a market contract as a data contract: market, currency, up and down prices, a UTC
 * validity window and a special-regulation flag. It has only the implicit parameterless
 * constructor, so callers set each property themselves.
 */
using System;
using System.Runtime.Serialization;
using Brivero.Puma.Api.Dto.V3;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class MarketContractV3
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
}
