namespace Brivero.Planner.DataAndControllers.Model.DataModel.Enums
{
    /// <summary>
    /// How good a plant's plan for a day is rated, shown as a smiley in the plant navigator.
    /// </summary>
    public enum PlannerSmiley
    {
        Unknown,
        Good,
        Decent,
        Bad
    }
}
