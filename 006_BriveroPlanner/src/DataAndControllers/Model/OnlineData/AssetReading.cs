using System;
using System.Collections.Generic;
using Brivero.OnlineDataApi.Dto.V3;

namespace Brivero.Planner.DataAndControllers.Model.OnlineData
{
    /// <summary>
    /// The online readings of one asset, with the unit they were measured in.
    /// </summary>
    public class AssetReading
    {
        public Guid AssetId { get; set; }

        public MeasurementUnit MeassMeasurementUnit { get; set; }

        public List<OnlineReading> OnlineReadings { get; set; } = new List<OnlineReading>();
    }
}
