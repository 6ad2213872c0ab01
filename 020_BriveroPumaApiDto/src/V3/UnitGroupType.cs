/*
 * Unit group kinds numbered 1 to 6; the V4 copy adds Redispatch as 7.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum UnitGroupType
    {
        Unspecified = 0,

        OnlineData = 1,
        ServiceData = 2,
        RemoteControl = 3,
        Custom = 4,
        Miscellaneous = 5,
        Outage = 6
    }
}
