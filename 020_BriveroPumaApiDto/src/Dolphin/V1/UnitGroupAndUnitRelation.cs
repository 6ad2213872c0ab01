/*
 * Records one link between a unit group and a unit that holds from FromUtc to ToUtc, plus a
 * deleted flag.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class UnitGroupAndUnitRelation
    {
        public Guid UnitGroupId { get; set; }
        public Guid UnitId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public bool IsDeleted { get; set; }
    }
}
