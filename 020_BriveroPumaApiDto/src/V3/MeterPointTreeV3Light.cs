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
    public class MeterPointTreeV3Light
    {
        /// <summary>
        /// These backing fields are null both after the parameterless constructor and after
        /// deserialization, since the serializer runs no constructor. The getters below fill them
        /// on first read.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private IDictionary<string, string> _staticCustomData;
        /// <summary>
        /// Meter point id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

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
                // Reading CustomData never returns null. If the field is null (no constructor run,
                // or null assigned), a new empty ConcurrentDictionary is created and stored here,
                // so later reads return the same instance.
                return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>());
            }
            set
            {
                // Assigning null is accepted. The next read then swaps it for a new empty
                // ConcurrentDictionary.
                _customData = value;
            }
        }

        /// <summary>
        /// Periods with meter points's balance area identifier
        /// </summary>
        [DataMember(Order = 14)]
        public ICollection<PeriodV3<int?>> BalanceAreaId { get; set; }

        /// <summary>
        /// List of linked units
        /// </summary>
        [DataMember(Order = 15)]
        public ICollection<UnitV3Light> ConnectedComponents { get; set; }

        /// <summary>
        /// Meter point commodity property denotes what product or  commodity code the measured quantities will be and that transformations to/from  the measured quantities conforms to.
        /// </summary>
        [DataMember(Order = 16)]
        public  Commodity Commodity { get; set; }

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
                // Like CustomData, this never reads as null, but the fallback is a plain
                // Dictionary, not a ConcurrentDictionary.
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                // Null is stored as given. The getter replaces it with an empty Dictionary on the
                // next read.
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
        public MeterPointTreeV3Light(Guid id, int revision, string dataControlledBy, string sourceSystemId, ICollection<PeriodV3<string>> dataId, string displayName, FlowDirection flowDirection, bool receiveMeterData, Guid? dsoId, ICollection<PeriodV3<Guid?>> transformerId, ICollection<PeriodV3<Guid>> balancingPeriods, ICollection<MarketContractV3> marketContracts, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<PeriodV3<int?>> balanceAreaId, ICollection<UnitV3Light> connectedComponents, Commodity commodity, string timeZone, ICollection<PeriodV3<string>> externalId, IDictionary<string, string> staticCustomData)
        {
            // Only the members declared on this type are assigned. Each collection is stored by
            // reference, so later changes made through the caller's instance show up here.
            Id = id;
            DisplayName = displayName;
            FlowDirection = flowDirection;
            BalancingPeriods = balancingPeriods;
            MarketContracts = marketContracts;
            // These assignments go through the property setters, so a null dictionary passed in
            // still reads back as an empty one.
            CustomData = customData;
            BalanceAreaId = balanceAreaId;
            ConnectedComponents = connectedComponents;
            Commodity = commodity;
            TimeZone = timeZone;
            ExternalId = externalId;
            StaticCustomData = staticCustomData;
        }

        /// <summary>
        /// MeterPointTreeV3Light
        /// </summary>
        public MeterPointTreeV3Light()
        {

        }
    }
}
