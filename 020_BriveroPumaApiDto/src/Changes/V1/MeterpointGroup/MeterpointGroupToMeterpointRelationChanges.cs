/*
 * Mirrors the meter point to group relation from the group's side: group and meter point ids, a
 * FromUtc–ToUtc period, the apply window and an IsDeleted flag.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupToMeterpointRelationChanges
    {
        public int RowID { get; set; }
        public Guid MeterpointGroupId { get; set; }
        public Guid MeterpointId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// The parameter order is the period, then isDeleted, then the apply window, and the period
        /// end arrives under the name utc. Arguments laid out in the order of
        /// MeterpointToMeterpointGroupRelationChanges do not compile, because the bool and DateTime
        /// positions differ.
        /// </summary>
        public MeterpointGroupToMeterpointRelationChanges(int rowID, Guid meterpointGroupId, Guid meterpointId, DateTime fromUtc, DateTime utc, bool isDeleted, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowID;
            MeterpointGroupId = meterpointGroupId;
            MeterpointId = meterpointId;
            FromUtc = fromUtc;
            ToUtc = utc;
            IsDeleted = isDeleted;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public MeterpointGroupToMeterpointRelationChanges() { }
    }
}
