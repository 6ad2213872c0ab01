using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;

namespace Brivero.Planner.DataAndControllers.Model.DaySummaryModel
{
    /// <summary>
    /// The day summaries and the plan summary of a plant, handed together from the background
    /// worker that computes them to the view.
    /// </summary>
    public class DaySummaryContainer
    {
        public DaySummaryContainer(List<DaySummary> daySummaryList, PlanSummary planSummary)
        {
            DaySummaryList = daySummaryList;
            PlanSummary = planSummary;
        }

        public List<DaySummary> DaySummaryList { get; }

        public PlanSummary PlanSummary { get; }
    }
}
