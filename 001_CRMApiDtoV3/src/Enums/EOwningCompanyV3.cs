/*
 * Owning company codes 348710000 to 348710004 in declared order, plus NotSet and UnMapped.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EOwningCompanyV3
    {
        AS = 348710000,
        Gmbh = 348710001,
        Ltd = 348710002,
        FMS = 348710003,
        Serbian = 348710004,

        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
