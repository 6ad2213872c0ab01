namespace Brivero.Planner.DataAndControllers
{
    /// <summary>
    /// Base of a plant's plan package: the display options shared by plan packages.
    /// </summary>
    public abstract class PlanPackageBase
    {
        /// <summary>
        /// When set, the tank estimate leaves out the alternative heat production (boilers and
        /// consumption) in hours where block bids already cover the possible level.
        /// </summary>
        public bool IgnoreAltProdWithBlockBidWhenBelvera { get; set; }
    }
}
