/*
 * Carries a change to a meter point group's base data: its Guid, an int HumanReadableID, name and
 * group type id, plus the UTC window the change applies in. The positional constructor sets all
 * seven properties.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupBaseDataChanges
    {
        public int RowID { get; set; }
        public Guid ID { get; set; }
        public int HumanReadableID { get; set; }
        public String Name { get; set; }
        /// <summary>
        /// A plain int, not bound to the MeterPointGroupType enum, so any integer is accepted.
        /// </summary>
        public int MeterpointGroupTypeId { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }

        public MeterpointGroupBaseDataChanges(int rowID, Guid id, int humanReadableID, string name, int meterpointGroupTypeId, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowID;
            ID = id;
            HumanReadableID = humanReadableID;
            Name = name;
            MeterpointGroupTypeId = meterpointGroupTypeId;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public MeterpointGroupBaseDataChanges() { }
    }
}
