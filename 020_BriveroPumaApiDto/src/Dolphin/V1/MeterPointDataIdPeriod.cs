/*
 * Ties a string DataId to a record over a FromUtc to ToUtc span, with a second ApplyFromUtc to
 * ApplyToUtc span and integer commit and row numbers; it is a set of plain settable properties
 * with no checks.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class MeterPointDataIdPeriod
    {
        public Guid Id { get; set; }
        public string DataId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUtc { get; set; }
        public DateTime ApplyToUtc { get; set; }
        public int TaskCommitId { get; set; }
        public int RowId { get; set; }
    }
}
