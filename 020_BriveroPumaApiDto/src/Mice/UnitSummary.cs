/*
 * Summarizes a unit with its name, its site's id and name, and its balance area as a name and an
 * integer id; no Order is set, so members serialize alphabetically.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.Mice
{
    [DataContract]
    public class UnitSummary
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string UnitName { get; set; }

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
