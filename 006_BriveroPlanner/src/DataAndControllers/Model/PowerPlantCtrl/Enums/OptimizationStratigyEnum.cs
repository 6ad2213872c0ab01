/*
 * Two optimization strategies, where HeatDemand and Revenue are aliases sharing those same values.
 */
namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl.Enums
{
    public enum OptimizationStratigyEnum
    {
        OfftakeOnly,
        OfftakeAndFeasable,
        HeatDemand = OfftakeOnly,
        Revenue = OfftakeAndFeasable
    }
}
