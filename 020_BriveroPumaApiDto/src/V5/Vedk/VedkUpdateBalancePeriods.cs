/*
 * Data-only request: a meter point with an array of portfolio assignments, each bounded by UTC
 * from and to times.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5.Vedk
{
    public class VedkUpdateBalancePeriods
    {
        public Guid MeterPointId { get; set; }

        public BalancePeriod[] BalancePeriods { get; set; }
    }

    public class BalancePeriod
    {
        public Portfolio Portfolio { get; set; }

        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }
    }
}
