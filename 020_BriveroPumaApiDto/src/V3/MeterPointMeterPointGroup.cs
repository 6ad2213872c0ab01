using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MeterPointMeterPointGroup contract
    /// </summary>
    [DataContract]
    public class MeterPointMeterPointGroup
    {
        /// <summary>
        /// MeterPointId
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// MeterPointGroupInterval
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<NamedMeterPointGroup> MeterPointGroupInterval { get; set; }
    }
}
