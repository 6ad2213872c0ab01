using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
     /// <summary>
     /// One dated change to a meter point's balance area relation. FromUtc/ToUtc bound the relation
     /// itself, while ApplyFromUTC/ApplyToUTC bound the period the change applies to.
     /// </summary>
     public class MeterpointToBalanceAreaRelationChanges
     {
        /// <summary>
        /// Not required when adding a new relation
        /// </summary>
        public int RowID { get; set; }
        public Guid MeterpointID { get; set; }
        public int BalanceAreaID { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        /// <summary>
        /// Can be supplied instead of BalanceAreaID. If present it will override a relation id
        /// </summary>
        public string BalanceAreaSourceSystemId { get; set; }

        /// <summary>
        /// The parameter named utc is stored in ToUtc. BalanceAreaSourceSystemId is not set here
        /// and stays null.
        /// </summary>
        public MeterpointToBalanceAreaRelationChanges(int rowId, Guid meterpointId, int balanceAreaId, DateTime fromUtc, DateTime utc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowId;
            MeterpointID = meterpointId;
            BalanceAreaID = balanceAreaId;
            FromUtc = fromUtc;
            ToUtc = utc;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        /// <summary>
        /// Parameterless constructor so that Newtonsoft.Json can create the object and then fill
        /// the properties.
        /// </summary>
        public MeterpointToBalanceAreaRelationChanges() { }
    }
}
