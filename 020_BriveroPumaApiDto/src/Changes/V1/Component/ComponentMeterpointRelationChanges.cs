/*
 * Describes one link between a component and a meter point, with a numeric Value over a
 * FromUTC–ToUTC period and the UTC window the change applies in. The IsDeleted flag marks the
 * record as a removal rather than an add or update.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Component
{
     public class ComponentMeterpointRelationChanges
     {
         /// <summary>
         /// Not required when adding a new relation
         /// </summary>
        public int RowID { get; set; }
        public Guid ComponentID { get; set; }
        public Guid MeterpointID { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime ToUTC { get; set; }
        public double Value { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        /// <summary>
        /// This field is required only when the change is a deletion
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Positional order matters here: the period end arrives as utc in fifth place and
        /// isDeleted comes last, unlike MeterpointGroupSiteChanges, which takes it before the apply
        /// dates.
        /// </summary>
        public ComponentMeterpointRelationChanges(int rowId, Guid componentId, Guid meterpointId, DateTime fromUtc, DateTime utc, double value, DateTime applyFromUtc, DateTime applyToUtc, bool isDeleted)
        {
            RowID = rowId;
            ComponentID = componentId;
            MeterpointID = meterpointId;
            FromUTC = fromUtc;
            ToUTC = utc;
            Value = value;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
            IsDeleted = isDeleted;
        }

        public ComponentMeterpointRelationChanges() { }
    }
}
