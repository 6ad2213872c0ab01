namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl.Enums
{
    /// <summary>
    /// Values are implicit from 0, so All is the default. An unset task therefore means refreshing
    /// everything. Adding members anywhere but at the end renumbers the later ones.
    /// </summary>
    public enum BackgroundWorkerTaskEnum
    {
        /// <summary>
        /// Refresh og planblocks, onlinedata, forecasts, prices
        /// </summary>
        All,

        /// <summary>
        /// Hent nye planblocks
        /// </summary>
        PlanBlocksOnly,

        /// <summary>
        /// Henter online data
        /// </summary>
        OnlineDataOnly,

        /// <summary>
        /// Henter nye forecasts
        /// </summary>
        FroecastOnly,

        /// <summary>
        /// Henter online prices
        /// </summary>
        PricesOnly
    }
}
