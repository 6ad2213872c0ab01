/*
 * Full description of a meter point: source-system identifiers, flow direction, operator links,
 * grid placement, attached units and contracts, free-form custom data, commodity, time zone,
 * currency, commission dates and metering capacities. Several relations appear twice, once as an
 * id and once as a nested object (DsoId and Dso, UnitIds and Units), and nothing here keeps each
 * pair in step. The constructor sets a few defaults, and every other member starts at its type
 * default.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class MeterPoint
    {
        /// <summary>
        /// ReceiveMeterData starts true and both contract collections start empty, so an object
        /// built with new can have contracts added at once. DataContractSerializer creates
        /// instances without running constructors, so a deserialized object holds only what the
        /// payload carries.
        /// </summary>
        public MeterPoint()
        {
            ReceiveMeterData = true;
            Contracts = new List<Contract>();
            MarketContracts = new List<MarketContract>();
        }

        [DataMember(Order = 1)]
        public Guid Id { get; set; }
        [DataMember(Order = 2)]
        public string SourceSystemId { get; set; }
        [DataMember(Order = 3)]
        public string ExternalId { get; set; }
        [DataMember(Order = 4)]
        public string CommunicationId { get; set; }
        [DataMember(Order = 5)]
        public string DisplayName { get; set; }
        [DataMember(Order = 6)]
        public FlowDirection FlowDirection { get; set; }
        [DataMember(Order = 7)]
        public bool ReceiveMeterData { get; set; }
        [DataMember(Order = 8)]
        public Guid? DsoId { get; set; }
        [DataMember(Order = 9)]
        public SystemOperator Dso { get; set; }
        [DataMember(Order = 10)]
        public Guid? TransformerUnitId { get; set; }
        [DataMember(Order = 11)]
        public int ProductionGroupId { get; set; }
        [DataMember(Order = 12)]
        public int? LLFClassId { get; set; }
        [DataMember(Order = 13)]
        public int? LLFDistributorId { get; set; }
        /// <summary>
        /// Not initialised by the constructor, so UnitIds, Units and CustomData are null until
        /// assigned.
        /// </summary>
        [DataMember(Order = 14)]
        public ICollection<Guid> UnitIds { get; set; }
        [DataMember(Order = 15)]
        public ICollection<Unit> Units { get; set; }
        [DataMember(Order = 16)]
        public ICollection<Contract> Contracts { get; set; }
        [DataMember(Order = 17)]
        public ICollection<MarketContract> MarketContracts { get; set; }
        [DataMember(Order = 18)]
        public IDictionary<string, string> CustomData { get; set; }
        [DataMember(Order = 19)]
        public Commodity Commodity { get; set; }
        [DataMember(Order = 20)]
        public string TimeZone { get; set; }
        [DataMember(Order = 21)]
        public Guid CloseConnectionId { get; set; }
        [DataMember(Order = 22)]
        public Guid OperatorCrmId { get; set; }
        [DataMember(Order = 23)]
        public Currency Currency { get; set; }
        [DataMember(Order = 24)]
        public DateTime? CommissionUtc { get; set; }
        [DataMember(Order = 25)]
        public DateTime? DecommissionUtc { get; set; }
        /// <summary>
        /// The MW and MWh capacities are independent nullable values; either can be null while the
        /// other is set.
        /// </summary>
        [DataMember(Order = 26)]
        public decimal? MeteringCapacityMw { get; set; }
        [DataMember(Order = 27)]
        public decimal? MeteringCapacityMwh { get; set; }
        [DataMember(Order = 28)]
        public EBalancingResponsibilityType EBalancingResponsibilityType { get; set; }
    }
}
