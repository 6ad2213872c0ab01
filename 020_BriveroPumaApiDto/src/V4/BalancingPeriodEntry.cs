/*
 * One balancing-period entry for a meter point, holding both a UTC time range and a separate begin
 * and end date.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class BalancingPeriodEntry {

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// Order 3 is unused; members 4 to 7 keep their relative order.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime BeginTimeUTC { get; set; }

        [DataMember(Order = 5)]
        public DateTime EndTimeUTC { get; set; }

        /// <summary>
        /// BeginDate and EndDate are separate plain DateTime members, distinct from the UTC times
        /// above.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime BeginDate { get; set; }

        [DataMember(Order = 7)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Copies every value as given, without relabeling the DateTime kind as BalancePeriodUsage
        /// does and without checking begin against end.
        /// </summary>
        public BalancingPeriodEntry(Guid id, Guid meterPointId, DateTime beginTimeUtc, DateTime endTimeUtc, DateTime beginDate, DateTime endDate) {
            this.Id = id;
            this.MeterPointId = meterPointId;
            this.BeginTimeUTC = beginTimeUtc;
            this.EndTimeUTC = endTimeUtc;
            this.BeginDate = beginDate;
            this.EndDate = endDate;
        }

        public BalancingPeriodEntry() { }

    }

}
