namespace Brivero.Planner.DataAndControllers.Model.Price.Enums
{
    /// <summary>
    /// Codes of a unit's MarginalPriceSource setting, an int: 0 is a price calculated from
    /// another unit of the plant (PBASTypes.PowerUnitMarginalPriceSources.Calculated).
    /// </summary>
    public static class MarginalPriceType
    {
        public const int CalculateFromUnit = (int)PBASTypes.PowerUnitMarginalPriceSources.Calculated;
    }
}
