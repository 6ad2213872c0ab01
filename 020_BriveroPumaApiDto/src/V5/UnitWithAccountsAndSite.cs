/*
 * Flattens a unit with its owner and administrator Ids and the Ids and names of a site and a meter
 * point into one record of single values, with no Period collections.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    public class UnitWithAccountsAndSite
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public UnitType Type { get; set; }

        [DataMember(Order = 3)]
        public string DisplayName { get; set; }

        /// <summary>
        /// OwnerId and AdministratorId are single Guids here, whereas Unit keeps owner and
        /// administrator data as Period collections.
        /// </summary>
        [DataMember(Order = 4)]
        public Guid OwnerId { get; set; }

        [DataMember(Order = 5)]
        public Guid AdministratorId { get; set; }

        [DataMember(Order = 6)]
        public Guid SiteId { get; set; }

        [DataMember(Order = 7)]
        public string SiteName { get; set; }

        [DataMember(Order = 8)]
        public string MeterPointName { get; set; }

        [DataMember(Order = 9)]
        public Guid MeterPointId { get; set; }
    }
}
