/*
 * Holds one recorded state of a meter point group over an ApplyFromUTC to ApplyToUTC span, with
 * its type, identifiers, display name and optional classification ids.
 */
using System;

namespace Brivero.Puma.Api.Dto.History.MeterPointGroup
{
    public class MeterPointGroup
    {
        public Guid Id { get; set; }
        public MeterPointGroupType Type { get; set; }
        public string SourceSystemId { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// An int form of the id, kept beside the Guid and the string HumanReadableBriveroId.
        /// </summary>
        public int HumanReadableId { get; set; }
        public string HumanReadableBriveroId { get; set; }
        /// <summary>
        /// These four ids are nullable, so an unset classification shows as null rather than 0.
        /// </summary>
        public int? ProductionSiteTypeID { get; set; }
        public int? BalanceAreaId { get; set; }
        public int? ProductionTypeID { get; set; }
        public int? BalancingResponsibilityTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
    }
}
