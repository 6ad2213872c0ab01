/*
 * Pairs a power unit with a UTC start time and a PlanBlock, with no logic of its own.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using System;


namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class PowerunitStartHelper
    {
        public Unit Powerunit { get; set; }
        public DateTime StartUTC { get; set; }
        public PlanBlock pb { get; set; }
    }
}
