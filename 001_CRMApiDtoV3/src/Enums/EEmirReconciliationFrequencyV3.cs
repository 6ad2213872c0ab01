/*
 * Reconciliation frequency from yearly to quarterly; values rise as periods shorten, from
 * 348710000 to 348710002.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EEmirReconciliationFrequencyV3
    {
        Yearly = 348710000,
        Halfyearly = 348710001,
        Quarterly = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
