/*
 * Pairs a balance area id and a series type with its aggregated points; the setters are private,
 * so values come only from the constructor or a serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class BalanceAreaMeterdataV1
    {
        [DataMember(Order = 1)]
        public int BalanceAreaId { get; private set; }
        [DataMember(Order = 2)]
        public EDataSerieType Type { get; private set; }
        [DataMember(Order = 3)]
        public IEnumerable<AggregatedDataPointV1> Datapoints  { get; private set; }

        
        /// <summary>
        /// Leaves Type at Undefined, the zero value, and Datapoints null.
        /// </summary>
        public BalanceAreaMeterdataV1()
        { }

        public BalanceAreaMeterdataV1(int balanceAreaId, EDataSerieType type, IEnumerable<AggregatedDataPointV1> datapoints)
        {
            BalanceAreaId = balanceAreaId;
            Type = type;
            Datapoints = datapoints;
        }
    }
}
