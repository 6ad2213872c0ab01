/*
 * A unit's full record for data-contract serialization: identity and source, type and names,
 * commission and decommission times, location, components, flags and efficiency factors, and many
 * values that change over time as collections of dated PeriodV3 entries. The two custom-data
 * properties are backed by private fields that create an empty dictionary on first read, so
 * callers never get null from them. The full constructor assigns every member in DataMember order,
 * and the empty constructor leaves everything at defaults.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    [DataContract]
    public class UnitV3
    {
        /// <summary>
        /// These stay null until first read or set; data-contract deserialization runs no
        /// constructor, so when the members are absent the lazy getters are what return empty maps.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private IDictionary<string, string> _staticCustomData;

        /// <summary>
        /// Orders 1 to 25 run without gaps, and the data contract serializer writes members in this
        /// order, so renumbering changes the serialized layout.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string DataControlledBy { get; set; }

        [DataMember(Order = 3)]
        public string SourceSystemId { get; set; }

        [DataMember(Order = 4)]
        public UnitType Type { get; set; }

        [DataMember(Order = 5)]
        public string DisplayName { get; set; }

        [DataMember(Order = 6)]
        public string SerialNumber { get; set; }

        [DataMember(Order = 7)]
        public ICollection<PeriodV3<Guid?>> UnitModelId { get; set; }

        [DataMember(Order = 8)]
        public ICollection<PeriodV3<Guid>> OwnerCrm { get; set; }

        /// <summary>
        /// A plain DateTime, so an unset time is DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime CommissionUtc { get; set; }

        [DataMember(Order = 10)]
        public DateTime DecommissionUtc { get; set; }

        [DataMember(Order = 11)]
        public LocationV3 Location { get; set; }

        [DataMember(Order = 12)]
        public ICollection<PeriodV3> MaintainancePeriods { get; set; }

        [DataMember(Order = 13)]
        public IDictionary<string, IEnumerable<PeriodV3<string>>> CustomData
        {
            // Creates a ConcurrentDictionary, unlike the plain Dictionary behind StaticCustomData,
            // so entries can be added from several threads; a map assigned through the setter
            // keeps its own type.
            get { return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>()); }
            set { _customData = value; }
        }

        [DataMember(Order = 14)]
        public ICollection<PeriodV3<Guid>> AdministratorCrmId { get; set; }

        [DataMember(Order = 15)]
        public ICollection<ComponentV3> Components { get; set; }

        [DataMember(Order = 16)]
        public int Revision { get; set; }

        [DataMember(Order = 17)]
        public IDictionary<string, string> StaticCustomData
        {
            get { return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>()); }
            set { _staticCustomData = value; }
        }

        [DataMember(Order = 18)]
        public FlowDirection FlowDirection { get; set; }

        [DataMember(Order = 19)]
        public bool Active { get; set; }

        [DataMember(Order = 20)]
        public bool Visible { get; set; }

        [DataMember(Order = 21)]
        public float PowerEfficiencyFactor { get; set; }

        [DataMember(Order = 22)]
        public float TotalEfficiencyFactor { get; set; }

        [DataMember(Order = 23)]
        public ICollection<PeriodV3<string>> ExternalId { get; set; }

        [DataMember(Order = 24)]
        public ICollection<PeriodV3<Guid>> BalancingPeriods { get; set; }

        [DataMember(Order = 25)]
        public string AlternativeNames { get; set; }

        /// <summary>
        /// Leaves all values at their defaults: Guid.Empty, null references, false and zero.
        /// </summary>
        public UnitV3()
        {
        }
        /// <summary>
        /// Takes every member, and the ownerCrmId parameter fills OwnerCrm; passing null for
        /// customData or staticCustomData still leaves those getters returning new empty maps.
        /// </summary>
        public UnitV3(
            Guid id,
            string dataControlledBy,
            string sourceSystemId,
            UnitType type,
            string displayName,
            string serialNumber,
            ICollection<PeriodV3<Guid?>> unitModelId,
            ICollection<PeriodV3<Guid>> ownerCrmId,
            DateTime commissionUtc,
            DateTime decommissionUtc,
            LocationV3 location,
            ICollection<PeriodV3> maintainancePeriods,
            IDictionary<string, IEnumerable<PeriodV3<string>>> customData,
            ICollection<PeriodV3<Guid>> administratorCrmId,
            ICollection<ComponentV3> components,
            int revision,
            IDictionary<string,string> staticCustomData,
            FlowDirection flowDirection,
            bool active,
            bool visible,
            float powerEfficiencyFactor,
            float totalEfficiencyFactor,
            ICollection<PeriodV3<string>> externalId,
            ICollection<PeriodV3<Guid>> balancingPeriods,
            string alternativeNames)
        {
            Id = id;
            DataControlledBy = dataControlledBy;
            SourceSystemId = sourceSystemId;
            Type = type;
            DisplayName = displayName;
            SerialNumber = serialNumber;
            UnitModelId = unitModelId;
            OwnerCrm = ownerCrmId;
            CommissionUtc = commissionUtc;
            DecommissionUtc = decommissionUtc;
            Location = location;
            MaintainancePeriods = maintainancePeriods;
            CustomData = customData;
            AdministratorCrmId = administratorCrmId;
            Components = components;
            Revision = revision;
            StaticCustomData = staticCustomData;
            FlowDirection = flowDirection;
            Active = active;
            Visible = visible;
            PowerEfficiencyFactor = powerEfficiencyFactor;
            TotalEfficiencyFactor = totalEfficiencyFactor;
            ExternalId = externalId;
            BalancingPeriods = balancingPeriods;
            AlternativeNames = alternativeNames;
        }
    }
}
