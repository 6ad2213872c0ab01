/*
 * Guarantee types with explicit, non-sequential values; no member holds 348710004, so that integer
 * converts to an unnamed value.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EGuaranteeTypeV3
    {
        BankGuarantee = 348710000,
        CashDeposit = 348710001,
        ParentCompanyGuarantee = 348710005,
        ParentCompanyGuaranteeBriveroEnergy = 348710003,
        ParentCompanyGuaranteeBriveroHolding = 348710002,
        PCGComfortLetter = 348710006,
        LetterOfAwareness = 348710007,

        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
