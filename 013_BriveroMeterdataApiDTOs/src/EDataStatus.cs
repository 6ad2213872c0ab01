/*
 * Status codes backed by long; Mixed is zero, so a status that is never set reads as Mixed.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EDataStatus : long
    {
        Mixed = 0x0,
        Estimated = 0x1,
        Actual = 0x2,
        Approved = 0x3,
        EnteredManuallyByProvider = 0x4,
        noContract = 0x5,
        FromOnlinedata = 0x6
    }
} 
