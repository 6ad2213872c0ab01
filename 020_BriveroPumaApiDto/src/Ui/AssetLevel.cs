namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Numbers follow declaration order, so MeterPointGroup is 4. This matches the V3 AssetLevel,
    /// which lists its members in the same order.
    /// </summary>
    public enum AssetLevel
    {
        /// <summary>
        /// AssetLevel unspecified
        /// </summary>
        Unspecified,
        /// <summary>
        /// AssetLevel unit.
        /// </summary>
        Unit,
        /// <summary>
        /// AssetLevel meterpoint.
        /// </summary>
        MeterPoint,
        /// <summary>
        /// AssetLevel unitgroup.
        /// </summary>
        UnitGroup,
        /// <summary>
        /// AssetLevel meterpointgroup.
        /// </summary>
        MeterPointGroup
    }
}
