/*
 * Opportunity statuses coded 1 to 5; no member is 0, which is the enum's default.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EOpportunityStatusCodeV3
    {
        InProgress = 1,
        OnHold = 2,
        Won = 3,
        Canceled = 4,
        OutSold = 5,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
