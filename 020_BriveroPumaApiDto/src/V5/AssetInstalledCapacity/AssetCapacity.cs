using System;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    /// <summary>
    /// Installed capacity reported at one asset level, split into one or more capacity groups.
    /// </summary>
    public class AssetCapacity
    {
        public AssetCapacity()
        {
        }

        public AssetCapacity(Guid? id, AssetLevel level, AssetCapacityGroup[] capacityGroups)
        {
            // Id may be null. Level and capacity groups are required, and a null for either throws
            // ArgumentNullException.
            Id = id;
            Level = level ?? throw new ArgumentNullException(nameof(level));
            CapacityGroups = capacityGroups ?? throw new ArgumentNullException(nameof(capacityGroups));
        }

        /// <summary>
        /// The unique identifier of the asset (it can be empty when reporting for a MeterPoint/UnitGroup).
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// The level of the reported installed capacity (MeterPoint, Unit, or UnitGroup).
        /// </summary>
        public AssetLevel Level { get; set; }

        /// <summary>
        /// One or more groups of installed capacity.
        /// </summary>
        public AssetCapacityGroup[] CapacityGroups { get; set; }
    }
}
