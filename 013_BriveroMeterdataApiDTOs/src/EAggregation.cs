/*
 * Chooses between no aggregation and summing; None is the default value.
 */
namespace Brivero.MeterdataApi.DTOs
{
    public enum EAggregation
    {
        None,
        Sum
    }
} 
