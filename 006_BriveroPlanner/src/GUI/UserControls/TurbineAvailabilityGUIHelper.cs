using System;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Pivot row of TurbineAvailability: the availability code of one unit in one local hour.
    /// </summary>
    public class TurbineAvailabilityGUIHelper
    {
        public Unit PowerUnit { get; set; }

        public DateTime HourLocal { get; set; }

        public DateTime RevisionDate { get; set; }

        public int AvailabilityCode { get; set; }

        public string PlantName => PowerUnit?.Site?.Name ?? PowerUnit?.PowerPlantName;

        public string UnitName => PowerUnit?.Name;

        public DateTime Revisionsdato => RevisionDate;

        public DateTime Day => HourLocal.Date;
    }
}
