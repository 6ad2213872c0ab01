/*
 * Describes a balance area by id, name, source-system id, commodity, the Guid of its price area
 * and its time zone.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class BalanceArea
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string SourceSystemId { get; set; }
        public Commodity Commodity { get; set; }
        public Guid PriceAreaId { get; set; }
        public TimeZoneInfo TimeZone { get; set; }
    }
}
