/*
 * A production group's id, name, balance area, readable number, flow direction and balancing
 * responsibility.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Only members marked DataMember are serialized by the data contract serializer, which writes
    /// them in Order 1 to 6.
    /// </summary>
    [DataContract]
    public class ProductionGroup
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public Guid BalanceAreaId { get; set; }

        [DataMember(Order = 4)]
        public int HumanReadableId { get; set; }
        [DataMember(Order = 5)]
        public FlowDirection FlowDirection { get; set; }
        [DataMember(Order = 6)]
        public BalancingResponsibilityType BalancingResponsibilityType { get; set; }
    }
}
