/*
 * Has no zero member, so a default value matches neither named direction.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EFlowDirection
    {
        Producing = 1,
        Consuming = 2
    }
}
