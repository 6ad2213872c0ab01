/*
 * Contract subtypes in Master/Single pairs numbered 348710000 to 348710017: each Master value is
 * even and its Single twin is the next odd number, as with GoOMasterAgreement 348710002 and
 * GoOSingleAgreement 348710003.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EContractSubTypeV3
    {
        ROCMasterAgreement = 348710000,
        ROCSingleAgreement = 348710001,
        GoOMasterAgreement = 348710002,
        GoOSingleAgreement = 348710003,
        REGOMasterAgreement = 348710004,
        REGOSingleAgreement = 348710005,
        /// <summary>
        /// Member names can hold non-ASCII letters such as ö, and name-based parsing must match
        /// them exactly.
        /// </summary>
        BraMiljövalMasterAgreement = 348710006,
        BraMiljövalSingleAgreement = 348710007,
        LECMasterAgreement = 348710008,
        LECSingleAgreement = 348710009,
        EUACERERUMasterAgreement = 348710010,
        EUACERERUSingleAgreement = 348710011,
        ElcertMasterAgreement = 348710012,
        ElcertSingleAgreement = 348710013,
        TransportServiceMasterAgreement = 348710014,
        TransportServiceSingleAgreement = 348710015,
        VERMasterAgreement = 348710016,
        VERSingleAgreement = 348710017,

        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
