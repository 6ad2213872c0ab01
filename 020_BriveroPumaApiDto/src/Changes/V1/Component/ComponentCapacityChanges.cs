/*
 * Holds one capacity Value for a component over a FromUTC–ToUTC period, together with the
 * ApplyFromUTC–ApplyToUTC window of the change itself. It is filled either through the positional
 * constructor or property by property after the empty constructor.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Component
{
     public class ComponentCapacityChanges
     {
        /// <summary>
        /// Not required when adding a new capacity
        /// </summary>
        public int RowID { get; set; }
        public Guid ComponentID { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime ToUTC { get; set; }
        public double Value { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// The parameter named utc is what becomes ToUTC, so callers must pass the period end
        /// fourth and the apply window last.
        /// </summary>
        public ComponentCapacityChanges(int rowId, Guid componentId, DateTime fromUtc, DateTime utc, double value, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowId;
            ComponentID = componentId;
            FromUTC = fromUtc;
            ToUTC = utc;
            Value = value;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public ComponentCapacityChanges() { }
    }
}
