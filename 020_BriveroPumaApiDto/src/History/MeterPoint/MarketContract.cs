/*
 * Describes a market contract for an owner, with up and down prices in a currency, valid from
 * FromUtc to ToUtc and recorded for an ApplyFromUTC to ApplyToUTC span, plus special regulation
 * and deleted flags.
 */
using System;

namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public class MarketContract
    {
        public Guid Id { get; set; }
        public Guid OwnerId { get; set; }
        public Market Market { get; set; }
        public Currency Currency { get; set; }
        public decimal UpPrice { get; set; }
        public decimal DownPrice { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        public bool IsSpecialRegulation { get; set; }
        public bool IsDeleted { get; set; }
    }
}
