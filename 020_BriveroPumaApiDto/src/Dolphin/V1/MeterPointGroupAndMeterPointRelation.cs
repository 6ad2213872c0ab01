/*
 * Records one dated link between a meter point group and a meter point, carrying the group's
 * integer HumanReadableId beside its Guid, plus a deleted flag.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class MeterPointGroupAndMeterPointRelation
    {
        public Guid MeterPointGroupId { get; set; }
        public int HumanReadableId { get; set; }
        public Guid MeterPointId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public bool IsDeleted { get; set; }
    }
}
