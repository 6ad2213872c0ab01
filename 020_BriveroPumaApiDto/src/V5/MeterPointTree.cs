/*
 * Holds one meter point together with the time-bounded values attached to it, as a data contract
 * whose members DataContractSerializer writes in ascending Order. Most changing attributes are
 * collections of Period<T>, each pairing a value with a UTC start and end. Identity, flow
 * direction, commodity and owner system are single values. Each collection property is backed by a
 * private field and is replaced by an empty List or Dictionary when read while null, so readers
 * can enumerate or add without null checks. The full constructor fills most members in one call,
 * while the parameterless one leaves everything to setters or a serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class MeterPointTree
    {
        /// <summary>
        /// Assigns each of the 27 arguments through its property setter. A null collection argument
        /// is stored as null and becomes a fresh empty collection on the first read. Address,
        /// PostalCode, City, NetId and MeterDataInterfaceId are not among the parameters and stay
        /// at their defaults until set separately. Collections are stored by reference, not copied,
        /// so later changes by the caller show through this object.
        /// </summary>
        public MeterPointTree(Guid id, int revision, string dataControlledBy, string sourceSystemId, ICollection<Period<string>> dataId, string displayName, FlowDirection flowDirection, bool receiveMeterData, Guid? dsoId, ICollection<Period<Guid>> transformerId, ICollection<Period<Guid>> balancingPeriods, ICollection<MarketContract> marketContracts, IDictionary<string, IEnumerable<Period<string>>> customData, ICollection<Period<int>> balanceAreaId, ICollection<Unit> connectedComponents, Commodity commodity, string timeZone, ICollection<Period<string>> externalId, IDictionary<string, string> staticCustomData, DateTime timeOfEnergisation, ICollection<Period<Guid>> productionSiteId, ICollection<Period<Guid>> productionGroupGuid, ICollection<Period<int>> productionGroupId, ICollection<Period<Guid>> administratorCrmPeriods, ICollection<Period<double>> estimatedYearlyEffect, OwnerSystem ownerSystem, ICollection<Period<BalancePeriod>> balancingPeriodsWithFactor)
        {
            Id = id;
            Revision = revision;
            DataControlledBy = dataControlledBy;
            SourceSystemId = sourceSystemId;
            DataId = dataId;
            DisplayName = displayName;
            FlowDirection = flowDirection;
            ReceiveMeterData = receiveMeterData;
            DsoId = dsoId;
            TransformerId = transformerId;
            BalancingPeriods = balancingPeriods;
            MarketContracts = marketContracts;
            CustomData = customData;
            BalanceAreaId = balanceAreaId;
            ConnectedComponents = connectedComponents;
            Commodity = commodity;
            TimeZone = timeZone;
            ExternalId = externalId;
            StaticCustomData = staticCustomData;
            TimeOfEnergisation = timeOfEnergisation;
            ProductionSiteId = productionSiteId;
            ProductionGroupGuid = productionGroupGuid;
            ProductionGroupId = productionGroupId;
            AdministratorCrmPeriods = administratorCrmPeriods;
            EstimatedYearlyEffect = estimatedYearlyEffect;
            OwnerSystem = ownerSystem;
            BalancingPeriodsWithFactor = balancingPeriodsWithFactor;
        }

        /// <summary>
        /// Used by code that fills the object member by member. All collection fields start null
        /// and scalars start at their type defaults, such as Guid.Empty for Id and
        /// DateTime.MinValue for TimeOfEnergisation.
        /// </summary>
        public MeterPointTree()
        {
        }

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public string DataControlledBy { get; set; }

        [DataMember(Order = 4)]
        public string SourceSystemId { get; set; }

        /// <summary>
        /// Stays null until DataId is first read, and the getter below owns its creation.
        /// </summary>
        private ICollection<Period<string>> _dataId = null;

        [DataMember(Order = 5)]
        public ICollection<Period<string>> DataId
        {
            // The ?? with assignment creates the list once and keeps it. Two reads return the same
            // instance, so items added through the first read remain. The same pattern backs every
            // collection property in this class.
            get { return _dataId ?? (_dataId = new List<Period<string>>()); }
            // Accepts null, which only resets the field; the next get then yields a new empty list
            // instead of null.
            set { _dataId = value; }
        }

        [DataMember(Order = 6)]
        public string DisplayName { get; set; }

        [DataMember(Order = 7)]
        public FlowDirection FlowDirection { get; set; }

        [DataMember(Order = 8)]
        public bool ReceiveMeterData { get; set; }

        /// <summary>
        /// Nullable, so a meter point may carry no value here, unlike Id, which always holds a Guid
        /// (Guid.Empty when unset).
        /// </summary>
        [DataMember(Order = 9)]
        public Guid? DsoId { get; set; }

        private ICollection<Period<Guid>> _transformerId = null;

        [DataMember(Order = 10)]
        public ICollection<Period<Guid>> TransformerId
        {
            get { return _transformerId ?? (_transformerId = new List<Period<Guid>>()); }
            set { _transformerId = value; }
        }

        private ICollection<Period<Guid>> _balancingPeriods = null;

        [DataMember(Order = 11)]
        public ICollection<Period<Guid>> BalancingPeriods
        {
            get { return _balancingPeriods ?? (_balancingPeriods = new List<Period<Guid>>()); }
            set { _balancingPeriods = value; }
        }

        private ICollection<MarketContract> _marketContracts = null;

        [DataMember(Order = 12)]
        public ICollection<MarketContract> MarketContracts
        {
            get { return _marketContracts ?? (_marketContracts = new List<MarketContract>()); }
            set { _marketContracts = value; }
        }

        private IDictionary<string, IEnumerable<Period<string>>> _customData = null;

        /// <summary>
        /// Maps a key to a sequence of Period&lt;string&gt;, so each custom entry can hold
        /// different strings over different time spans. StaticCustomData below holds one string per
        /// key with no time range.
        /// </summary>
        [DataMember(Order = 13)]
        public IDictionary<string, IEnumerable<Period<string>>> CustomData
        {
            get { return _customData ?? (_customData = new Dictionary<string, IEnumerable<Period<string>>>()); }
            set { _customData = value; }
        }

        private ICollection<Period<int>> _balanceAreaId = null;

        [DataMember(Order = 14)]
        public ICollection<Period<int>> BalanceAreaId
        {
            get { return _balanceAreaId ?? (_balanceAreaId = new List<Period<int>>()); }
            set { _balanceAreaId = value; }
        }

        private ICollection<Unit> _connectedComponents = null;

        [DataMember(Order = 15)]
        public ICollection<Unit> ConnectedComponents
        {
            get { return _connectedComponents ?? (_connectedComponents = new List<Unit>()); }
            set { _connectedComponents = value; }
        }

        [DataMember(Order = 16)]
        public Commodity Commodity { get; set; }

        [DataMember(Order = 17)]
        public string TimeZone { get; set; }

        /// <summary>
        /// Backing field for ExternalId despite its name; the constructor's externalId argument
        /// ends up here.
        /// </summary>
        private ICollection<Period<string>> _referenceId = null;

        [DataMember(Order = 18)]
        public ICollection<Period<string>> ExternalId
        {
            get { return _referenceId ?? (_referenceId = new List<Period<string>>()); }
            set { _referenceId = value; }
        }

        private IDictionary<string, string> _staticCustomData = null;

        [DataMember(Order = 19)]
        public IDictionary<string, string> StaticCustomData
        {
            get { return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>()); }
            set { _staticCustomData = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null. Its Kind is
        /// whatever the caller or serializer supplied.
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime TimeOfEnergisation { get; set; }

        private ICollection<Period<Guid>> _productionSiteId = null;

        [DataMember(Order = 21)]
        public ICollection<Period<Guid>> ProductionSiteId
        {
            get { return _productionSiteId ?? (_productionSiteId = new List<Period<Guid>>()); }
            set { _productionSiteId = value; }
        }


        private ICollection<Period<Guid>> _productionGroupGuid = null;

        [DataMember(Order = 22)]
        public ICollection<Period<Guid>> ProductionGroupGuid
        {
            get { return _productionGroupGuid ?? (_productionGroupGuid = new List<Period<Guid>>()); }
            set { _productionGroupGuid = value; }
        }

        private ICollection<Period<int>> _productionGroupId = null;

        [DataMember(Order = 23)]
        public ICollection<Period<int>> ProductionGroupId
        {
            get { return _productionGroupId ?? (_productionGroupId = new List<Period<int>>()); }
            set { _productionGroupId = value; }
        }

        private ICollection<Period<double>> _estimatedYearlyEffect = null;

        [DataMember(Order = 25)]
        public ICollection<Period<double>> EstimatedYearlyEffect
        {
            get { return _estimatedYearlyEffect ?? (_estimatedYearlyEffect = new List<Period<double>>()); }
            set { _estimatedYearlyEffect = value; }
        }

        private ICollection<Period<Guid>> _administratorCrm = null;

        [DataMember(Order = 26)]
        public ICollection<Period<Guid>> AdministratorCrmPeriods
        {
            get { return _administratorCrm ?? (_administratorCrm = new List<Period<Guid>>()); }
            set { _administratorCrm = value; }
        }

        /// <summary>
        /// Address, PostalCode, City and NetId are plain values outside the constructor and must be
        /// set through their setters. NetId is nullable and reads null until assigned.
        /// </summary>
        [DataMember(Order = 27)]
        public string Address { get; set; }

        [DataMember(Order = 28)]
        public string PostalCode { get; set; }

        [DataMember(Order = 29)]
        public string City { get; set; }

        [DataMember(Order = 30)]
        public int? NetId { get; set; }

        private ICollection<Period<int>> _meterDataInterfaceId = null;

        /// <summary>
        /// Lazily created like the other collections, but it can be filled only through this
        /// property, since the constructor takes no argument for it.
        /// </summary>
        [DataMember(Order = 31)]
        public ICollection<Period<int>> MeterDataInterfaceId
        {
            get { return _meterDataInterfaceId ?? (_meterDataInterfaceId = new List<Period<int>>()); }
            set { _meterDataInterfaceId = value; }
        }

        [DataMember(Order = 32)]
        public OwnerSystem OwnerSystem { get; set; }

        /// <summary>
        /// Holds Period&lt;BalancePeriod&gt; items alongside BalancingPeriods (Order 11), whose
        /// periods carry Guid values. The two are filled separately, with the constructor taking
        /// one argument for each.
        /// </summary>
        private ICollection<Period<BalancePeriod>> _balancingPeriodsWithFactor=null;
        [DataMember(Order = 33)]
        public ICollection<Period<BalancePeriod>> BalancingPeriodsWithFactor
        {
            get {return _balancingPeriodsWithFactor ?? (_balancingPeriodsWithFactor = new List<Period<BalancePeriod>>()); }
            set { _balancingPeriodsWithFactor = value; }
        }
    }
}
