using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MeterpointGroupV3
    /// </summary>
    [DataContract]
    public class MeterpointGroupV3
    {
        /// <summary>
        /// These stay null until first read when the object is created by deserialization.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private ICollection<PeriodV3<Guid>> _meterPoints;
        private IDictionary<string, string> _staticCustomData;
        /// <summary>
        /// Chrono compatible MeterpointGroup id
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
        /// An assortment of different type of mp groups which is accounting for validation rules  with regard to corresponding properties on the meterpointGroup object
        /// </summary>
        [DataMember(Order = 4)]
        public MeterPointGroupType TypeV3 { get; set; }

        /// <summary>
        /// Key-Value pairs with user defined properties
        /// </summary>
        [DataMember(Order = 5)]
        public IDictionary<string, IEnumerable<PeriodV3<string>>> CustomData
        {
            get
            {
                // Unlike the tree variant, the fallback here is a plain Dictionary rather than a
                // ConcurrentDictionary.
                return _customData ?? (_customData = new Dictionary<string, IEnumerable<PeriodV3<string>>>());
            }
            set
            {
                // Null may be assigned. The getter then substitutes an empty Dictionary.
                _customData = value;
            }
        }

        /// <summary>
        /// Meter points in group
        /// </summary>
        [DataMember(Order = 6)]
        public ICollection<PeriodV3<Guid>> MeterPoints
        {
            get
            {
                // Reading never returns null. An empty List is created and kept when the field is
                // null.
                return _meterPoints ?? (_meterPoints = new List<PeriodV3<Guid>>());
            }
            set
            {
                // The caller's collection is stored by reference. Null reads back as a new empty
                // List.
                _meterPoints = value;
            }
        }

        /// <summary>
        /// Data transfer source system
        /// </summary>
        [DataMember(Order = 7)]
        public string SourceSystemId { get; set; }

        /// <summary>
        /// Key-Value pairs with user defined properties time invariant
        /// </summary>
        [DataMember(Order = 8)]
        public IDictionary<string, string> StaticCustomData
        {
            get
            {
                // A null field becomes a new empty Dictionary on first read.
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                // Null is stored and replaced lazily by the getter.
                _staticCustomData = value;
            }
        }

        /// <summary>
        /// Name for the meter point group
        /// </summary>
        [DataMember(Order = 9)]
        public string DisplayName { get; set; }


        /// <summary>
        /// MeterpointGroupV3
        /// </summary>
        /// <param name="id"></param>
        /// <param name="revision"></param>
        /// <param name="dataControlledBy"></param>
        /// <param name="typeV3"></param>
        /// <param name="customData"></param>
        /// <param name="meterPoints"></param>
        /// <param name="systemSourceId"></param>
        /// <param name="staticCustomData"></param>
        /// <param name="displayName"></param>
        public MeterpointGroupV3(Guid id, int revision, string dataControlledBy, MeterPointGroupType typeV3, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<PeriodV3<Guid>> meterPoints, string systemSourceId, IDictionary<string, string> staticCustomData, string displayName)
        {
            // All members are assigned. Collections and dictionaries are kept by reference.
            Id = id;
            Revision = revision;
            DataControlledBy = dataControlledBy;
            TypeV3 = typeV3;
            CustomData = customData;
            MeterPoints = meterPoints;
            // The constructor parameter is named systemSourceId and maps to SourceSystemId.
            SourceSystemId = systemSourceId;
            StaticCustomData = staticCustomData;
            DisplayName = displayName;
        }

        /// <summary>
        /// MetertpointGroupV3
        /// </summary>
        public MeterpointGroupV3()
        {

        }
    }
}
