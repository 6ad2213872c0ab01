/*
 * Holds a meter point group's production group data: name, flow direction, our and counterparty
 * balance group ids, production type and an IsDeleted flag, plus the UTC window the change applies
 * in.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupProductiongroupChanges
    {
        public int RowID { get; set; }

        public Guid MeterpointGroupID { get; set; }

        public string Name { get; set; }

		public byte FlowDirectionID { get; set; }
		
		public int OurBalanceGroupID { get; set; }
		
		public int CounterpartyBalanceGroupID { get; set; }
		
        /// <summary>
        /// Unlike the forecast group record, this production type id is a non-nullable int, so an
        /// omitted value reads as 0.
        /// </summary>
        public int ProductionTypeID { get; set; }


        /// <summary>
        /// This field is required only when the change is a deletion
        /// </summary>
        public bool IsDeleted { get; set; }

        public DateTime ApplyFromUTC { get; set; }
        
        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// There is no isDeleted parameter, so IsDeleted is false after construction, and a
        /// deletion must set the property explicitly.
        /// </summary>
        public MeterpointGroupProductiongroupChanges(int rowID, Guid meterpointGroupID, string name, byte flowDirectionID,int ourBalanceGroupID, int counterpartyBalanceGroupID,int productionTypeID, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowID;
            MeterpointGroupID = meterpointGroupID;
            Name = name;
            FlowDirectionID = flowDirectionID;
            OurBalanceGroupID = ourBalanceGroupID;
            CounterpartyBalanceGroupID = counterpartyBalanceGroupID;
            ProductionTypeID = productionTypeID;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public MeterpointGroupProductiongroupChanges() { }
    }
}
