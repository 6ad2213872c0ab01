/*
 * Corporate sectors, each named by a letter code, an underscore and a label, numbered 348710000 to
 * 348710008 in declared order.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum ECorporateSectorV3
    {
        A_Assurance = 348710000,
        C_Credit = 348710001,
        F_Investment = 348710002,
        I_Insurance = 348710003,
        L_Alternative = 348710004,
        O_Institution = 348710005,
        R_Reinsurance = 348710006,
        U_UCITS = 348710007,
        X_CCP = 348710008,

        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
