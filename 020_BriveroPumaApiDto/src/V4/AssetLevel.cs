/*
 * Asset hierarchy levels numbered 1 to 4, with zero as the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V4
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
