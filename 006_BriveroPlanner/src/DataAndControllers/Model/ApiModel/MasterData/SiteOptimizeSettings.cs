/*
 * Holds per-site optimizer switches, keyed by SiteId: whether a boiler is expected, its start and
 * stop values, where its output goes, and whether block and hour bids are split.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class SiteOptimizeSettings
    {
        public Guid SiteId { get; set; }
        public bool ExpectBoiler { get; set; }
        public bool BoilerOutputEqualsOfftake { get; set; }
        public double BoilerStartAt { get; set; }
        public double BoilerStopsAt { get; set; }
        public bool BoilerToTank { get; set; }
        public bool SplitBlockBids { get; set; }
        public bool SplitHourBids { get; set; }
    }
}
