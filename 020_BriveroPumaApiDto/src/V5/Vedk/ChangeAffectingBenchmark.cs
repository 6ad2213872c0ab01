/*
 * Data-only record of a capacity figure moving between an old and a new portfolio over a UTC span,
 * with deadline and creation times.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5.Vedk
{
    public class ChangeAffectingBenchmark
    {
        public long Id { get; set; }

        /// <summary>
        /// Held as an int here, whereas the capacity update request carries VedkId as a string.
        /// </summary>
        public int VedkId { get; set; }

        public Guid MeterPointId { get; set; }

        public string ReferenceId { get; set; }

        public string DataId { get; set; }

        public decimal CapacityMw { get; set; }

        public Portfolio OldPortfolio { get; set; }

        public Portfolio NewPortfolio { get; set; }

        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public DateTime DeadlineUtc { get; set; }

        public DateTime CreatedUtc { get; set; }
    }
}
