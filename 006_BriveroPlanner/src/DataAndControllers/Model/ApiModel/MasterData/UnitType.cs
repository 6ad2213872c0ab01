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

        /// <summary>
        /// Ids of the unit types the planner names, numbered as UnitTypes
        /// </summary>
        public enum UnitTypesEnum
        {
            GasMotor = (int)DataModel.Enums.UnitTypes.GM,
            SupplementaryHeatingWithCooling = (int)DataModel.Enums.UnitTypes.DT
        }
    }
}
