/*
 * Unit group kinds 1 to 7, adding Redispatch; V5 InterfaceType reuses 1, 3, 6 and 7.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum UnitGroupType
    {
        Unspecified = 0,

        OnlineData = 1,
        ServiceData = 2,
        RemoteControl = 3,
        Custom = 4,
        Miscellaneous = 5,
        Outage = 6,
        Redispatch = 7
    }
}
