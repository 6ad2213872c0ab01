/*
 * Interface for charts that can be forced to refresh for a given site.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.GUI.UserControls.Charts
{
    public interface PBASChart
    {
        void ForceRefresh(Site pPlant);
    }
}
