using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Meterpoint group capacity
    /// </summary>
    [DataContract]
    public class MeterPointGroupCapacity
    {
        /// <summary>
        /// Meterpoint id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterPointGroupId { get; set; }

        /// <summary>
        /// This private auto-property is not a DataMember. The serializer reads and writes only
        /// Producing.
        /// </summary>
        private List<CapacityInterval> _producing { get; set; }
        /// <summary>
        /// Production capacity
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Producing
        {
            get
            {
                // Reading never returns null, because a missing list is created empty on first
                // access.
                return _producing ?? (_producing = new List<CapacityInterval>());
            }
            set
            {
                // ToList copies the given sequence, so later changes to the caller's source do not
                // reach this object. A null value leaves the list to be created empty on next read.
                _producing = value?.ToList();
            }
        }

        /// <summary>
        /// This is not serialized itself. Consuming is the DataMember that wraps it.
        /// </summary>
        private List<CapacityInterval> _consuming { get; set; }
        /// <summary>
        /// Consuming capacity
        /// </summary>
        [DataMember(Order = 3)]

        public IEnumerable<CapacityInterval> Consuming
        {
            get
            {
                return _consuming ?? (_consuming = new List<CapacityInterval>());
            }
            set
            {
                // The sequence is copied with ToList. Assigning null clears the list, which is
                // then created empty on next read.
                _consuming = value?.ToList();
            }
        }
    }
}
