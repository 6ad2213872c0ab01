/*
 * Series types backed by long; a Type field that is never set reads as Undefined.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EDataSerieType : long
    {
        Undefined = 0x0,
        AE = 0x1,
        AI = 0x2,
        RE = 0x3,
        RI = 0x4
    }
} 
