/*
 * Sending party for EMIR reconciliation; its numbers match the delegation enum member for member,
 * yet the two are distinct types.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EEmirReconciliationSendingPartyV3
    {
        Brivero = 348710000,
        Counterparty = 348710001,
        Both = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
