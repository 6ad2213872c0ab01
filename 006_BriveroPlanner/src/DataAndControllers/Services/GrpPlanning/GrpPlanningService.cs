/*
 * Builds the plant tree used for group planning and runs day-ahead optimization and regulation
 * clearing for one plant. OptimizePlant builds a DayAheadOptimizer from the plant's settings, day
 * orders and spot prices. It then converts the units to market structs, wipes the day plan from
 * the rule-based start, loads forecast data if the plan has none, and runs the optimizer. Both
 * tree builders clear and refill the caller's list: group nodes first, then one node per loaded
 * plant keyed by powerplant id, skipping duplicate keys. ClearRegFromPlan removes unlocked bids of
 * chosen markets and units for one day.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CHPUtils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl.Enums;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.DataModel.OptimizeEngine;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.UserControls;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers.Services.GrpPlanning
{
    public class GrpPlanningService
    {
        /// <summary>
        /// The optimizer and unit list are built before the day plan is wiped, and the plant
        /// controller's DayPlan is handed to the optimizer only after the wipe, so the optimizer
        /// starts from the cleared plan.
        /// </summary>
        private DayPlanPackage Optimize(PlantTreeStructure plantTreeStructure, DateTime dayFromLocal, DateTime dayToLocal, DateTime dayFromByRule)
        {
            DayAheadOptimizer optimizer = CreateOptimizer(plantTreeStructure, dayFromLocal, dayToLocal, dayFromByRule);

            #region UnitStruct

            //Unit collections
            List<UnitMarketStruct> units = CreateUnitStructForOptimizer(plantTreeStructure);
            #endregion
            
            //Clear the old and calculated plan
            plantTreeStructure.Plant.Controller.DayPlan.WipePlanFromDateForward(plantTreeStructure.Plant,
                dayFromByRule.ToUniversalTime(), false, false);

            // PlanToOptimize is the plant controller's own DayPlan, so whatever the optimizer
            // writes into it is seen through the plant afterwards.
            optimizer.UnitsToOptimize = units;
            optimizer.PlanToOptimize = plantTreeStructure.Plant.Controller.DayPlan;


            // Forecast data is fetched only when the plan carries none; a forecast already on the
            // plan is reused as it is.
            if (!optimizer.PlanToOptimize.ForecastData.Any())
            {
                //Get forecast            
                var localStartDateTime = dayFromLocal;
                // The local day bounds are converted to UTC in the DK time zone before the online
                // cache is loaded for the plan's site; the forecast is then read from the cache
                // under that site's powerplant id.
                var fromUtc = localStartDateTime.LocalToUTC(BriveroTimeZone.DK);
                var toUtc = dayToLocal.LocalToUTC(BriveroTimeZone.DK);
                DataManager.Instance.OnlineCache.SetOnlineDataCache(optimizer.PlanToOptimize.Site, fromUtc, toUtc);
                optimizer.PlanToOptimize.ForecastData =
                    DataManager.Instance.OnlineCache.ForecastData[optimizer.PlanToOptimize.Site.PowerplantId]
                        .ToList();
            }

            // The package returned by OptimizePlan goes back to OptimizePlant unchanged.
            return optimizer.OptimizePlan(null);
        }

        /// <summary>
        /// Returns an empty list instead of null when the plant or its controller is missing, so
        /// the optimizer always gets a list of day orders.
        /// </summary>
        private List<DaySummary> GetDayOrders(Site pPlant, DateTime pDayFrom, DateTime pDayTo)
        {
            if (pPlant?.Controller == null) return new List<DaySummary>();

            var dayOrders = pPlant.Controller.GetForecastDaySummaryData(pDayFrom, pDayTo);
            return dayOrders;
        }

        /// <summary>
        /// Day orders are fetched from dayFromByRule rather than dayFromLocal, so the order window
        /// can start later than the optimization window. Spot prices are filtered to the plant's
        /// geo id, and the simple electric boiler strategy is always off.
        /// </summary>
        private DayAheadOptimizer CreateOptimizer(PlantTreeStructure plantTreeStructure, DateTime dayFromLocal,
                        DateTime dayToLocal, DateTime dayFromByRule)
        {
            var optimizer = new DayAheadOptimizer
            {
                DayToOptimizeFromLocal = dayFromLocal,
                DayToOptimizeToLocal = dayToLocal,
                DayOrders = GetDayOrders(plantTreeStructure.Plant, dayFromByRule, dayToLocal),
                ExpectBoiler = plantTreeStructure.Plant.OptimizeSettingsNew.ExpectBoiler,
                SpotPrices = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(plantTreeStructure.Plant.GeoIdInt),
                SimpleElectricBoilerStrategy = false,
                SplitBlockBids = plantTreeStructure.Plant.OptimizeSettingsNew.SplitBlockBids,
                Strategy = OptimizationStratigyEnum.OfftakeAndFeasable
            };

            // Two specific powerplant ids switch to the OfftakeOnly strategy; every other plant
            // keeps OfftakeAndFeasable.
            if (plantTreeStructure.Plant.PowerplantId == 233 || plantTreeStructure.Plant.PowerplantId == 234)
            {
                optimizer.Strategy = OptimizationStratigyEnum.OfftakeOnly;
            }

            return optimizer;
        }

        /// <summary>
        /// Maps each unit, except those with unit type id 8 or 9, to the optimizer's market struct,
        /// copying rest time, run time, start count and margin limits from the unit's optimize
        /// settings.
        /// </summary>
        private List<UnitMarketStruct> CreateUnitStructForOptimizer(PlantTreeStructure pPlantTreeStructure)
        {
            var units = new List<UnitMarketStruct>();
            foreach (Unit u in pPlantTreeStructure.Plant.Units.Where(x=> x.UnitType.id != 8 && x.UnitType.id != 9))
            {
                var optUnit = new UnitMarketStruct {Unit = u};
                // Spot and block are exclusive, and block wins: IncludeSpot true with IncludeBlock
                // true gives Spot false and Blok true.
                optUnit.Spot = optUnit.Unit.OptimizeSettings.IncludeSpot && !optUnit.Unit.OptimizeSettings.IncludeBlock;
                optUnit.Blok = optUnit.Unit.OptimizeSettings.IncludeBlock;
                optUnit.MinRestTimeAfterStop = optUnit.Unit.OptimizeSettings.MinRestTime;
                optUnit.MinRuntimePerStart = optUnit.Unit.OptimizeSettings.MinRuntime;
                optUnit.MaxStartsPerDay = optUnit.Unit.OptimizeSettings.MaxNumberOfStarts;
                optUnit.MarginalCostMargin = optUnit.Unit.OptimizeSettings.BlockBidPricePrognosisMargin;
                // The start cost is spread per MWh over the unit's default block size in its flow
                // direction, Up for producing units and Down for the rest. Example: a start cost
                // of 1000 over a 5 MW default gives StartCostMWh 200.
                optUnit.StartCostMWh = optUnit.Unit.OptimizeSettings.StartCostPerRun /
                    (double)optUnit.Unit.GetMarketDefaultMW(MarketType.Block,
                      FlowDirectionMapping.Map(optUnit.Unit.ProducingConsuming) == Model.DataModel.Enums.FlowDirection.Production ? MarketDirection.Up : MarketDirection.Down);

                if(optUnit.Unit.UnitType == null || optUnit.Unit.UnitType.id != 9)
                {
                    units.Add(optUnit);
                }                
            }
            return units;
        }

        /// <summary>
        /// Works on the plant's day plan for the single day picked in the date editor, from that
        /// midnight up to the next.
        /// </summary>
        private void ClearRegFrom(Site pPlant, UnitMarketSelector pMarketSelector, DateEdit pDaySelector, DateTime pDeadline)
        {
            DayPlanPackage plan = pPlant.Controller.DayPlan;
            //clear Reg from plan and plan.deleted plans
            List<Block> lClearedPlans = new List<Block>();
            List<Unit> lSelUnits = pMarketSelector.GetUnitsWithRegSelection();
            // The upper bound is exclusive, so a bid starting exactly at midnight of the next day
            // is left for that day.
            foreach (Block bid in plan.Plans.Where(p => p.FromLocal >= pDaySelector.DateTime && p.FromLocal < pDaySelector.DateTime.AddDays(1) && p.Locked == false))
            {
                // Manual reserve, mFRR energy, spot and intraday bids are always eligible. Manual
                // reserve availability bids are eligible only when they start at or after the
                // deadline, so earlier availability bids stay in the plan.
                bool lbMarketselect = bid.MarketType == MarketType.ManuelReserve ||
                                        bid.MarketType == MarketType.mFRREnergy15 ||
                                        bid.MarketType == MarketType.SpotDayAhead ||
                                        bid.MarketType == MarketType.Intraday ||
                                        (bid.MarketType == MarketType.ManuelReserveAvailable && bid.FromLocal >= pDeadline);
                if (lbMarketselect)
                {
                    // Only bids whose power unit has a regulation selection are cleared; each is
                    // marked dirty and kept in DeletedPlans while it leaves Plans.
                    if (lSelUnits.Contains(bid.PowerUnit))
                    {
                        bid.Dirty = true;
                        plan.DeletedPlans.Add(bid);
                        lClearedPlans.Add(bid);
                    }
                }
            }

            // Cleared bids are collected during the loop and removed afterwards, so Plans is not
            // changed while the Where query is still enumerating it.
            plan.Plans.RemoveAll(lClearedPlans);
        }

        /// <summary>
        /// Builds one plant node. The name is indented by four spaces and prefers the site's
        /// display name over the plant name.
        /// </summary>
        private PlantTreeStructure SetupPlantInTree(Site pPlant, DateEdit pDaySelector)
        {
            var pts = new PlantTreeStructure
            {
                Name = "    " + (!string.IsNullOrEmpty(pPlant.SiteData?.DisplayName) ? pPlant.SiteData.DisplayName : pPlant.Name),
                PowerPlantId = pPlant.PowerplantId,
                NodeType = "Plant",
                FrequencyMarket = pPlant.IsFnr
            };
            
            //Grp 3 groep
            if( pPlant.Units.Any(x => x.TreLedsTarif) )
            {
                pts.Parent = "3-leds-tarrif";
            }

            // Plants whose name contains this text are put in a group outside group planning; all
            // others go under FNR or Marked, according to IsFnr.
            if (pPlant.Name.Contains("Frederikssund"))
            {
                pts.Parent = "Not in group planning";
            }
            else
            {
                pts.Parent = pPlant.IsFnr ? "FNR" : "Marked";
            }

            // The key is the powerplant id as text; the tree builders compare it to skip plants
            // already in the list.
            pts.Key = pPlant.PowerplantId.ToString();
            pts.Plant = pPlant;
            pts.Day = pDaySelector.DateTime.Date;
            pts.SiteId = pPlant.Id;
            return pts;
        }

        /// <summary>
        /// Returns a root group node with an empty parent, keyed by the given node name and
        /// captioned with the retrieving-plants text.
        /// </summary>
        public PlantTreeStructure InitTreeNode(string pNodeName, string pNodeType)
        {
            var placeholder = new PlantTreeStructure
                              {
                                  NodeType = "Group",
                                  Name = Resources.PlantSelector_RetrievingPlants,
                                  Parent = string.Empty,
                                  Key = pNodeName
                              };

            return placeholder;
        }

        /// <summary>
        /// Clears the caller's list and refills it in place with three top-level groups keyed FNR,
        /// Marked and Gruppe3, followed by one node per loaded plant; the same list instance is
        /// returned.
        /// </summary>
        public List<PlantTreeStructure> CreateTreeStructureAlvavel(List<PlantTreeStructure> pTreeList, DateEdit pDaySelector)
        {
            pTreeList.Clear();
            pTreeList.Add(new PlantTreeStructure
                          {
                              NodeType = "Group",
                              Name = "1) " + Resources.PlantSelector_FNRPlants,
                              Parent = "",
                              Key = "FNR"
                          });
            pTreeList.Add(new PlantTreeStructure
                          {
                              NodeType = "Group",
                              Name = "2) " + Resources.PlantSelector_PlantsOnMarketConditions,
                              Parent = "",
                              Key = "Marked"
                          });
            pTreeList.Add(new PlantTreeStructure
                          {
                              NodeType = "Group",
                              Name = "4) " + Resources.PlantSelector_Group3Plants,
                              Parent = "",
                              Key = "Gruppe3"
                          });

            var fnrGroups = new List<PlantTreeStructure>();

            DataManager.Instance.LoadedPlants.ForEach(p =>
            {
                PlantTreeStructure pts = SetupPlantInTree(p, pDaySelector);
                fnrGroups.Add(pts);
            });

            foreach (PlantTreeStructure pts in fnrGroups)
            {
                // A plant is added only if no node with its key is present yet, so loaded plants
                // sharing a powerplant id yield one node, and the first one wins.
                if (pTreeList.Count(p => p.Key == pts.Key) == 0)
                {
                    pTreeList.Add(pts);
                }
            }

            return pTreeList;
        }

        public List<PlantTreeStructure> CreateTreeStructureDefault(List<PlantTreeStructure> pTreeList)
        {
            

            // Plants are ordered by the BriveroPlanning flag (false before true), then by geo id,
            // then by name; this order is kept when they are appended below their groups.
            var allPlants = DataManager.Instance.LoadedPlants
                    .OrderBy(p => p.SiteData.BriveroPlanning)
                    .ThenBy(p => p.GeoIdInt)
                    .ThenBy(p => p.Name)
                    .Select(p =>
                    {
                        // Parent is checked in order, only for plants with BriveroPlanning true. A
                        // unit with TreLedsTarif gives BRIVERO3LED, geo DK1 or DK2 gives NEASDK,
                        // and country Tyskland gives NEASDE. Everything else, including every
                        // unflagged plant, gets NEASOTHER. Example: a flagged DK1 plant with a
                        // TreLedsTarif unit lands in BRIVERO3LED, not NEASDK.
                        var pts = new PlantTreeStructure
                        {
                            Name = "    " + p.Name,
                            PowerPlantId = p.PowerplantId,
                            SiteId = p.Id,
                            NodeType = "Plant",
                            FrequencyMarket = p.IsFnr,
                            Parent = (p.SiteData.BriveroPlanning == true && p.Units.Any(q => q.TreLedsTarif)) ? "BRIVERO3LED" : 
                            (p.SiteData.BriveroPlanning == true && p.GeoIdInt == (int)PBASTypes.GeoID.DK1) ? "NEASDK" :
                            (p.SiteData.BriveroPlanning == true && p.GeoIdInt == (int)PBASTypes.GeoID.DK2) ? "NEASDK" : (p.SiteData.BriveroPlanning == true && p.SiteData.Country == "Tyskland") ? "NEASDE" : "NEASOTHER"
                        };
                        pts.Key = p.PowerplantId.ToString();
                        pts.Plant = p;
                        return pts;
                    })
                    .ToList()
                ;

            // The list is cleared only after the plant nodes exist. A group node is added only
            // when at least one plant points to it, in the fixed order NEASDK, BRIVERO3LED,
            // NEASDE, NEASOTHER.
            pTreeList.Clear();

            if (allPlants.Any(x => x.Parent == "NEASDK"))
            {
                pTreeList.Add(new PlantTreeStructure
                {
                    NodeType = "Group",
                    Name = Resources.GroupPlanning_Section1,
                    Parent = "",
                    Key = "NEASDK"
                });
            }

            if (allPlants.Any(x => x.Parent == "BRIVERO3LED"))
            {
                pTreeList.Add(new PlantTreeStructure
                {
                    NodeType = "Group",
                    Name =  Resources.GroupPlanning_Section2,
                    Parent = "",
                    Key = "BRIVERO3LED"
                });
            }

            if (allPlants.Any(x => x.Parent == "NEASDE"))
            {
                pTreeList.Add(new PlantTreeStructure
                {
                    NodeType = "Group",
                    Name = Resources.GroupPlanning_Section3,
                    Parent = "",
                    Key = "NEASDE"
                });
            }

            if (allPlants.Any(x => x.Parent == "NEASOTHER"))
            {
                // The NEASOTHER caption depends on the main form's planner mode: any non-default
                // mode uses the default section text.
                pTreeList.Add(new PlantTreeStructure
                {
                    NodeType = "Group",
                    Name = GUIHelper.PBASMain.Mode != default(Model.DataModel.Enums.PBASPlannerMode) ? Resources.GroupPlanning_SectionDefault : Resources.GroupPlanning_Section4,
                    Parent = "",
                    Key = "NEASOTHER"
                });
            }

            foreach (PlantTreeStructure pts in allPlants)
            {
                // Uses the same duplicate rule as the other builder: a plant whose key is already
                // in the list is skipped.
                if (pTreeList.All(p => p.Key != pts.Key))
                {
                    pTreeList.Add(pts);
                }
            }

            return pTreeList;
        }

        /// <summary>
        /// Public entry for optimizing one plant; it forwards to Optimize and returns its
        /// DayPlanPackage as is.
        /// </summary>
        public DayPlanPackage OptimizePlant(PlantTreeStructure PlantTreeStructure, DateTime pDayFrom, DateTime pDayTo, DateTime pDayFromByRule)
        {
            DayPlanPackage errors = Optimize(PlantTreeStructure, pDayFrom, pDayTo, pDayFromByRule);
            return errors;
        }
        
        /// <summary>
        /// Forwards to ClearRegFrom; the deadline only affects manual reserve availability bids.
        /// </summary>
        public void ClearRegFromPlan(Site pPlant, UnitMarketSelector pMarketSelector, DateEdit pDaySelector, DateTime pDeadline)
        {
            ClearRegFrom(pPlant, pMarketSelector, pDaySelector, pDeadline);
        }
    }
}
