/*
 * Wraps a sequence of HeatBlock objects in one settable property.
 */
using System.Collections.Generic;

namespace HeatPlanningApi.DTOs.V1
{
    public class HeatBlockCollection
    {
        public IEnumerable<HeatBlock> HeatBlocks { get; set; }
    }
}
