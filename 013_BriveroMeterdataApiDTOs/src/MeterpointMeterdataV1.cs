/*
 * Carries raw datapoints for one meterpoint and series, with its external id and production group
 * id, in contract member order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class MeterpointMeterdataV1
    {
        [DataMember(Order = 1)]
        public Guid MeterpointId { get; private set; }
        [DataMember(Order = 2)]
        public string ExternalId { get; private set; }
        [DataMember(Order = 3)]
        public EDataSerieType Type { get; private set; }
        /// <summary>
        /// The only member here with a public setter, so points can be attached after construction.
        /// </summary>
        [DataMember(Order = 4)]
        public IEnumerable<DatapointV1> Datapoints { get; set; }

        [DataMember(Order = 5)]
        public int PumaProductionGroupId
        {
            get; private set;
        }
    
        public MeterpointMeterdataV1()
        { }

        /// <summary>
        /// An omitted group id becomes -1, while the parameterless constructor leaves it at 0, so
        /// the two paths give different unset values.
        /// </summary>
        public MeterpointMeterdataV1(Guid meterpointId, string externalId, EDataSerieType type, IEnumerable<DatapointV1> datapoints = null, int pumaProductionGroupId = -1)
        {
            MeterpointId = meterpointId;
            Type = type;
            ExternalId = externalId;
            Datapoints = datapoints;
            PumaProductionGroupId = pumaProductionGroupId;
        }
    }
}
