/*
 * Whether a guarantee is needed, and in which direction, numbered 348710000 to 348710002.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EGuaranteeRequiredV3
    {
        No = 348710000,
        YesByBrivero = 348710001,
        YesOfBrivero = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
