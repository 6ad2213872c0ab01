namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    /// <summary>
    /// How strongly two linked blocks depend on each other; stored as BlockLink.DependencyType.
    /// </summary>
    public enum LinkStrength
    {
        /// <summary>
        /// The child follows its parent, but the rest of the chain is not kept together.
        /// </summary>
        NotKeepAllConnected = 3
    }
}
