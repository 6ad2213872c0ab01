using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Meter unit model
    /// </summary>
    [DataContract]
    public class UnitV3Light
    {
        /// <summary>
        /// These stay null after deserialization, because no constructor runs. The lazy getters
        /// below make sure readers never see null.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private IDictionary<string, string> _staticCustomData;
        /// <summary>
        /// Crm unit object Id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Type discriminator for this class of unit.
        /// </summary>
        [DataMember(Order = 4)]
        public UnitType Type { get; set; }

        /// <summary>
        /// Displayed name for unit
        /// </summary>
        [DataMember(Order = 5)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Periods with Unit Owners
        /// </summary>
        [DataMember(Order = 8)]
        public ICollection<PeriodV3<Guid>> OwnerCrm { get; set; }

        /// <summary>
        /// Chrono timestamp  for when this energy resource  will be put into service.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime CommissionUtc { get; set; }

        /// <summary>
        /// Chrono timestamp for when this energy resource will be taken out of service.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime DecommissionUtc { get; set; }

        /// <summary>
        /// Periods when unit will be under maintainance
        /// </summary>
        [DataMember(Order = 12)]
        public ICollection<PeriodV3> MaintainancePeriods { get; set; }

        /// <summary>
        /// Application specific custom data key value pairs
        /// </summary>
        [DataMember(Order = 13)]
        public IDictionary<string, IEnumerable<PeriodV3<string>>> CustomData
        {
            get
            {
                // On first read of a null field, a new empty ConcurrentDictionary is created and
                // kept, so the same instance is returned afterwards.
                return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>());
            }
            set
            {
                // Null may be assigned. The getter then creates a fresh empty
                // ConcurrentDictionary.
                _customData = value;
            }
        }

        /// <summary>
        /// Reference to administrator / order created / process responsible  providing tracability
        /// </summary>
        [DataMember(Order = 14)]
        public ICollection<PeriodV3<Guid>> AdministratorCrmId { get; set; }

        /// <summary>
        /// Geometric components 
        /// </summary>
        [DataMember(Order = 15)]
        public ICollection<ComponentV3> Components { get; set; }

        /// <summary>
        /// Application specific static custom data key value pairs
        /// </summary>
        [DataMember(Order = 17)]
        public IDictionary<string, string> StaticCustomData
        {
            get
            {
                // The fallback here is a plain Dictionary, unlike the ConcurrentDictionary used
                // for CustomData.
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                // A null value is stored and replaced lazily by the getter on the next read.
                _staticCustomData = value;
            }
        }

        /// <summary>
        /// How this unit will be operated in terms of power sources and power  storages which is either feeding the connecte meter point or being  feed by the meter point.Production meter points are always feeding the meter point.
        /// </summary>
        [DataMember(Order = 18)]
        public FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// Active true meaning the unit can physically be operated, false and  the unit is permanently inactivated under master data.  In case this unit is part of group of units, it will not be  possible to operate any of the other units either. 
        /// </summary>
        [DataMember(Order = 19)]
        public bool Active { get; set; }

        /// <summary>
        /// Visible is a property denoting unit visibility towards meter data and meter data using systems. 
        /// In other words visible=false, will make the unit disappear from  meter data test plans resulting in reduced test plan material while work on the grid
        /// </summary>
        [DataMember(Order = 20)]
        public bool Visible { get; set; }

        /// <summary>
        /// Power efficiency factor primarily used within impact analysis
        /// </summary>
        [DataMember(Order = 21)]
        public float PowerEfficiencyFactor { get; set; }

        /// <summary>
        /// Total efficiency factor primarily used within impact analysis
        /// </summary>
        [DataMember(Order = 22)]
        public float TotalEfficiencyFactor { get; set; }
        /// <summary>
        /// UnitV3Light
        /// </summary>
        public UnitV3Light()
        {
        }

        /// <summary>
        /// UnitV3
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dataControlledBy"></param>
        /// <param name="sourceSystemId"></param>
        /// <param name="type"></param>
        /// <param name="displayName"></param>
        /// <param name="serialNumber"></param>
        /// <param name="unitModelId"></param>
        /// <param name="ownerCrmId"></param>
        /// <param name="commissionUtc"></param>
        /// <param name="decommissionUtc"></param>
        /// <param name="location"></param>
        /// <param name="maintainancePeriods"></param>
        /// <param name="customData"></param>
         /// <param name="administratorCrmId"></param>
        /// <param name="components"></param>
        /// <param name="revision"></param>
        /// <param name="staticCustomData"></param>
        /// <param name="flowDirection"></param>
        /// <param name="active"></param>
        /// <param name="visible"></param>
        /// <param name="powerEfficiencyFactor"></param>
        /// <param name="totalEfficiencyFactor"></param>
        public UnitV3Light(Guid id, string dataControlledBy, string sourceSystemId, UnitType type, string displayName, string serialNumber, ICollection<PeriodV3<Guid?>> unitModelId, ICollection<PeriodV3<Guid>> ownerCrmId, DateTime commissionUtc, DateTime decommissionUtc, LocationV3 location, ICollection<PeriodV3> maintainancePeriods, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<PeriodV3<Guid>> administratorCrmId, ICollection<ComponentV3> components, int revision, IDictionary<string, string> staticCustomData, FlowDirection flowDirection, bool active, bool visible, float powerEfficiencyFactor, float totalEfficiencyFactor)
        {
            // Only the members declared on this type are set. Collections and dictionaries keep
            // the caller's instances rather than copies.
            Id = id;
            Type = type;
            DisplayName = displayName;
            OwnerCrm = ownerCrmId;
            // DateTime values are stored with whatever Kind the caller gave them. Nothing here
            // converts them to UTC.
            CommissionUtc = commissionUtc;
            DecommissionUtc = decommissionUtc;
            MaintainancePeriods = maintainancePeriods;
            // This goes through the setter, so a null customData argument still reads back as an
            // empty ConcurrentDictionary.
            CustomData = customData;
            AdministratorCrmId = administratorCrmId;
            Components = components;
            // A null staticCustomData argument reads back as an empty Dictionary.
            StaticCustomData = staticCustomData;
            FlowDirection = flowDirection;
            Active = active;
            Visible = visible;
            PowerEfficiencyFactor = powerEfficiencyFactor;
            TotalEfficiencyFactor = totalEfficiencyFactor;
        }
    }
}
