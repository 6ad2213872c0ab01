/*
 * Resolutions; Original is zero and therefore the default.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EResolution
    {
        Original = 0,
        Day = 1,
        Hour = 2,
        HalfHour = 3,
        QuarterHour = 4
    }
}
