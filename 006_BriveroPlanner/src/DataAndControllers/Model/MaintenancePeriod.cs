/*
 * Records one maintenance period for a unit, identified by UnitId, between UTC from and to times.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model
{
    public class MaintenancePeriod
    {
        public Guid Id { get; set; }
        public Guid UnitId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
    }
}
