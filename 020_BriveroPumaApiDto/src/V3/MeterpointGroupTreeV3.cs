using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MeterpointGroupTreeV3
    /// </summary>
    [DataContract]
    public class MeterpointGroupTreeV3
    {
        /// <summary>
        /// All three backing fields are null after deserialization, since no constructor runs. The
        /// getters fill them lazily.
        /// </summary>
        private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
        private ICollection<MeterPointTreeV3> _meterPoints;
        private IDictionary<string, string> _staticCustomData;
        /// <summary>
        /// Chrono compatible MeterpointV3Group id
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
                // Reading never returns null. A null field becomes a new empty
                // ConcurrentDictionary on first read.
                return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>());
            }
            set
            {
                // Null is accepted and replaced by an empty ConcurrentDictionary on the next read.
                _customData = value;
            }
        }

        /// <summary>
        /// Meter points in group
        /// </summary>
        [DataMember(Order = 6)]
        public ICollection<MeterPointTreeV3> MeterPoints
        {
            get
            {
                // MeterPoints never reads as null. A new empty List is created and kept when the
                // field is null.
                return _meterPoints ?? (_meterPoints = new List<MeterPointTreeV3>());
            }
            set
            {
                // The caller's collection is stored by reference. Null is replaced by an empty
                // List on the next read.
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
                // The fallback is a plain Dictionary, not the ConcurrentDictionary used by
                // CustomData.
                return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>());
            }
            set
            {
                // Null is stored as given and replaced lazily by the getter.
                _staticCustomData = value;
            }
        }

        /// <summary>
        /// Name for the meter point group
        /// </summary>
        [DataMember(Order = 9)]
        public string DisplayName { get; set; }


        /// <summary>
        /// MeterpointGroupTreeV3
        /// </summary>
        /// <param name="id"></param>
        /// <param name="revision"></param>
        /// <param name="dataControlledBy"></param>
        /// <param name="typeV3"></param>
        /// <param name="customData"></param>
        /// <param name="meterPoints"></param>
        /// <param name="sourceSystemId"></param>
        /// <param name="staticCustomData"></param>
        /// <param name="displayName"></param>
        public MeterpointGroupTreeV3(Guid id, int revision, string dataControlledBy, MeterPointGroupType typeV3, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<MeterPointTreeV3> meterPoints, string sourceSystemId, IDictionary<string, string> staticCustomData, string displayName)
        {
            // Every member of this type is assigned here. Collections are kept by reference, not
            // copied.
            Id = id;
            Revision = revision;
            DataControlledBy = dataControlledBy;
            TypeV3 = typeV3;
            // Because these go through the setters, null dictionaries or collections still read
            // back as empty ones.
            CustomData = customData;
            MeterPoints = meterPoints;
            SourceSystemId = sourceSystemId;
            StaticCustomData = staticCustomData;
            DisplayName = displayName;
        }

        /// <summary>
        /// MeterpointGroupTreeV3
        /// </summary>
        public MeterpointGroupTreeV3()
        {

        }
    }
}
