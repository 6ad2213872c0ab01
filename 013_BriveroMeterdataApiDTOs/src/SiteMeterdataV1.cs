/*
 * Pairs a site Guid and series type with aggregated points; the setters are private, so values
 * come from the constructor or a serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.MeterdataApi.DTOs
{
    [DataContract]
    public class SiteMeterdataV1
    {
        [DataMember(Order = 1)]
        public Guid SiteId { get; private set; }
        [DataMember(Order = 2)]
        public EDataSerieType Type { get; private set; }
        [DataMember(Order = 3)]
        public IEnumerable<AggregatedDataPointV1> Datapoints  { get; private set; }

        
        /// <summary>
        /// Leaves SiteId as the empty Guid and Type as Undefined.
        /// </summary>
        public SiteMeterdataV1()
        { }

        public SiteMeterdataV1(Guid siteId, EDataSerieType type, IEnumerable<AggregatedDataPointV1> datapoints)
        {
            SiteId = siteId;
            Type = type;
            Datapoints = datapoints;
        }
    }
}
