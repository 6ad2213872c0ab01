/*
 * Describes a unit as a data contract with fixed identity and type fields, commissioning dates,
 * many Period-based collections for values that change over time, and nested Components. Each
 * collection property creates an empty List or Dictionary when read while null, so a new Unit
 * exposes empty collections rather than null. Only the implicit parameterless constructor exists,
 * so everything is filled through setters or by a serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class Unit
    {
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

        /// <summary>
        /// Unlike in MeterPointTree, the backing fields have no explicit initializer. A
        /// reference-type field still starts null, so the lazy getters behave the same.
        /// </summary>
        private ICollection<Period<Guid>> _unitModelId;

        [DataMember(Order = 7)]
        public ICollection<Period<Guid>> UnitModelId
        {
            // Creates the list on first read and keeps it. Setting null later makes the next read
            // create a new empty list, so the old contents are no longer reachable from this
            // object.
            get { return _unitModelId ?? (_unitModelId = new List<Period<Guid>>()); }
            set { _unitModelId = value; }
        }

        private ICollection<Period<Guid>> _ownerCrm;

        [DataMember(Order = 8)]
        public ICollection<Period<Guid>> OwnerCrm
        {
            get { return _ownerCrm ?? (_ownerCrm = new List<Period<Guid>>()); }
            set { _ownerCrm = value; }
        }

        /// <summary>
        /// Both dates are non-nullable, so an unset date reads as DateTime.MinValue, not null.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime CommissionUtc { get; set; }

        [DataMember(Order = 10)]
        public DateTime DecommissionUtc { get; set; }

        [DataMember(Order = 11)]
        public Location Location { get; set; }

        /// <summary>
        /// Each key maps to time-bounded strings, whereas StaticCustomData (Order 16) maps each key
        /// to a single string.
        /// </summary>
        private IDictionary<string, IEnumerable<Period<string>>> _customData;

        [DataMember(Order = 12)]
        public IDictionary<string, IEnumerable<Period<string>>> CustomData
        {
            get { return _customData ?? (_customData = new Dictionary<string, IEnumerable<Period<string>>>()); }
            set { _customData = value; }
        }

        private ICollection<Period<Guid>> _administratorCrmId;

        [DataMember(Order = 13)]
        public ICollection<Period<Guid>> AdministratorCrmId
        {
            get { return _administratorCrmId ?? (_administratorCrmId = new List<Period<Guid>>()); }
            set { _administratorCrmId = value; }
        }

        private ICollection<Component> _components;

        [DataMember(Order = 14)]
        public ICollection<Component> Components
        {
            get { return _components ?? (_components = new List<Component>()); }
            set { _components = value; }
        }

        [DataMember(Order = 15)]
        public int Revision { get; set; }

        private IDictionary<string, string> _staticCustomData;

        [DataMember(Order = 16)]
        public IDictionary<string, string> StaticCustomData
        {
            get { return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>()); }
            set { _staticCustomData = value; }
        }

        /// <summary>
        /// Active and Visible are independent flags that both default to false; nothing here ties
        /// one to the other.
        /// </summary>
        [DataMember(Order = 17)]
        public bool Active { get; set; }

        [DataMember(Order = 18)]
        public bool Visible { get; set; }

        /// <summary>
        /// Backs ReferenceId; the field with the same name in MeterPointTree backs ExternalId.
        /// </summary>
        private ICollection<Period<string>> _referenceId;

        [DataMember(Order = 19)]
        public ICollection<Period<string>> ReferenceId
        {
            get { return _referenceId ?? (_referenceId = new List<Period<string>>()); }
            set { _referenceId = value; }
        }

        private ICollection<Period<Guid>> _balancingPeriods;

        [DataMember(Order = 20)]
        public ICollection<Period<Guid>> BalancingPeriods
        {
            get { return _balancingPeriods ?? (_balancingPeriods = new List<Period<Guid>>()); }
            set { _balancingPeriods = value; }
        }

        private ICollection<Period<Guid>> _administratorCrmPeriods;

        [DataMember(Order = 21)]
        public ICollection<Period<Guid>> AdministratorCrmPeriods
        {
            get { return _administratorCrmPeriods ?? (_administratorCrmPeriods = new List<Period<Guid>>()); }
            set { _administratorCrmPeriods = value; }
        }

        /// <summary>
        /// Backs CurrencyPeriods, whose period values are int.
        /// </summary>
        private ICollection<Period<int>> _currency;

        [DataMember(Order = 22)]
        public ICollection<Period<int>> CurrencyPeriods
        {
            get { return _currency ?? (_currency = new List<Period<int>>()); }
            set { _currency = value; }
        }

        [DataMember(Order = 23)]
        public string HumanReadableBriveroId { get; set; }

        [DataMember(Order = 24)]
        public OwnerSystem OwnerSystem { get; set; }

        [DataMember(Order = 25)]
        public FuelType FuelType { get; set; }
    }
}
