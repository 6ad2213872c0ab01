/*
 * Priorities in which High has the lowest number, so an ascending sort by value puts High first
 * and Low last.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EPriorityV3
    {
        High = 348710000,
        Medium = 348710001,
        Low = 348710002,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
