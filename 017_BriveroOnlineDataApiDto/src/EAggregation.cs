namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// Enum describing aggregation levels with aggregation level names. 
    /// </summary>    
    public enum EAggregation
    {
        /// <summary>No aggregation</summary>
        None=0,

        /// <summary>Aggregation by sum</summary>
        Sum=1
    }
}
