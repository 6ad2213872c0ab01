/*
 * Whether a contract is new or an extension, plus NotSet and UnMapped.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EContractOriginV3
    {
        ExtensionContract = 348710000,
        NewContract = 348710001,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
