/*
 * Production group description whose values are set once through its constructor: id, name,
 * balance area, balance group, flow direction, production type, adjustability, balancing
 * responsibility and an optional default day-ahead price, plus a list of periods. Every member
 * except Periods has a private setter, so after construction callers can change only Periods, and
 * the serializer fills the rest when reading.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class ProductionGroup
    {
        /// <summary>
        /// Copies each argument into its property unchanged; Periods is not a parameter and stays
        /// null until set.
        /// </summary>
        public ProductionGroup(int id, string name, BalanceArea balanceArea, string balanceGroup, FlowDirection flowDirection, ProductionType productionType,
            bool isAdjustable, EBalancingResponsibilityType balancingResponsibilityType, decimal? defaultDayAheadPrice)
        {
            Id = id;
            Name = name;
            BalanceArea = balanceArea;
            BalanceGroup = balanceGroup;
            FlowDirection = flowDirection;
            ProductionType = productionType;
            IsAdjustable = isAdjustable;
            BalancingResponsibilityType = balancingResponsibilityType;
            DefaultDayAheadPrice = defaultDayAheadPrice;
        }

        public ProductionGroup()
        {
        }

        [DataMember(Order = 1)]
        public int Id { get; private set; }
        [DataMember(Order = 2)]
        public string Name { get; private set; }
        [DataMember(Order = 3)]
        public BalanceArea BalanceArea { get; private set; }
        [DataMember(Order = 4)]
        public string BalanceGroup { get; private set; }
        [DataMember(Order = 5)]
        public FlowDirection FlowDirection { get; private set; }
        [DataMember(Order = 6)]
        public ProductionType ProductionType { get; private set; }
        [DataMember(Order = 7)]
        public bool IsAdjustable { get; private set; }
        [DataMember(Order = 8)]
        public ICollection<ProductionGroupPeriod> Periods { get; set; }
        [DataMember(Order = 9)]
        public EBalancingResponsibilityType BalancingResponsibilityType { get; private set; }
        /// <summary>
        /// May be null, and the constructor passes it through unchanged.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal? DefaultDayAheadPrice { get; private set; }
    }

    /// <summary>
    /// UTC begin and end pair used in a group's Periods list, with no ordering check.
    /// </summary>
    [DataContract]
    public class ProductionGroupPeriod
    {
        [DataMember(Order = 1)]
        public DateTime BeginUtc { get; set; }
        [DataMember(Order = 2)]
        public DateTime EndUtc { get; set; }
    }
}
