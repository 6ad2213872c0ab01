using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5.UnitGroup
{
    /// <summary>
    /// Group of units with customer-defined data and external end points.
    /// </summary>
    [DataContract]
    public class UnitGroup
    {

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Type of power plant end point, ie. prosumtion or produktion
        /// </summary>
        [DataMember(Order = 3)]
        public UnitGroupType Type { get; set; }

        /// <summary>
        /// CustomData, ie. independent set of data, defined by customer
        /// Key is type of data, e.g. MPID, MaalepunktsID, MäterID etc. 
        /// value is the time series for the data
        /// </summary>
        [DataMember(Order = 4)]
        public IDictionary<string, Timeline<string>> CustomData { get => _customData ?? (_customData = new Dictionary<string, Timeline<string>>()); set => _customData = value; }

        /// <summary>
        /// Units of the unit 
        /// Units included in unit 
        /// </summary>
        [DataMember(Order = 5)]
        public Timeline<Guid>[] Units { get => _units ?? (_units = new Timeline<Guid>[] { }); set => _units = value; }

        [DataMember(Order = 6)]
        public ICollection<EndPoint> EndPoints { get => _endPoints ?? (_endPoints = new List<EndPoint>()); set => _endPoints = value; }

        /// <summary>
        /// Backing fields for the collection properties above. Each getter creates an empty
        /// instance on first read, so readers never get null, even after a null was assigned or
        /// deserialization skipped the member.
        /// </summary>
        private IDictionary<string, Timeline<string>> _customData;

        private Timeline<Guid>[] _units;

        private ICollection<EndPoint> _endPoints;

    }

}
