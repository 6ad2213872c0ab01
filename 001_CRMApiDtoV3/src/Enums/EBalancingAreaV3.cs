/*
 * Balancing areas numbered 348710000 to 348710020 with no gaps but declared out of numeric order:
 * SE1 is 348710002 though it is listed after DE50Hz. Enum.GetValues returns them sorted by value,
 * not as declared.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EBalancingAreaV3
    {
        DK1 = 348710000,
        DK2 = 348710001,
        UK = 348710006,
        FI = 348710011,
        BE = 348710017,
        DETNT = 348710009,
        DE50Hz = 348710010,
        SE1 = 348710002,
        SE2 = 348710003,
        SE3 = 348710004,
        SE4 = 348710005,
        NL = 348710018,
        DEEnBW = 348710007,
        DEAmp = 348710008,
        NO1 = 348710012,
        NO2 = 348710013,
        NO3 = 348710014,
        NO4 = 348710015,
        NO5 = 348710016,
        PLPSE = 348710019,
        FRRTE = 348710020,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
