/*
 * Edits and evaluates the package's `Plans` list: it deletes editable future blocks, collects FNR
 * bid candidates from hourly blocks, adds optimizer-made flexibility blocks and builds five-minute
 * effect plans. `Update5MinPlans` is the main path. Under `_effectCalcLocker` it clears the
 * five-minute state and asks the server for one effect plan covering the shown period widened by a
 * day on each side. It also starts a background task that fills `BidSignalCollection` for GT and
 * DT bids. It then derives `Heat5MinPlan` from `Power5MinPlan` and rebuilds
 * `FiveMinChartDataHelper`, sending the operator one alert for any errors.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CHPUtils;
using MoreLinq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.OptimizeEngine;
using Brivero.Planner.DataAndControllers.Services.EffectPlan;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
    {
        /// <summary>
        /// Wipes each unit with its event suppressed, so listeners receive at most one plan-updated
        /// event for the whole site.
        /// </summary>
        public void WipePlanFromDateForward(Site pPlant, DateTime pFromUTC, bool pTriggerEvent = true, bool keepSpotAndBlock = false)
        {
            foreach (Unit unit in pPlant.Units)
                WipePlanFromDateForward(unit, pFromUTC, false, keepSpotAndBlock);

            if (pTriggerEvent)
                TriggerPlanUpdated(this, true, true);
        }

        /// <summary>
        /// A block is deleted only if all of these hold: it starts at or after `pFromUTC` on this
        /// unit and is not deleted, rejected or locked. It must also not be automatically inserted
        /// FNR (case-insensitive match on `InsertInit`), and its editing deadline must still be in
        /// the future. Breakdown, heat production, accu balance and comment blocks are always kept,
        /// and `keepSpotAndBlock` also keeps the four spot and block market types.
        /// </summary>
        public void WipePlanFromDateForward(Unit pUnit, DateTime pFromUTC, bool pTriggerEvent = true, bool keepSpotAndBlock = false, List<MarketType> includeSpotBlok = null)
        {
            List<Block> plansToDelete = Plans.Where(p =>
                p.FromUtc >= pFromUTC &&
                p.MarketType != MarketType.Breakdown &&
                p.MarketType != MarketType.HeatProduction &&
                p.MarketType != MarketType.AccuBalance &&
                p.MarketType != MarketType.Comment &&
                !p.Deleted &&
                p.Status != Status.Rejected &&
                !p.InsertInit.ToLower().Contains("fnr automatic") &&
                (!p.Locked) &&
                p.PowerUnit == pUnit
                && (!keepSpotAndBlock || (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution))
                && p.GetDeadLineForEditingUTC() > DateTime.UtcNow).ToList();

            // Blocks whose market type appears in `includeSpotBlok` are taken back out of the
            // deletion set, so they survive the wipe; a null or empty list changes nothing.
            if(includeSpotBlok != null && includeSpotBlok.Any())
            {
                List<Block> dsf = plansToDelete.Where(x => includeSpotBlok.Contains(x.MarketType)).ToList();
                dsf.ForEach(x => plansToDelete.Remove(x));
            }


            Plans.RemoveAll(plansToDelete);

            if (pTriggerEvent)
                TriggerPlanUpdated(this, true, true);
        }

        /// <summary>
        /// Selects FNRD1 and FNRD2 blocks (each only if its flag is set) on the given date that
        /// start on a whole hour and are accepted, prospect or rejected. It then feeds each hour
        /// they cover to the up and down setters.
        /// </summary>
        public void GetFnrBidsInPbas(List<FNRBidCandidate> pCandidates, DateTime pFNR1Day, bool pFNRD1, bool pFNRD2)
        {
            List<Block> hours = Plans.Where(p =>
                p.FromLocal.Date == pFNR1Day.Date &&
                (p.Status == Status.Accepted || p.Status == Status.Prospect || p.Status == Status.Rejected) &&
                ((p.MarketType == MarketType.FNRD1 && pFNRD1) ||
                 (p.MarketType == MarketType.FNRD2 && pFNRD2)) && (p.FromUtc.Minute == 0))
                .ToList();


            foreach (Block hour in hours)
            {
                // Steps one hour at a time while below `ToUtc`. For example, a block from 10:00 to
                // 13:00 UTC gives calls at 10:00, 11:00 and 12:00, while a 10:00–10:15 block still
                // gives one call at 10:00.
                for (DateTime dt = hour.FromUtc; dt < hour.ToUtc; dt = dt.AddHours(1))
                {
                    SetFnrUpFromList(hour, pCandidates, dt);
                    SetFnrDownFromList(hour, pCandidates, dt);
                }

            }
        }

        /// <summary>
        /// Candidates come from spot and block blocks on the local date that start on a whole hour
        /// and are accepted, or also prospects when `pIncludeProspects` is set. Blocks already
        /// covered by FNRD2 are dropped, and each remaining block is expanded by `CreateFnrHours`
        /// with the full list as context.
        /// </summary>
        public List<FNRBidCandidate> GetFnrHours(DateTime pFNR1DayLocal, bool pIncludeProspects)
        {
            List<Block> blocks = Plans.Where(p =>
                p.FromLocal.Date == pFNR1DayLocal.Date &&
                (p.Status == Status.Accepted || (pIncludeProspects && p.Status == Status.Prospect)) &&
                (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution || p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M) && (p.FromUtc.Minute == 0))
                .ToList();

            List<Block> hours = new List<Block>();

            foreach (Block fnrHour in blocks)
            {
                // An FNRD2 block from any unit whose whole span lies inside this block's span
                // removes the block from the candidates.
                if (!Plans.Any(x => x.MarketType == MarketType.FNRD2 && x.FromUtc >= fnrHour.FromUtc && x.ToUtc <= fnrHour.ToUtc))
                    hours.Add(fnrHour);
            }

            List<FNRBidCandidate> candidates = new List<FNRBidCandidate>();

            foreach (Block hour in hours)
            {
                candidates.AddRange(CreateFnrHours(hours, hour));
            }

            return candidates;

        }


        /// <summary>
        /// Converts the local day bounds to UTC and lets `FlexibilityOptimizer` propose blocks from
        /// a snapshot copy of `Plans`. Each proposal is then added through `AddBlock`.
        /// </summary>
        public void FillFlexibility(Site plant, List<UnitMarketStruct> units, PriceList spotPrices, DateTime fromLocal, DateTime dayToLocal, bool unsafeDependency, bool withDependency)
        {
            var fromUTC = fromLocal.LocalToUTC();
            var toUTC = dayToLocal.LocalToUTC();

            ConcurrentBag<Block> tempBlocks = new ConcurrentBag<Block>();
            FlexibilityOptimizer optimizer = new FlexibilityOptimizer(fromUTC, toUTC);
            tempBlocks.AddRange(optimizer.FillFlexibility(Plans.ToList(), Site, units, spotPrices, fromUTC, toUTC, unsafeDependency, withDependency));

            foreach (Block hour in tempBlocks)
            {
                // Only breakdown blocks are passed false for the third argument (no merging).
                AddBlock(hour, DateTime.MinValue, hour.MarketType != MarketType.Breakdown);
            }
        }

        /// <summary>
        /// Rebuilds signal containers only for bids on GT or DT units. Every other bid's entry in
        /// `BidSignalCollection` is left untouched, and an empty `pPlans` does nothing.
        /// </summary>
        public void CreateAndSetSignalsForPlan(Site pPlant, EffectPlan pEffectPlan, List<Block> pPlans)
        {
            if (pPlans.Any())
            {
                var EffectPlanunits = pPlant.GetUnitByType(UnitTypes.GT, true).Select(unit => unit.PowerunitID).ToList();

                EffectPlanunits.AddRange(pPlant.GetUnitByType(UnitTypes.DT, true).Select(unit => unit.PowerunitID).ToList());

                var effectPlanBids = pPlans.Where(bid => EffectPlanunits.Contains(bid.PowerUnit.PowerunitID)).ToList();

                effectPlanBids.ForEach(bid =>
                {
                    // The old entry is dropped first so the later `Add` never meets an existing
                    // key. If the server then returns null, the bid is left with no entry at all.
                    if (BidSignalCollection.Keys.Contains(bid))
                    {
                        BidSignalCollection.Remove(bid);
                    }

                    PowerUnitSignalContainer container = new PowerUnitSignalContainer();
                    // The server receives the whole list of GT/DT bids along with the current bid
                    // and its MW converted to double.
                    container = PbasServerDao.Instance.GetPowerUnitSignalContainer(pEffectPlan, effectPlanBids, bid, Convert.ToDouble(bid.Mw));

                    if (container != null)
                    {
                        BidSignalCollection.Add(bid, container);
                    }
                });

            }
        }

        /// <summary>
        /// Only non-rejected blocks of production market types are sent. They are split by the
        /// controller's `SplitHourMarket` before the server computes the plan for
        /// `fromUtc`..`toUtc`.
        /// </summary>
        private EffectPlan GetCalculatedEffectPlan(Site plant, DateTime fromUtc, DateTime toUtc, List<Block> plans, bool getSignalsForPlan = false)
        {
            EffectPlan pEffectplan = new EffectPlan();
            List<MarketType> pProductionMarketsMarkets = GetProductionMarketTypes();

            plans = plans.Where(x => x.Status != Status.Rejected && pProductionMarketsMarkets.Contains(x.MarketType)).ToList();

            var splitPlans = plant.Controller.SplitHourMarket(plans);

            pEffectplan = PbasServerDao.Instance.GetCalculatedEffectPlan(plant, fromUtc, toUtc, splitPlans);

            if (getSignalsForPlan)
            {
                // The signal task is not awaited. The effect plan is returned at once and
                // `BidSignalCollection` fills in later, using the filtered but unsplit blocks.
                Task.Factory.StartNew(() =>
                {
                    CreateAndSetSignalsForPlan(plant, pEffectplan, plans);
                });
            }

            return pEffectplan;
        }

        /// <summary>
        /// Builds a new list on every call. Market types not listed here, such as heat production,
        /// accu balance and comment, never reach the effect-plan calculation.
        /// </summary>
        private List<MarketType> GetProductionMarketTypes()
        {
            List<MarketType> marketTypeList = new List<MarketType>() {
                MarketType.BalanceMarket,
                MarketType.Block,
                MarketType.BlockDAH15MResolution,
                MarketType.FDRD1,
                MarketType.FDRD2,
                MarketType.FNRD1,
                MarketType.FNRD2,
                MarketType.IntradayActivation,
                MarketType.Intraday15Activation,
                MarketType.IntradayActivationBEB,
                MarketType.ManuelReserveActivation,
                MarketType.mFRREnergy15Activation,
                MarketType.PrimaryReserve,
                MarketType.Spot,
                MarketType.Spot15M,
                MarketType.Hour,
                MarketType.PriceDependentDAH30,
                MarketType.PriceDependentDAH15,
                MarketType.Breakdown
            };

            return marketTypeList;
        }

        /// <summary>
        /// Returns without doing anything for plants that are not large. The lock keeps the
        /// clear-then-refill sequence from interleaving with another recomputation.
        /// </summary>
        public void Update5MinPlans(Site pPlant)
        {

            //Denne del køres kun til større anlæg.
            if (!pPlant.IsLargePlant)
            {
                return;
            }

            lock (_effectCalcLocker)
            {

                // Only units with a non-linear ramp receive power and heat five-minute plans.
                List<Unit> pUnits = Site.Units.Where(p => p.HasNonLinearRamp).ToList();

                // Must exist before `Clear5MinPlans`, which calls `Clear` on it.
                if (FiveMinChartDataHelper == null)
                {
                    FiveMinChartDataHelper = new List<FiveMinChartData>();
                }

                //Clear FiveMinPlans
                Clear5MinPlans();

                //Defitionering af start
                DateTime showFromLocalTime = new DateTime(GUIHelper.PBASMain.ShowFromLocal.Ticks, DateTimeKind.Local);
                // Starts one day before the shown start, converted to UTC and moved to the start
                // hour of that Danish local day.
                DateTime dkStartLocalTime = showFromLocalTime.AddDays(-1).ToUniversalTime().GetDKLocalDayStarthourInUTC();

                //Definitering af slut
                DateTime showToLocalTime = new DateTime(GUIHelper.PBASMain.ShowToLocal.Ticks, DateTimeKind.Local);
                // Ends one day after the shown end, moved to the end hour of that Danish local day
                // in UTC.
                DateTime dkEndLocalTime = showToLocalTime.AddDays(1).ToUniversalTime().GetDKLocalDayEndhourInUTC();

                List<Block> pBlocks = Site.Controller.DayPlan.Plans.ToList();

                //Her returnere hele perioden i ét
                EffectPlan pEffectPlan = GetCalculatedEffectPlan(Site, dkStartLocalTime, dkEndLocalTime, pBlocks, true);
                // Fills `Power5MinPlan` as a side effect and returns the heat plan, which replaces
                // `Heat5MinPlan`.
                EffectPlan heatEffectPlan = SplitEffectPlanToHeatAndPowerPlan(pEffectPlan, pUnits);
                Heat5MinPlan = heatEffectPlan;

                DoFiveMinChart(Site);
            }
        }

        /// <summary>
        /// Empties the existing collections in place rather than replacing them; the `UnitEffects`
        /// of both plans must be non-null.
        /// </summary>
        private void Clear5MinPlans()
        {
            Heat5MinPlan.UnitEffects.Clear();
            Power5MinPlan.UnitEffects.Clear();

            FiveMinChartDataHelper.Clear();
        }

        /// <summary>
        /// For each unit, the power effects are copied into `Power5MinPlan` only when the server
        /// plan has entries and the unit has no power entry yet. A unit with no server entry gets
        /// an empty array. Heat is then derived from whatever power entry the unit has. If a unit
        /// is listed twice, only its first power and heat entries are kept.
        /// </summary>
        private EffectPlan SplitEffectPlanToHeatAndPowerPlan(EffectPlan effectPlan, List<Unit> units)
        {
            EffectPlan pHeatEffectPlan = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };

            foreach (Unit unit in units)
            {
                List<Effect> heatEffects;

                if (effectPlan != null && effectPlan.UnitEffects.Any())
                {
                    List<Effect> newEffectList = new List<Effect>();

                    // Washable units get a copied array. Other units fall through to the branch
                    // below, which stores the server's array itself, or an empty one when the
                    // array is null.
                    if (DataManager.Instance.IsUnitWashable(unit.PowerunitID))
                    {
                        if (effectPlan.UnitEffects.Keys.Contains(unit.PowerunitID))
                        {
                            newEffectList.AddRange(effectPlan.UnitEffects[unit.PowerunitID]);
                        }
                    }

                    if (!Power5MinPlan.UnitEffects.Keys.Contains(unit.PowerunitID))
                    {
                        Effect[] unitEffects = new Effect[0];
                        if (newEffectList.Count > 0)
                        {
                            unitEffects = newEffectList.ToArray();
                        }
                        else if (effectPlan.UnitEffects.ContainsKey(unit.PowerunitID))
                        {
                            unitEffects = effectPlan.UnitEffects[unit.PowerunitID] ?? new Effect[0];
                        }

                        Power5MinPlan.UnitEffects.Add(unit.PowerunitID, unitEffects);
                    }
                }

                heatEffects = new List<Effect>();

                if (Power5MinPlan.UnitEffects.Keys.Contains(unit.PowerunitID))
                {
                    foreach (Effect effect in Power5MinPlan.UnitEffects[unit.PowerunitID])
                    {
                        //calculate heat effect
                        Effect heatInMWthermal = new Effect()
                        {
                            TimeUTC = effect.TimeUTC
                        };

                        // Heat MW = power MW × (total − power efficiency) / power efficiency. For
                        // example, total 0.9 and power 0.4 give a factor of 1.25, so 20 MW
                        // electric becomes 25 MW thermal. The division is in double, so a zero
                        // power factor gives infinity or NaN rather than an exception.
                        double heatEquation = (double)(unit.UnitData.TotalEfficiencyFactor - unit.UnitData.PowerEfficiencyFactor);

                        heatInMWthermal.MW = effect.MW * heatEquation / (double)unit.UnitData.PowerEfficiencyFactor;

                        heatEffects.Add(heatInMWthermal);
                    }
                }

                if (!pHeatEffectPlan.UnitEffects.Keys.Contains(unit.PowerunitID))
                {
                    pHeatEffectPlan.UnitEffects.Add(unit.PowerunitID, heatEffects.ToArray());
                }
            }
            return pHeatEffectPlan;
        }

        /// <summary>
        /// Adds one record every five minutes from `FromDateUtc` up to but not including
        /// `ToDateUtc` plus one hour. For example, 00:00 to 23:00 yields 288 records, the last at
        /// 23:55. Each record first takes online values, then calculated and saved plan values; the
        /// services collect errors keyed by time.
        /// </summary>
        private void DoFiveMinChart(Site plant)
        {
            if (GUIHelper.PBASMain == null || plant == null)
            {
                return;
            }

            Dictionary<DateTime, string> errors = new Dictionary<DateTime, string>();
            if (Site.Units.Any(x => x.HasNonLinearRamp))
            {
                var effectPlanService = new EffectplanService();
                var onlineDataservice = new OnlineDataService(null, null);
                for (var fromUtc = FromDateUtc; fromUtc < ToDateUtc.AddHours(1); fromUtc = fromUtc.AddMinutes(5))
                {
                    FiveMinChartData dataRecord = new FiveMinChartData { TimestampLocal = fromUtc.UTCToLocal() };
                    dataRecord = onlineDataservice.SetDataRecordOnlineDataValues(UnitData.ToList(), fromUtc, dataRecord, plant);
                    dataRecord = effectPlanService.SetDataRecordCalculatedAndSavedValues(Power5MinPlan, Power5MinPlanDb, fromUtc, dataRecord, plant, errors);

                    FiveMinChartDataHelper?.Add(dataRecord);
                }
            }
            // All errors from the loop are sent together in a single alert.
            if (errors.Any())
            {
                AlertOperator(errors, plant);
            }
        }

        /// <summary>
        /// Builds one message starting with the plant name, followed by each error time in Danish
        /// local time and its unit error text, in the dictionary's key order. `isTest` appends a
        /// fixed notice marking the alert as a test.
        /// </summary>
        public void AlertOperator(Dictionary<DateTime, string> pErors, Site pPlant, bool isTest = false)
        {
            string message;
            message = "Error in effectplan for: ";
            message += pPlant.Name;

            pErors.Keys.ToList().ForEach(e =>
            {
                DateTime date = e;

                message += Environment.NewLine + "date: " + date.UTCToDKLocal().ToString();
                message += Environment.NewLine + "Errors on unit: " + pErors[e];
                message += Environment.NewLine;
            });

            if (isTest)
            {
                message += Environment.NewLine + "Dette er en test og der skal derfor ikke reageres på dette";
            }

            PbasServerDao.Instance.AlertOperator(message);
        }
    }
}
