/*
 * Pairs a production group id and series type with aggregated points, the same shape as the
 * balance area and site types; the setters are private.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class ProductionGroupMeterdataV1
    {
        [DataMember(Order = 1)]
        public int ProductionGroupId { get; private set; }
        [DataMember(Order = 2)]
        public EDataSerieType Type { get; private set; }
        [DataMember(Order = 3)]
        public IEnumerable<AggregatedDataPointV1> Datapoints  { get; private set; }

        
        public ProductionGroupMeterdataV1()
        { }

        /// <summary>
        /// Keeps the given sequence itself, so a lazy query runs again whenever Datapoints is
        /// enumerated.
        /// </summary>
        public ProductionGroupMeterdataV1(int productionGroupId, EDataSerieType type, IEnumerable<AggregatedDataPointV1> datapoints)
        {
            ProductionGroupId = productionGroupId;
            Type = type;
            Datapoints = datapoints;
        }
    }
}
