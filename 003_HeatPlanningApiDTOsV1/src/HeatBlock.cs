/*
 * Holds one block for a unit: the span FromUtc to ToUtc, its block type, its Mw value and
 * insertion details.
 */
using System;
using HeatPlanningApi.DTOs.V1.Enums;

namespace HeatPlanningApi.DTOs.V1
{
    public class HeatBlock
    {
        /// <summary>
        /// Nullable, so a block may have no identifier.
        /// </summary>
        public Guid? Id { get; set; }
        public Guid UnitId { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public HeatBlockType BlockType { get; set; }
        public string InsertedBy { get; set; }
        public DateTime InsertedUtc { get; set; }
        public decimal Mw { get; set; }
    }
}
