/*
 * Sending party for EMIR delegation, including a Both option, plus NotSet and UnMapped.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EEmirDelegationSendingPartyV3
    {
        Brivero = 348710000,
        Counterparty = 348710001,
        Both = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
