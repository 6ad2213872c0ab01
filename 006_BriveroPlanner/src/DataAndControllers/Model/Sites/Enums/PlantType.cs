namespace Brivero.Planner.DataAndControllers.Model.Sites.Enums
{
    /// <summary>
    /// Fnr, er anlæg som kun producerer når de ikke vinder på spotmarkedet. Anlæg som kun kørealt når de vinder på spotmarkedet refereres til som spotanlæg.
    /// </summary>
    public enum PlantType
    {
        /// <summary>
        /// Values are 1, 2 and 4, with 3 skipped, but the enum has no [Flags] attribute. A combined
        /// value such as 3 has no name, and ToString prints it as a number.
        /// </summary>
        Fnr = 1,
        Spot = 2,
        ManuelSpot = 4
    }
}
