/*
 * Summarizes a meter point with its name, its site's id and name, and its balance area as a name
 * and an integer id.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.Mice
{
    [DataContract]
    public class MeterPointSummary
    {
        /// <summary>
        /// No member has an Order, so the serializer writes them alphabetically: BalanceArea,
        /// BalanceAreaSourceSystemId, Id, MeterPointName, SiteId, SiteName.
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string MeterPointName { get; set; }

        [DataMember]
        public Guid SiteId { get; set; }

        [DataMember]
        public string SiteName { get; set; }
        
        [DataMember]
        public string BalanceArea { get; set; }

        [DataMember]
        public int BalanceAreaSourceSystemId { get; set; }
    }
}
