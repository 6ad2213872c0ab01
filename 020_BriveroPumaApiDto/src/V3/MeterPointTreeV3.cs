using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MeterPointV3
    /// </summary>
    [DataContract]
    public class MeterPointTreeV3
    {
        /// <summary>
        /// These backing fields are null after deserialization, because the serializer runs no
        /// constructor. The getters create empty instances on demand.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private ICollection<UnitV3> _connectedComponents;
        private IDictionary<string, string> _staticCustomData;
        /// <summary>
        /// Meter point id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// System wide revision number, sequentially incremented on any object modification, required in modifying web-service calls
        /// </summary>
        [DataMember(Order = 2)]
        public int Revision { get; set; }

        /// <summary>
        /// Master of data, in many instances an enterprise service bus channel 
        /// </summary>
        [DataMember(Order = 3)]
        public string DataControlledBy { get; set; }

        /// <summary>
        /// Data transfer source system
        /// </summary>
        [DataMember(Order = 4)]
        public string SourceSystemId { get; set; }

        /// <summary>
        /// Period of usage of meter point data id which may change in time due to specific data supply contracts.
        /// </summary>
        [DataMember(Order = 5)]
        public ICollection<PeriodV3<string>> DataId { get; set; }

        /// <summary>
        /// Display name for the meter point
        /// </summary>
        [DataMember(Order = 6)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Flow direction assigned for the meter point
        /// </summary>
        [DataMember(Order = 7)]
        public FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// Receive meter data external to an asset management system
        /// </summary>
        [DataMember(Order = 8)]
        public bool ReceiveMeterData { get; set; }

        /// <summary>
        /// Period with DSO (Distribution System Operator) assigned to the meter point
        /// </summary>
        [DataMember(Order = 9)]
        public Guid? DsoId { get; set; }

        /// <summary>
        /// Periods with transformer(s) assigned to the meter point
        /// </summary>
        [DataMember(Order = 10)]
        public ICollection<PeriodV3<Guid?>> TransformerId { get; set; }

        /// <summary>
        /// Period with meter point's balancing responsible
        /// </summary>
        [DataMember(Order = 11)]
        public ICollection<PeriodV3<Guid>> BalancingPeriods { get; set; }

        /// <summary>
        /// Meter Point Market Contracts, use query option 'expand=' in order to get this sub-object tree
        /// </summary>
        [DataMember(Order = 12)]
        public ICollection<MarketContractV3> MarketContracts { get; set; }

        /// <summary>
        /// Application specific custom data key value pairs
        /// </summary>
        [DataMember(Order = 13)]
        public IDictionary<string, IEnumerable<PeriodV3<string>>> CustomData
        {
            get
            {
                // Reading never returns null. A null field becomes a new empty
                // ConcurrentDictionary that is kept for later reads.
                return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>());
            }
            set
            {
                // Null is accepted and replaced by an empty ConcurrentDictionary on the next read.
                _customData = value;
            }
        }

        /// <summary>
        /// Periods with meter points's balance area identifier
        /// </summary>
        [DataMember(Order = 14)]
        public ICollection<PeriodV3<int?>> BalanceAreaId { get; set; }

        /// <summary>
        /// List of connected meter point and/or units
        /// </summary>
        [DataMember(Order = 15)]
        public ICollection<UnitV3> ConnectedComponents
        {
            get
            {
                // ConnectedComponents never reads as null. A new empty List is created and stored
                // when the field is null.
                return _connectedComponents ?? (_connectedComponents = new List<UnitV3>());
            }
            set
            {
                // The caller's collection is stored by reference. Null reads back as an empty
                // List.
                _connectedComponents = value;
            }
        }

        /// <summary>
        /// Meter point commodity property denotes what product or  commodity code the measured quantities will be and that transformations to/from the measured quantities conforms to.
        /// </summary>
        [DataMember(Order = 16)]
        public Commodity Commodity { get; set; }

        /// <summary>
        /// Time zone the meter point is located in
        /// </summary>
        [DataMember(Order = 17)]
        public string TimeZone { get; set; }

        /// <summary>
        /// External ID of the meter point, e.g. GSRN (Global Service Relation Number)
        /// </summary>
        [DataMember(Order = 18)]
        public ICollection<PeriodV3<string>> ExternalId { get; set; }

        /// <summary>
        /// Application specific static custom data key value pairs
        /// </summary>
        [DataMember(Order = 19)]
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
                // Null is stored and replaced by an empty Dictionary on the next read.
                _staticCustomData = value;
            }
        }

        /// <summary>
        /// MeterPointV3
        /// </summary>
        /// <param name="id"></param>
        /// <param name="revision"></param>
        /// <param name="dataControlledBy"></param>
        /// <param name="sourceSystemId"></param>
        /// <param name="dataId"></param>
        /// <param name="displayName"></param>
        /// <param name="flowDirection"></param>
        /// <param name="receiveMeterData"></param>
        /// <param name="dsoId"></param>
        /// <param name="transformerId"></param>
        /// <param name="balancingPeriods"></param>
        /// <param name="marketContracts"></param>
        /// <param name="customData"></param>
        /// <param name="balanceAreaId"></param>
        /// <param name="connectedComponents"></param>
        /// <param name="commodity"></param>
        /// <param name="timeZone"></param>
        /// <param name="externalId"></param>
        /// <param name="staticCustomData"></param>
        public MeterPointTreeV3(Guid id, int revision, string dataControlledBy, string sourceSystemId, ICollection<PeriodV3<string>> dataId, string displayName, FlowDirection flowDirection, bool receiveMeterData, Guid? dsoId, ICollection<PeriodV3<Guid?>> transformerId, ICollection<PeriodV3<Guid>> balancingPeriods, ICollection<MarketContractV3> marketContracts, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<PeriodV3<int?>> balanceAreaId, ICollection<UnitV3> connectedComponents, Commodity commodity, string timeZone, ICollection<PeriodV3<string>> externalId, IDictionary<string, string> staticCustomData)
        {
            // Every member of this type is assigned. Collections and dictionaries are kept by
            // reference, not copied.
            Id = id;
            Revision = revision;
            DataControlledBy = dataControlledBy;
            SourceSystemId = sourceSystemId;
            DataId = dataId;
            DisplayName = displayName;
            FlowDirection = flowDirection;
            ReceiveMeterData = receiveMeterData;
            // DsoId is a single nullable value, not a period collection like TransformerId. Null
            // means no DSO is set.
            DsoId = dsoId;
            TransformerId = transformerId;
            BalancingPeriods = balancingPeriods;
            MarketContracts = marketContracts;
            // These assignments use the lazy setters, so null arguments for CustomData,
            // ConnectedComponents and StaticCustomData read back as empty instances.
            CustomData = customData;
            BalanceAreaId = balanceAreaId;
            ConnectedComponents = connectedComponents;
            Commodity = commodity;
            TimeZone = timeZone;
            ExternalId = externalId;
            StaticCustomData = staticCustomData;
        }

        /// <summary>
        /// MeterPointTreeV3
        /// </summary>
        public MeterPointTreeV3()
        {

        }
    }
}
