using System.Collections.Generic;

namespace ExternalForecastApi.Dto
{
    /// <summary>
    /// Groups QUARANIA series under one calculation model and provider. A single model can therefore
    /// carry several series, for example one per sub-area or percentile.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class CalculationModelQuaraniaSeries
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public ECalculationModel CalculationModel { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Provider { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public List<QuaraniaSeries> Series { get; set; }
    }
}
