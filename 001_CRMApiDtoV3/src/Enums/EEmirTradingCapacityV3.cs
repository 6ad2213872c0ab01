/*
 * Trading capacity: Principal is 348710000 and Agent is 348710001, plus NotSet and UnMapped.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EEmirTradingCapacityV3
    {
        Principal = 348710000,
        Agent = 348710001,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
