namespace Brivero.OnlineDataApi.Dto.Export
{
    /// <summary>Aggregation level enum</summary> 
    public enum EAggregationLevel
    {
        /// <summary>No aggregation</summary>
        Original,

        /// <summary>Aggregation by Unit</summary>
        Unit,

        /// <summary>Aggregation by MeterPoint</summary>
        MeterPoint,

        /// <summary>Aggregation by Site</summary>
        Site,

        /// <summary>Aggregation by ProductionGroup</summary>
        Productiongroup
    }
}
