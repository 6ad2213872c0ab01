/*
 * Plain data holder pairing a unit id with a From–To time window.
 */
namespace Brivero.Planner.GUI
{
    using System;

    public class ALVAVELAvailabilityStatus
    {
        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public int UnitId { get; set; }
    }
}
