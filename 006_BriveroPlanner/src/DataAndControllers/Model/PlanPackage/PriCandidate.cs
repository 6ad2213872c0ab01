/*
 * Holds one hourly candidate: the hour, the market direction, the power, the block it depends on
 * and an SKVFull flag.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using System;

namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class PriCandidate
    {
        public DateTime Hour { get; set; }
        public MarketDirection Direction { get; set; }
        public double Power { get; set; }
        public Block DependantBlock { get; set; }
        public bool SKVFull { get; set; }
    }
}
