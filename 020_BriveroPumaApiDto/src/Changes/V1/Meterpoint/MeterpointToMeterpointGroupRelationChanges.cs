/*
 * Records one membership of a meter point in a meter point group over a FromUtc–ToUtc period, the
 * UTC window the change applies in, and an IsDeleted flag for removals.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    public class MeterpointToMeterpointGroupRelationChanges
    {
        public int RowID { get; set; }
        public Guid MeterpointID { get; set; }
        public Guid MeterpointGroupID { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// isDeleted is the last parameter here, whereas MeterpointGroupToMeterpointRelationChanges
        /// takes it before the apply dates, so moving a call between the two types needs its
        /// arguments reordered.
        /// </summary>
        public MeterpointToMeterpointGroupRelationChanges(int rowId, Guid meterpointId, Guid meterpointGroupId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc, bool isDeleted)
        {
            RowID = rowId;
            MeterpointID = meterpointId;
            MeterpointGroupID = meterpointGroupId;
            FromUtc = fromUtc;
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
            IsDeleted = isDeleted;
        }

        public MeterpointToMeterpointGroupRelationChanges() { }
    }
}
