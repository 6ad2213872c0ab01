/*
 * Measuring levels; Meterpoint is zero and therefore the default value.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum ENetworkMeasurepoint
    {
        Meterpoint = 0,
        DSO = 1,
        TSO = 2
    }
} 
