/*
 * Run types numbered from 1, so the default zero matches no member.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum ETLMRunType
    {
        II = 1,
        SF = 2,
        R1 = 3,
        R2 = 4,
        R3 = 5,
        RF = 6,
        DF = 7,
        MAX = 8,
        ALL = 9
    }
}
