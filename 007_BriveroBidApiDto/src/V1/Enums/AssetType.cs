/*
 * Kinds of asset; PowerUnit is another name for Unit, value 2.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum AssetType
    {
        None,
        MeterPoint,
        Unit,
        PowerUnit = Unit
    }
}
