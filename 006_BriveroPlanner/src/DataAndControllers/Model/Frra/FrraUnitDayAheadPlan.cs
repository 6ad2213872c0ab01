using System;
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Model.Frra
{
    /// <summary>
    /// An FRR-A day-ahead plan split on units: for each plan block the MW each unit takes, and the
    /// ids of the units used.
    /// </summary>
    public class FrraUnitDayAheadPlan
    {
        public Dictionary<Block, Dictionary<Unit, decimal>> FrrablocksOnUnitsAndMw { get; } = new Dictionary<Block, Dictionary<Unit, decimal>>();

        public List<Guid> Units { get; } = new List<Guid>();
    }
}
