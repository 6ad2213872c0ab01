/*
 * Two copy spans, Day with value 0 and Week with value 1.
 */
namespace Brivero.BidApi.Dto.V1.Enums
{
    public enum CopyPlan
    {
        Day,
        Week
    }
}
