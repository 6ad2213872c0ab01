/*
 * Identifies dialog tabs; the values skip 3, so BidPattern is 4.
 */
namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public enum MetaDialogTabEnum
    {
        MasterData = 0,
        MarginalCost = 1,
        OptimizeSettings = 2,
        BidPattern = 4
    }
}
