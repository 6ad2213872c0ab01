/*
 * Picks which unit identifier to use; Default is zero and therefore the default.
 */
namespace Brivero.MeterdataApi.DTOs.Export
{
    public enum EUnitIdentifier
    {
        Default,
        External
    }
}
