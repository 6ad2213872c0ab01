/*
 * EMIR financial status codes FC, NFCPos and NFCNeg, plus NotSet and UnMapped.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EEmirFinancialStatusV3
    {
        FC = 348710000,
        NFCPos = 348710001,
        NFCNeg = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
