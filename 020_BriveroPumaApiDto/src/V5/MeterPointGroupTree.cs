using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// The collection and dictionary properties never return null. They are filled with empty
    /// instances on the first read, including after deserialization, which skips constructors.
    /// </summary>
    [DataContract]
    public class MeterPointGroupTree
    {
        /// <summary>
        /// HumanReadableId and HumanReadableBriveroId are not parameters. After this constructor
        /// they stay 0 and null until they are set separately.
        /// </summary>
        public MeterPointGroupTree(Guid id, 
                                   int revision, 
                                   string dataControlledBy, 
                                   MeterPointGroupType type, 
                                   IDictionary<string, IEnumerable<Period<string>>> customData, 
                                   ICollection<MeterPointTree> meterPoints, 
                                   string sourceSystemId, 
                                   IDictionary<string, string> staticCustomData,
                                   string displayName)
        {
            this.Id = id;
            this.Revision = revision;
            this.DataControlledBy = dataControlledBy;
            this.Type = type;
            this.CustomData = customData;
            this.MeterPoints = meterPoints;
            this.SourceSystemId = sourceSystemId;
            this.StaticCustomData = staticCustomData;
            this.DisplayName = displayName;
        }

        public MeterPointGroupTree()
        {
        }

        /// <summary>
        /// Gets or sets the guid
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the revision.
        /// </summary>
        [DataMember(Order = 2)]
        public int Revision { get; set; }

        /// <summary>
        /// Gets or sets the data controlled by.
        /// </summary>
        [DataMember(Order = 3)]
        public string DataControlledBy { get; set; }
        
        /// <summary>
        /// Gets or sets the type
        /// </summary>
        [DataMember(Order = 4)]
        public MeterPointGroupType Type { get; set; }

        private IDictionary<string, IEnumerable<Period<string>>> _customData;
        
        /// <summary>
        /// Gets or sets the custom data.
        /// </summary>
        [DataMember(Order = 5)]
        public IDictionary<string, IEnumerable<Period<string>>> CustomData
        {
            get
            {
                // The default here is a ConcurrentDictionary, whereas MeterPoint uses a plain
                // Dictionary. Concurrent writes are only supported while this default is still in
                // place; a dictionary assigned through the setter is used as it is.
                return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<Period<string>>>());
            }
            set
            {
                _customData = value;
            }
        }

        /// <summary>
        /// Holds the nested meter point trees of the group. Assigning null is allowed, because the
        /// next read replaces it with an empty list.
        /// </summary>
        private ICollection<MeterPointTree> _meterPoints;
        
        /// <summary>
        /// Gets or sets the meter points.
        /// </summary>
        [DataMember(Order = 6)]
        public ICollection<MeterPointTree> MeterPoints
        {
            get
            {
                return _meterPoints ?? (_meterPoints = new List<MeterPointTree>());
            }
            set
            {
                _meterPoints = value;
            }
        }

        [DataMember(Order = 7)]
        public string SourceSystemId { get; set; }

        /// <summary>
        /// Holds plain key and value strings with no period attached, unlike CustomData, which
        /// keeps a timeline of values per key.
        /// </summary>
        private IDictionary<string, string> _staticCustomData;
        
        /// <summary>
        /// Gets or sets the static custom data.
        /// </summary>
        [DataMember(Order = 8)]
        public IDictionary<string, string> StaticCustomData
        {
            get
            {
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                _staticCustomData = value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        [DataMember(Order = 9)]
        public string DisplayName { get; set; }
        
        /// <summary>
        /// Gets or sets the human readable identifier.
        /// </summary>
        [DataMember(Order = 10)]
        public int HumanReadableId { get; set; }
        
        /// <summary>
        /// Gets or sets the human readable BRIVERO identifier.
        /// </summary>
        [DataMember(Order = 11)]
        public string HumanReadableBriveroId { get; set; }
    }

    /// <summary>
    /// Most properties are timelines of Period values. Every such collection, and both
    /// dictionaries, never return null once read, because an empty instance is created on demand.
    /// </summary>
    [DataContract]
    public class MeterPoint
    {
        /// <summary>
        /// AdministratorCrm, Address, PostalCode, City, NetId and MeterDataInterfaceId are not
        /// parameters, so they keep their defaults after this constructor. The parameter
        /// timeOfFullEnergisation feeds TimeOfEnergisation.
        /// </summary>
        public MeterPoint(
            Guid id,
            int revision,
            string dataControlledBy,
            string sourceSystemId,
            ICollection<Period<string>> dataId,
            string displayName,
            FlowDirection flowDirection,
            bool receiveMeterData,
            Guid? dsoId,
            ICollection<Period<Guid>> transformerId,
            ICollection<Period<Guid>> balancingPeriods,
            ICollection<MarketContract> marketContracts,
            IDictionary<string, IEnumerable<Period<string>>> customData,
            ICollection<Period<int>> balanceAreaId,
            ICollection<Period<Guid>> connectedComponents,
            Commodity commodity,
            string timeZone,
            ICollection<Period<string>> referenceId,
            IDictionary<string, string> staticCustomData,
            DateTime timeOfFullEnergisation,
            ICollection<Period<Guid>> productionSiteId,
            ICollection<Period<Guid>> productionGroupGuid,
            ICollection<Period<int>> productionGroupId,
            ICollection<Period<double>> estimatedYearlyEffect,
            ICollection<Period<BalancePeriod>> balancingPeriodsWithFactor)
        {
            this.Id = id;
            this.Revision = revision;
            this.DataControlledBy = dataControlledBy;
            this.SourceSystemId = sourceSystemId;
            this.DataId = dataId;
            this.DisplayName = displayName;
            this.FlowDirection = flowDirection;
            this.ReceiveMeterData = receiveMeterData;
            this.DsoId = dsoId;
            this.TransformerId = transformerId;
            this.BalancingPeriods = balancingPeriods;
            this.MarketContracts = marketContracts;
            this.CustomData = customData;
            this.BalanceAreaId = balanceAreaId;
            this.ConnectedComponents = connectedComponents;
            this.Commodity = commodity;
            this.TimeZone = timeZone;
            this.ReferenceId = referenceId;
            this.StaticCustomData = staticCustomData;
            this.TimeOfEnergisation = timeOfFullEnergisation;
            this.ProductionSiteId = productionSiteId;
            // The int ids and the Guid ids of the production group are separate timelines. Nothing
            // here keeps them consistent with each other.
            this.ProductionGroupId = productionGroupId;
            this.ProductionGroupGuid = productionGroupGuid;
            this.EstimatedYearlyEffect = estimatedYearlyEffect;
            // Only this constructor sets OwnerSystem to Puma. An instance built with the
            // parameterless constructor, or one deserialized without this member, keeps the
            // default enum value.
            this.OwnerSystem = Api.Dto.V5.OwnerSystem.Puma;
            this.BalancingPeriodsWithFactor = balancingPeriodsWithFactor;
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        public MeterPoint()
        {
        }

        /// <summary>
        /// Gets or sets the guid.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the revision.
        /// </summary>
        [DataMember(Order = 2)]
        public int Revision { get; set; }

        /// <summary>
        /// Gets or sets the data controlled by.
        /// </summary>
        [DataMember(Order = 3)]
        public string DataControlledBy { get; set; }

        /// <summary>
        /// Gets or sets the source system.
        /// </summary>
        [DataMember(Order = 4)]
        public string SourceSystemId { get; set; }

        /// <summary>
        /// Any collection passed in is stored by reference, so later changes made by the caller
        /// show through this property.
        /// </summary>
        private ICollection<Period<string>> _dataId;
        
        /// <summary>
        /// Gets or sets the data identifier.
        /// </summary>
        [DataMember(Order = 5)]
        public ICollection<Period<string>> DataId
        {
            get
            {
                return _dataId ?? (_dataId = new List<Period<string>>());
            }
            set
            {
                _dataId = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        [DataMember(Order = 6)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the flow direction.
        /// </summary>
        [DataMember(Order = 7)]
        public FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// Gets or sets the should receive measured data.
        /// </summary>
        [DataMember(Order = 8)]
        public bool ReceiveMeterData { get; set; }

        /// <summary>
        /// Gets or sets the dso.
        /// </summary>
        [DataMember(Order = 9)]
        public Guid? DsoId { get; set; }

        /// <summary>
        /// The lazy default means callers can add periods straight away without first assigning a
        /// list.
        /// </summary>
        private ICollection<Period<Guid>> _transformerId;

        /// <summary>
        /// Gets the transformer id. NOTE: Transformer is not really an entity in Pulse, but a
        /// <see cref="Guid"/> to something in EDGE. Therefore the type is not neccessarily the expected, but is still kept
        /// for now as it may be able to be referred to Pulse meter points in the future.
        /// </summary>
        [DataMember(Order = 10)]
        public ICollection<Period<Guid>> TransformerId
        {
            get
            {
                return _transformerId ?? (_transformerId = new List<Period<Guid>>());
            }
            set
            {
                _transformerId = value;
            }
        }

        private ICollection<Period<Guid>> _balancingPeriods;

        /// <summary>
        /// Still serialized under Order 11 for existing clients. New code reads the factor and
        /// administrator from BalancingPeriodsWithFactor.
        /// </summary>
        [DataMember(Order = 11)]
        [Obsolete("Use 'BalancingPeriodsWithFactor' instead.")]
        public ICollection<Period<Guid>> BalancingPeriods
        {
            get
            {
                return _balancingPeriods ?? (_balancingPeriods = new List<Period<Guid>>());
            }
            set
            {
                _balancingPeriods = value;
            }
        }

        /// <summary>
        /// Each contract carries its own MeterPointId. Nothing here checks that it matches the Id
        /// of this meter point.
        /// </summary>
        private ICollection<MarketContract> _marketContracts;

        /// <summary>
        /// Gets the market contracts.
        /// </summary>
        [DataMember(Order = 12)]
        public ICollection<MarketContract> MarketContracts
        {
            get
            {
                return _marketContracts ?? (_marketContracts = new List<MarketContract>());
            }
            set
            {
                _marketContracts = value;
            }
        }

        private IDictionary<string, IEnumerable<Period<string>>> _customData;

        /// <summary>
        /// Gets or sets the custom data.
        /// </summary>
        [DataMember(Order = 13)]
        public IDictionary<string, IEnumerable<Period<string>>> CustomData
        {
            get
            {
                // A plain Dictionary, so it is not meant for concurrent writers, unlike the
                // default in MeterPointGroupTree.
                return _customData ?? (_customData = new Dictionary<string, IEnumerable<Period<string>>>());
            }
            set
            {
                _customData = value;
            }
        }
        
        /// <summary>
        /// Balance areas are identified by int over time, while most of the other references use
        /// Guid.
        /// </summary>
        private ICollection<Period<int>> _balanceAreaId;

        /// <summary>
        /// Gets or sets the balance area identifier.
        /// </summary>
        [DataMember(Order = 14)]
        public ICollection<Period<int>> BalanceAreaId
        {
            get
            {
                return _balanceAreaId ?? (_balanceAreaId = new List<Period<int>>());
            }
            set
            {
                _balanceAreaId = value;
            }
        }

        /// <summary>
        /// Holds the ids of connected components over time, matching Component.ConnectedMeterPoint
        /// in the other direction. Nothing here keeps the two sides in sync.
        /// </summary>
        private ICollection<Period<Guid>> _connectedComponents;
        
        /// <summary>
        /// Gets or sets the connected components(since Sept 27.)
        /// </summary>
        [DataMember(Order = 15)]
        public ICollection<Period<Guid>> ConnectedComponents 
        {
            get
            {
                return _connectedComponents ?? (_connectedComponents = new List<Period<Guid>>());
            }
            set
            {
                _connectedComponents = value;
            }
        }

        /// <summary>
        /// Gets or sets the energy type.
        /// </summary>
        [DataMember(Order = 16)]
        public Commodity Commodity { get; set; }

        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        [DataMember(Order = 17)]
        public string TimeZone { get; set; }

        private ICollection<Period<string>> _referenceId;

        /// <summary>
        /// Gets or sets the reference identifier.
        /// </summary>
        [DataMember(Order = 18)]
        public ICollection<Period<string>> ReferenceId
        {
            get
            {
                return _referenceId ?? (_referenceId = new List<Period<string>>());
            }
            set
            {
                _referenceId = value;
            }
        }

        private IDictionary<string, string> _staticCustomData;

        /// <summary>
        /// Gets or sets the static custom data.
        /// </summary>
        [DataMember(Order = 19)]
        public IDictionary<string, string> StaticCustomData
        {
            get
            {
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                _staticCustomData = value;
            }
        }

        /// <summary>
        /// Gets or sets the time of full energisation of the meter point, or, if not specified, DateTime.MaxValue. Note that this
        /// value is not yet implemented on the Pulse server and does not currently have any effect.
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime TimeOfEnergisation { get; set; }

        private ICollection<Period<Guid>> _productionSiteId;

        /// <summary>
        /// Gets the production sites belonging to this meter point.
        /// </summary>
        [DataMember(Order = 21)]
        public ICollection<Period<Guid>> ProductionSiteId
        {
            get
            {
                return _productionSiteId ?? (_productionSiteId = new List<Period<Guid>>());
            }
            set
            {
                _productionSiteId = value;
            }
        }

        private ICollection<Period<Guid>> _productionGroupGuid;

        [DataMember(Order = 22)]
        public ICollection<Period<Guid>> ProductionGroupGuid
        {
            get
            {
                return _productionGroupGuid ?? (_productionGroupGuid = new List<Period<Guid>>());
            }
            set
            {
                _productionGroupGuid = value;
            }
        }
       
        private ICollection<Period<int>> _productionGroupId;

        [DataMember(Order = 23)]
        public ICollection<Period<int>> ProductionGroupId
        {
            get
            {
                return _productionGroupId ?? (_productionGroupId = new List<Period<int>>());
            }
            set
            {
                _productionGroupId = value;
            }
        }

        /// <summary>
        /// Order 25 follows 23. Any new member must keep the existing numbers unchanged so that the
        /// wire order stays the same.
        /// </summary>
        private ICollection<Period<double>> _estimatedYearlyEffect;

        [DataMember(Order = 25)]
        public ICollection<Period<double>> EstimatedYearlyEffect
        {
            get
            {
                return _estimatedYearlyEffect ?? (_estimatedYearlyEffect = new List<Period<double>>());
            }
            set
            {
                _estimatedYearlyEffect = value;
            }
        }

        /// <summary>
        /// Not set by the constructor. It starts empty on the first read.
        /// </summary>
        private ICollection<Period<Guid>> _administratorCrm;

        /// <summary>
        /// Gets or sets the administrator CRM.
        /// </summary>
        [DataMember(Order = 26)]
        public ICollection<Period<Guid>> AdministratorCrm
        {
            get
            {
                return _administratorCrm ?? (_administratorCrm = new List<Period<Guid>>());
            }
            set
            {
                _administratorCrm = value;
            }
        }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        [DataMember(Order = 27)]
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        [DataMember(Order = 28)]
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        [DataMember(Order = 29)]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the technical ID of the net the meter point belongs to. NOTE!!! THIS IS NOT THE BRIVERO ID OF THE
        /// NET. THIS IS THE PUMA ID OF THE NET.
        /// </summary>
        [DataMember(Order = 30)]
        public int? NetId { get; set; }

        private ICollection<Period<int>> _meterDataInterfaceId;

        [DataMember(Order = 31)]
        public ICollection<Period<int>> MeterDataInterfaceId
        {
            get
            {
                return _meterDataInterfaceId ?? (_meterDataInterfaceId = new List<Period<int>>());
            }
            set
            {
                _meterDataInterfaceId = value;
            }
        }

        /// <summary>
        /// A plain enum with no lazy default. Its value depends on which constructor was used.
        /// </summary>
        [DataMember(Order = 32)]
        public OwnerSystem OwnerSystem { get; set; }

        /// <summary>
        /// Each period wraps a BalancePeriod carrying a factor and an administrator. It supersedes
        /// the Guid-only BalancingPeriods timeline.
        /// </summary>
        private ICollection<Period<BalancePeriod>> _balancingPeriodsWithFactor;

        /// <summary>
        /// Gets the balance periods for the meter point.
        /// </summary>
        [DataMember(Order = 33)]
        public ICollection<Period<BalancePeriod>> BalancingPeriodsWithFactor
        {
            get
            {
                return _balancingPeriodsWithFactor ?? (_balancingPeriodsWithFactor = new List<Period<BalancePeriod>>());
            }
            set
            {
                _balancingPeriodsWithFactor = value;
            }
        }
    }


    /// <summary>
    /// A reduced view of a meter point with its administrator and site. It has no DataContract
    /// attribute, unlike the other types here.
    /// </summary>
    public class MeterPointLight
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string DisplayName { get; set; }

        [DataMember(Order = 3)]
        public Guid AdministratorId { get; set; }

        [DataMember(Order = 4)]
        public Guid SiteId { get; set; }

        [DataMember(Order = 5)]
        public string SiteName { get; set; }
    }
}
