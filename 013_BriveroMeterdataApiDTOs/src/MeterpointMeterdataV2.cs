/*
 * Carries DatapointV2 points for one meterpoint and series, keyed by a data id rather than an
 * external id, with no production group id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class MeterpointMeterdataV2
    {
        [DataMember(Order = 1)]
        public Guid MeterpointId { get; private set; }
        [DataMember(Order = 2)]
        public string DataId { get; private set; }
        [DataMember(Order = 3)]
        public EDataSerieType Type { get; private set; }
        /// <summary>
        /// Publicly settable, so points can be attached after construction; the constructor
        /// defaults them to null.
        /// </summary>
        [DataMember(Order = 4)]
        public IEnumerable<DatapointV2> Datapoints { get; set; }

        public MeterpointMeterdataV2()
        { }

        public MeterpointMeterdataV2(Guid meterpointId, string dataId, EDataSerieType type, IEnumerable<DatapointV2> datapoints = null)
        {
            MeterpointId = meterpointId;
            Type = type;
            DataId = dataId;
            Datapoints = datapoints;
        }
    }
}
