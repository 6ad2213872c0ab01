using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ExternalForecastApi.Dto
{
    /// <summary>
    /// Wraps one area with its QUARANIA series per calculation model. Data member Order values fix the
    /// element order on the wire, so clients built against this contract depend on them staying the
    /// same.
    /// </summary>
    [DataContract]
    public class AreaQuaraniaSeriesV2
    {
        [DataMember(Order = 1)]
        public ETotalAreas Area { get; set; }

        /// <summary>
        /// An empty list and a null list serialize differently, so readers should handle both.
        /// </summary>
        [DataMember(Order = 2)]
        public List<CalculationModelQuaraniaSeries> QuaraniaSeries { get; set; }
    }
}
