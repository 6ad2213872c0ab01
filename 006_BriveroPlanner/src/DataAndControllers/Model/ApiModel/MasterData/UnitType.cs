namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    /// <summary>
    /// Holds all the basic data enumerated types for units
    /// </summary>
    public class UnitType
    {
        /// <summary>
        /// The id of the basic data type
        /// </summary>
        public int id { get; set; }
    }
}
