/*
 * Asset levels numbered implicitly, Unspecified 0 through MeterPointGroup 4.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum AssetLevel
    {
        Unspecified,
        Unit,
        MeterPoint,
        UnitGroup,
        MeterPointGroup
    }
}
