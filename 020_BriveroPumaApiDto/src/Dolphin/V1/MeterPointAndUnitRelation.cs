/*
 * Records one link between a meter point and a unit that holds from FromUtc to ToUtc, together
 * with a deleted flag.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class MeterPointAndUnitRelation
    {
        public Guid MeterPointId { get; set; }
        public Guid UnitId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public bool IsDeleted { get; set; }
    }
}
