/*
 * Distributor codes 10 to 28; MPANV1 looks up a name here from two id digits, and any code outside
 * this range gives a null name.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EDistributor
    {
        EELC = 10,
        EMEB = 11,
        LOND = 12,
        MANW = 13,
        MIDE = 14,
        NEEB = 15,
        NORW = 16,
        HYDE = 17,
        SPOW = 18,
        SEEB = 19,
        SOUT = 20,
        SWAE = 21,
        SWEB = 22,
        YELG = 23,
        IPNL = 24,
        LENG = 25,
        GUCL = 26,
        ETCL = 27,
        EDFI = 28
    }
}
