/*
 * Describes a meter point group's forecast group settings: balance area, optional production type,
 * flow direction and an IsDeleted flag, together with the UTC window the change applies in.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupForecastgroupChanges
    {
        public int RowID { get; set; }

        public Guid MeterpointGroupID { get; set; }

        public int BalanceAreaID { get; set; }


        /// <summary>
        /// Nullable, so a forecast group can be recorded without a production type; the constructor
        /// passes null straight through.
        /// </summary>
        public int? ProductionTypeID { get; set; }

        public byte FlowDirectionID { get; set; }

        /// <summary>
        /// This field is required only when the change is a deletion
        /// </summary>
        public bool IsDeleted { get; set; }

        public DateTime ApplyFromUTC { get; set; }
        
        public DateTime ApplyToUTC { get; set; }


        /// <summary>
        /// The constructor takes no isDeleted, so IsDeleted stays false unless the property is set
        /// afterwards.
        /// </summary>
        public MeterpointGroupForecastgroupChanges(int rowID, Guid meterpointGroupID, int balanceAreaID,int? productionTypeID, byte flowDirectionID, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowID;
            MeterpointGroupID = meterpointGroupID;
            BalanceAreaID = balanceAreaID;
            ProductionTypeID = productionTypeID;
            FlowDirectionID = flowDirectionID;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public MeterpointGroupForecastgroupChanges() { }
    }
}
