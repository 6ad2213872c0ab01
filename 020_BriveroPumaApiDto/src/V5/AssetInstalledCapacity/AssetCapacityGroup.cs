using System;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// Capacity for one commodity, flow direction and unit, for example Electricity, Producing, MW,
    /// with a value per time interval.
    /// </summary>
    public class AssetCapacityGroup
    {
        public AssetCapacityGroup()
        {
        }

        public AssetCapacityGroup(
            Commodity commodity,
            FlowDirection flowDirection,
            MeasureUnit measureUnit,
            CapacityInterval[] capacity)
        {
            // All four arguments are required. The first null found throws ArgumentNullException
            // naming it. The parameterless constructor bypasses these checks.
            Commodity = commodity ?? throw new ArgumentNullException(nameof(commodity));
            FlowDirection = flowDirection ?? throw new ArgumentNullException(nameof(flowDirection));
            MeasureUnit = measureUnit ?? throw new ArgumentNullException(nameof(measureUnit));
            Capacity = capacity ?? throw new ArgumentNullException(nameof(capacity));
        }

        /// <summary>
        /// The commodity of the external point.
        /// </summary>
        public Commodity Commodity { get; set; }

        /// <summary>
        /// The flow direction of the external point.
        /// </summary>
        public FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// The unit of the capacity values.
        /// </summary>
        public MeasureUnit MeasureUnit { get; set; }

        /// <summary>
        /// Contains the time-based intervals with its installed capacity (i.e. start/end times with a capacity value).
        /// </summary>
        public CapacityInterval[] Capacity { get; set; }
    }
}
