/*
 * Carries one change to a component's base data: its Guid, component type id and unit Guid, plus
 * the UTC window in which the change applies. The full constructor fills every property, while the
 * empty one leaves Guids as Guid.Empty, ints as 0 and DateTimes as DateTime.MinValue until they
 * are set.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Component
{
     public class ComponentBaseDataChanges
     {
        /// <summary>
        /// Not required when adding a new BaseData
        /// </summary>
        public int RowID { get; set; }
        public Guid ID { get; set; }
        public int ComponentTypeID { get; set; }
        public Guid UnitID { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }

        public ComponentBaseDataChanges(int rowId, Guid id, int componentTypeId, Guid unitId, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowId;
            ID = id;
            ComponentTypeID = componentTypeId;
            UnitID = unitId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public ComponentBaseDataChanges() { }
    }
}
