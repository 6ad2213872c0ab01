/*
 * Values 1, 3, 6 and 7 equal V4 UnitGroupType's OnlineData, RemoteControl, Outage and Redispatch.
 */
namespace Brivero.Puma.Api.Dto.V5
{
    public enum InterfaceType
    {
        Unspecified = 0,
        Online = 1,
        Remote = 3,
        Outage = 6,
        Redispatch = 7
    }
}
