/*
 * Holds a Guid value for an owner over a FromUtc to ToUtc span, recorded for an ApplyFromUTC to
 * ApplyToUTC span, with its own id and a deleted flag; plain properties with no kind handling.
 */
using System;

namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public class BalancePeriod
    {
        public Guid Id { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        public Guid OwnerId { get; set; }
        public Guid Value { get; set; }
        public bool IsDeleted { get; set; }
    }
}
