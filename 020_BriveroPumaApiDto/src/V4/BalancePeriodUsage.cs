/*
 * Records the first and last UTC times at which a balance period was used.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class BalancePeriodUsage {

        [DataMember(Order = 1)]
        public DateTime FirstUseOfUtc { get; set; }

        [DataMember(Order = 2)]
        public DateTime LastUseOfUtc { get; set; }

        public BalancePeriodUsage(DateTime firstUseOfUtc, DateTime lastUseOfUtc) {
            // SpecifyKind only relabels the kind as UTC and leaves the clock value unchanged, so a
            // local 14:00 stays 14:00 and is then read as 14:00 UTC. Values assigned through the
            // setters are not relabeled.
            this.FirstUseOfUtc = DateTime.SpecifyKind(firstUseOfUtc, DateTimeKind.Utc);
            this.LastUseOfUtc = DateTime.SpecifyKind(lastUseOfUtc, DateTimeKind.Utc);
        }

        public BalancePeriodUsage() { }

    }

}
