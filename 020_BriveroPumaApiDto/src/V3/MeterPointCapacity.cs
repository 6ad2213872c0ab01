using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// MeterPoint Capcity Contract
    /// </summary>
    [DataContract]
    public class MeterPointCapacity
    {
        /// <summary>
        /// MeterPointId
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// MeterPointCapacity
        /// </summary>
        [DataMember(Order = 2)]
        public List<MeterPointCapacityIntervals> CapacityIntervals { get; set; }
    }

    /// <summary>
    /// MeterPointCapacityIntervals
    /// </summary>
    [DataContract]
    public class MeterPointCapacityIntervals
    {
        /// <summary>
        /// MeterPointId
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// Intervals
        /// </summary>
        private List<CapacityInterval> _dataPoints { get; set; }
        /// <summary>
        /// This DataMember applies to Intervals, not to the private _dataPoints auto-property above
        /// it.
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Intervals
        {
            get
            {
                // Reading never returns null. A missing list is created empty and kept.
                return _dataPoints ?? (_dataPoints = new List<CapacityInterval>());
            }
            set
            {
                // ToList copies the sequence. A null value leaves the list to be created empty.
                _dataPoints = value?.ToList();
            }
        }

        /// <summary>
        /// DataId
        /// </summary>
        [DataMember(Order = 3)]
        public string DataId { get; set; }

        /// <summary>
        /// MeterPointCapacityIntervals
        /// </summary>
        /// <param name="meterPointId"></param>
        /// <param name="dataId"></param>
        /// <param name="intervals"></param>
        public MeterPointCapacityIntervals(Guid meterPointId, string dataId, IEnumerable<CapacityInterval> intervals)
        {
            // All three members are set here. Intervals is copied by its setter.
            MeterPointId = meterPointId;
            DataId = dataId;
            // This goes through the Intervals setter, so a null intervals argument throws here.
            Intervals = intervals;
        }

        /// <summary>
        /// MeterPointCapacityIntervals
        /// </summary>
        public MeterPointCapacityIntervals()
        {

        }
    }
}
