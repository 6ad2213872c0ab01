/*
 * Asset hierarchy levels 1 to 4, with the same values as V4 AssetLevel.
 */
namespace Brivero.Puma.Api.Dto.V5
{
    public enum AssetLevel
    {
        Unspecified = 0,
        Unit = 1,
        MeterPoint = 2,
        UnitGroup = 3,
        MeterPointGroup = 4,
    }
}
