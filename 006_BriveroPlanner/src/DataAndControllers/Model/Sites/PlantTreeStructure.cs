/*
 * Supplies row objects for a plant tree view and for the power units beneath it.
 * PlantTreeStructure stores its own name, key, progress and error text. It works out the rest on
 * each read from the attached Site's day plan controller and from DataManager's online cache, so
 * those values follow their sources and are never stored here. HeatPriceAverageHelper simply holds
 * one unit's average heat price over a time span.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.Sites.Enums;
using Brivero.Planner.Properties;
using System;
using System.Linq;


namespace Brivero.Planner.DataAndControllers.Model.Sites
{
    public class HeatPriceAverageHelper
    {
        public int PowerUnit { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public double AverageHeatPrice { get; set; }

    }
    public class PlantTreeStructure
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public string Parent { get; set; }
        public string NodeType { get; set; }
        public int PowerPlantId { get; set; }
        public Guid SiteId { get; set; }

        public bool HasOnlineData { get; set; }
        public bool FrequencyMarket { get; set; }
        public Site Plant { get; set; }
        public int Progress { get; set; }
        public string ErrorText { get; set; }

        public DateTime? Day { get; set; }
        /// <summary>
        /// Mwd0 and Mwd1 ask the day plan about today and tomorrow; Mwdx does the same for any Day.
        /// </summary>
        public double? Mwd0 => Plant?.Controller.DayPlan.Mwdx(0);
        public double? Mwd1 => Plant?.Controller.DayPlan.Mwdx(1);

        public double? Mwdx
        {
            get
            {
                if (Plant != null)
                {

                    // The offset is whole days from today, so a Day two days ahead calls Mwdx(2)
                    // and a past Day gives a negative offset; with no Day the result is null.
                    if (Day != null)
                        return Plant.Controller.DayPlan.Mwdx((Day.Value.Date - DateTime.Today.Date).Days);
                }

                return null;
            }
        }

        public int? Fnrd0 => Plant?.Controller.DayPlan.Fnrdx(0);
        public int? Fnrd1 => Plant?.Controller.DayPlan.Fnrdx(1);

        public int? Fnrd2 => Plant?.Controller.DayPlan.Fnrdx(2);

        public bool Loaded => Plant != null && Plant.Controller.DayPlan.DayPlanInitialLoaded;

        public bool PlanDirty
        {
            get
            {
                // Without a plant, controller or day plan the row counts as unchanged; with no Day
                // the visible range's dirty flag is used, otherwise that single day's flag.
                if (Plant?.Controller?.DayPlan == null) return false;
                return Day == null ? Plant.Controller.DayPlan.VisibleDirty : Plant.Controller.DayPlan.IsDayDirty(Day.Value);
            }
        }

        public PlantStatus Status
        {
            get
            {
                if (Plant != null)
                {
                    // The plant is Online only when its entry in the online cache has readings and
                    // the newest time stamp is within the last 30 minutes. Missing or stale data
                    // gives Offline, and a row without a plant gives Unknown.
                    if (DataManager.Instance.OnlineCache != null &&
                        DataManager.Instance.OnlineCache.PlantData != null &&
                        DataManager.Instance.OnlineCache.PlantData.ContainsKey(Plant.PowerplantId) &&
                        DataManager.Instance.OnlineCache.PlantData[Plant.PowerplantId].Count > 0)
                    {
                        if (DataManager.Instance.OnlineCache.PlantData[Plant.PowerplantId].Max(p => p.TimeStampUtc) > DateTime.UtcNow.AddMinutes(-30))
                        {

                            return PlantStatus.Online;
                        }
                    }
                    return PlantStatus.Offline;
                }
                return PlantStatus.Unknown;
            }
        }

        /// <summary>
        /// Rates the plan for Day, or for tomorrow when no Day is set.
        /// </summary>
        public PlannerSmiley IsGood => Plant?.Controller == null ? PlannerSmiley.Unknown : Plant.Controller.DayPlan.RatePlan(Day ?? DateTime.Today.AddDays(1));

        public string PlanStatusText
        {
            get
            {
                // Checks run in priority order: error text first, then Progress 1 and 2 as waiting
                // states, 3 to 99 as working, then unsaved changes, then the plan rating. Progress
                // 0, or 100 and above, falls through to the later checks. Decent and Bad ratings
                // get fixed texts, and any other rating shows OK.
                if (Plant == null) return "";

                if (!string.IsNullOrEmpty(ErrorText))
                {
                    return ErrorText;
                }
                if (Progress == 1)
                {
                    return "[" + Resources.PlantTree_AwaitOptimize + "]";
                }
                if (Progress == 2)
                {
                    return "[" + Resources.PlantTree_AwaitSave + "]";
                }
                if (Progress > 2 && Progress < 100)
                {
                    return Resources.PlantTree_Working + "...";
                }
                if (PlanDirty)
                {
                    return Resources.Changed;
                }
                switch (IsGood)
                {
                    case PlannerSmiley.Decent:
                        return "Plan som kan forbedres";
                    case PlannerSmiley.Bad:
                        return "Ingen plan";
                }
                return "OK";
            }
        }

        public string RegText { get; set; }

        public PlantTreeStructure(string type, string grp, string key)
        {
            NodeType = type;
            // A null group name becomes an empty name, and the parent always starts empty.
            Name = grp ?? "";
            Parent = "";
            Key = key;
        }

        public PlantTreeStructure()
        {
        }
    }

    /// <summary>
    /// Row for one power unit, linked to its plant by PowerPlantId, with a flag for whether tank
    /// data exists.
    /// </summary>
    public class PowerUnitTreeStructure
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public string Parent { get; set; }
        public string NodeType { get; set; }
        public int PowerPlantId { get; set; }
        public int PowerUnitId { get; set; }
        public bool TankDataAvailable { get; set; }
    }
}
