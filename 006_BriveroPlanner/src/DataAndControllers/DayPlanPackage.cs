/*
 * Holds one site's planning state for a UTC date range: the bid blocks (live and deleted), the
 * links between blocks, forecasts, readings and five-minute effect plans. Callers change plans
 * through AddBlock and DeleteBlock. These stamp, merge, price and move blocks between Plans and
 * DeletedPlans, then raise a plan-updated event unless the package is an optimization copy. Dirty
 * state spreads from a block to its parents through Links. Day-level checks compare blocks and the
 * working power plan with the stored one, and hour checks weigh existing plans against
 * availability lookups.
 */
#region using statements

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using System.Reflection;
using Brivero.Planner.HelperClasses;
using Brivero.BidApi.Dto;
using MoreLinq;

#endregion using statements

namespace Brivero.Planner.DataAndControllers
{
    [Serializable]
    public partial class DayPlanPackage
    {
        private static object _akkTanklocker;
        private static object _effectCalcLocker;

        public List<TankDataWrap> TankDataEstimate;
        private List<Helper> _ødrift;
        private bool _isForOptimization;
        private readonly bool _virtual;
      
        public Site Site { get; set; }

        public ConcurrentBag<Block> Plans { get; set; }

        public ConcurrentBag<Block> DeletedPlans { get; set; }

        public List<BlockLink> Links { get; set; }

        /// <summary>
        /// Hold the effectplan regarding Power from database i.e wont change if user create new plan, this should contain registrered Unit performance
        /// </summary>
        public EffectPlan Power5MinPlanDb { get; set; }

        
        /// <summary>
        /// Working power plan, keyed by PowerunitID like Power5MinPlanDb. DayEffectDirty compares
        /// the two to see whether a day's effects have moved away from the stored plan.
        /// </summary>
        public EffectPlan Power5MinPlan { get; set; }
        public EffectPlan Heat5MinPlan { get; set; }

        /// <summary>
        /// Holds bid mappings to EffectPlan for current DayPlan
        /// </summary>
        public Dictionary<Model.ApiModel.Planning.Block, PowerUnitSignalContainer> BidSignalCollection { get; set; }
        
        public DateTime FromDateUtc { get; set; }
        public DateTime ToDateUtc { get; set; }
        public List<HeatForecast> ForecastData { get; set; }
        public List<TankReading> PlantData { get; set; }
        public List<UnitReading> UnitData { get; set; }
        public List<HeatProductionHelper> AlternativeHeat { get; set; }
        public List<HeatProductionHelper> BoilerHeat { get; set; }
        public bool IsForOptimization
        {
            get { return _isForOptimization; }
            set { _isForOptimization = value; }
        }
        public bool AutoHeatUsage { get; set; }
        public decimal? ManualHeatOverride { get; set; }

        public bool DayPlanInitialLoaded { get; set; }

        public bool Dirty
        {
            get { return IsPlanDirty(); }
        }

        public bool VisibleDirty
        {
            get { return ShowDirty(); }
        }

        public double TankStartValue
        {
            get { return TankValueAtTime(FromDateUtc); }
        }

        public double TankEndValue
        {
            get
            {
                // An empty estimate list or a null last entry gives 0.
                var last = TankDataEstimate.LastOrDefault();
                return last == null ? 0 : last.Value.Value;
            }
        }

        public List<TankDataWrap> TankData
        {
            get { return GetTankData(); }
        }

        public List<FiveMinChartData> FiveMinChartDataHelper { get; set; }

        public bool IgnoreAltProdWithBlockBidWhenSilkeborg { get; set; }

        public bool IncludeHeatFromSun { get; set; }

        /// <summary>
        /// Every collection and effect plan starts empty and non-null, so the other members can
        /// query them without null checks. Both sun heat and the alternative-production flag start
        /// enabled.
        /// </summary>
        public DayPlanPackage(Site plant, DateTime fromUtc, DateTime toUtc, bool forOptimization, bool pVirtual)
        {
            _akkTanklocker = new object();
            _effectCalcLocker = new object();
            TankDataEstimate = new List<TankDataWrap>();
            Plans = new ConcurrentBag<Block>();
            Links = new List<BlockLink>();
            DeletedPlans = new ConcurrentBag<Block>();
            ForecastData = new List<HeatForecast>();
            PlantData = new List<TankReading>();
            UnitData = new List<UnitReading>();
            AlternativeHeat = new List<HeatProductionHelper>();
            BoilerHeat = new List<HeatProductionHelper>();
            IgnoreAltProdWithBlockBidWhenSilkeborg = true;
            IncludeHeatFromSun = true;

            Heat5MinPlan = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };
            Power5MinPlan = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };
            Power5MinPlanDb = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };
            BidSignalCollection = new Dictionary<Model.ApiModel.Planning.Block, PowerUnitSignalContainer>();

            Site = plant;
            FromDateUtc = fromUtc;
            ToDateUtc = toUtc;
            DayPlanInitialLoaded = false;
            AutoHeatUsage = false;
            IsForOptimization = forOptimization;
            _virtual = pVirtual;
        }

        /// <summary>
        /// Matches the forecast on the exact period start, so a time that falls inside a period but
        /// is not its start finds nothing.
        /// </summary>
        public decimal GetTemperatureForecast(DateTime pTimeUTC)
        {
            var tmpForecast = ForecastData.FirstOrDefault(p => p.PeriodStart_UTC == pTimeUTC);

            if (tmpForecast != null)
            {
                if (tmpForecast.ForecastTemp.HasValue)
                {
                    // Rounds to one decimal with decimal Math.Round's default midpoint-to-even
                    // rule, so 3.46 gives 3.5 and 3.45 gives 3.4.
                    return Math.Round(tmpForecast.ForecastTemp.Value, 1);
                }
            }

            // Sentinel returned both when no forecast starts at that time and when the matching
            // forecast has no temperature.
            return -9999;
        }

        #region clone

        /// <summary>
        /// Blocks are cloned one by one, so edits during optimization do not touch this package's
        /// blocks. Forecast, plant and alternative-heat entries are shared by reference. Links,
        /// unit readings, boiler heat, tank estimates and the effect plans are left as the
        /// constructor's empty values.
        /// </summary>
        public DayPlanPackage CloneForOptimize()
        {
            var package = new DayPlanPackage(Site, FromDateUtc, ToDateUtc, true, false);
            foreach (var bid in Plans)
            {
                package.Plans.Add(bid.Clone(true));
            }
            foreach (var bid in DeletedPlans)
            {
                package.DeletedPlans.Add(bid.Clone(true));
            }
            package.ForecastData.AddRange(ForecastData);
            package.PlantData.AddRange(PlantData);
            package.AlternativeHeat.AddRange(AlternativeHeat);
            package.IsForOptimization = true;
            package.AutoHeatUsage = AutoHeatUsage;
            return package;
        }

        #endregion clone



        /// <summary>
        /// A live block counts only if it is dirty and overlaps the day, meaning it starts before
        /// the day's end and ends after its start. Any deleted block overlapping the day makes the
        /// day dirty whether or not it is flagged.
        /// </summary>
        public bool IsDayDirty(DateTime pDayLocal)
        {
            bool isDayDirty = false;

            if (Plans.Any(bid => ((bid.FromUtc < pDayLocal.GetDKLocalDayEndhourInUTC()) && (bid.ToUtc > pDayLocal.GetDKLocalDayStarthourInUTC()) && (bid.Dirty))))
            {
                isDayDirty = true;
            }
            else
            {
                if (DeletedPlans.Any(bid => ((bid.FromUtc < pDayLocal.GetDKLocalDayEndhourInUTC()) && (bid.ToUtc > pDayLocal.GetDKLocalDayStarthourInUTC()))))
                {
                    isDayDirty = true;
                }
            }


            return isDayDirty;
        }

        /// <summary>
        /// Looks only at GT, DT and EK units with a non-linear ramp, within the day's UTC bounds
        /// inclusive at both ends. Exceptions are logged and rethrown.
        /// </summary>
        public bool DayEffectDirty(DateTime dayLocal)
        {
            try
            {
                var dayFromUtc = dayLocal.DKLocalToUTC().GetDKLocalDayStarthourInUTC();
                var dayToUtc = dayLocal.DKLocalToUTC().GetDKLocalDayEndhourInUTC();
                var dirty = false;

                var _powerUnits = Site.GetUnitByType(UnitTypes.GT, true);
                _powerUnits.AddRange(Site.GetUnitByType(UnitTypes.DT, true));
                _powerUnits.AddRange(Site.GetUnitByType(UnitTypes.EK, true));
                var powerUnits = _powerUnits.Where(u => u.HasNonLinearRamp).ToList();

                foreach (var powerUnit in powerUnits)
                {
                    if (Power5MinPlan.UnitEffects.Keys.Contains(powerUnit.PowerunitID))
                    {
                        // A unit missing from either plan, or a time with no stored effect, adds
                        // nothing to the result.
                        var localEffects = Power5MinPlan.UnitEffects[powerUnit.PowerunitID].Where(effect => (effect.TimeUTC >= dayFromUtc) && (effect.TimeUTC <= dayToUtc)).ToList();

                        foreach (var localEffect in localEffects)
                        {
                            if (Power5MinPlanDb.UnitEffects.ContainsKey(powerUnit.PowerunitID))
                            {
                                var dbEffectAt = Power5MinPlanDb.UnitEffects[powerUnit.PowerunitID].FirstOrDefault(y => y.TimeUTC == localEffect.TimeUTC);

                                if (dbEffectAt != null)
                                {
                                    var difference = Math.Abs(localEffect.MW - dbEffectAt.MW);
                                    // The tolerance is strict: 5.0 against 6.5 MW differs by 1.5
                                    // and marks the day dirty, while a difference of exactly 1 MW
                                    // does not.
                                    if (difference > 1)
                                        dirty = true;
                                }
                            }
                        }
                    }
                }
                return dirty;
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }



        /// <summary>
        /// Every block carrying the guid is flagged, and the flag then spreads upward to the blocks
        /// that depend on it through Links.
        /// </summary>
        public void SetAsDirty(Guid blockGuid)
        {
            foreach (var bid in Plans.Where(p => p.Guid == blockGuid))
            {
                bid.Dirty = true;
                SetDependantsBidsAsDirty(bid.Guid);
            }
        }

        public void CalculateAndSetBlockBidPrice(Guid blockGuid)
        {
            var orgBlock = Plans.FirstOrDefault(x => x.Guid == blockGuid);

            if (orgBlock == null)
            {
                return;
            }

            // The last-run lookup uses the block's Unit, or PowerUnit when Unit is null, over a
            // window that starts one day before the block. Only the first result is passed on.
            var lastRun = GetLastRun(orgBlock.Unit ?? orgBlock.PowerUnit, orgBlock.FromUtc.AddDays(-1), orgBlock.ToUtc, Plans.ToList()).FirstOrDefault();
            foreach (var bid in Plans.Where(p => p.Guid == blockGuid))
            {
                // The date and start come from the first matching block, but each matching block
                // supplies its own market type.
                CalculateAndSetBlockBidPrice(orgBlock.DateLocal, orgBlock.FromLocal, bid.MarketType, lastRun);
            }
        }

        /// <summary>
        /// Follows links whose child is the given block to their parents, marks each parent dirty
        /// and recurses so that the whole chain of ancestors is flagged.
        /// </summary>
        public void SetDependantsBidsAsDirty(Guid blockGuid)
        {
            var links = Links.Where(p => p.PB2Child == blockGuid).ToList();
            foreach (var link in links)
            {
                var pb = Plans.FirstOrDefault(p => p.Guid == link.PB2Parent);
                if (pb != null)
                {
                    pb.Dirty = true;
                    SetDependantsBidsAsDirty(pb.Guid);
                }
                else
                {
                    // A link whose parent is no longer among the plans is dropped. This is safe
                    // during the loop because it iterates a ToList copy of the matching links.
                    Links.Remove(link);
                }
            }
        }

        /// <summary>
        /// Optimization copies never raise the event, so work on a clone stays invisible to
        /// listeners.
        /// </summary>
        public void TriggerPlanUpdated(object sender, bool localChanges, bool pUpdateEffectPlan = true)
        {
            if (!IsForOptimization)
            {
                EventPusher.TriggerPlanUpdated(sender, Site, localChanges, pUpdateEffectPlan);
            }
        }

        /// <summary>
        /// An hour is free only when no non-comment plan of the unit covers it, the availability
        /// status is Available or AvailableFNR, and the unit's AvailableHours contains the checked
        /// hour. If anything throws, the error is logged and the hour is reported as free.
        /// </summary>
        public bool IsHourFree(DateTime hourUTC, Unit unit)
        {
            try
            {
                var plans = Plans.Where(p => p.FromUtc <= hourUTC && p.ToUtc > hourUTC && p.PowerUnitId == unit.PowerunitID && p.MarketType != MarketType.Comment);
                var planFree = !plans.Any();

                var alvavelAvailability = IsAlvavelHourAvailable(unit.PowerunitID, hourUTC.ToLocalTime());
                var alvavelAvailable = alvavelAvailability == AvbStatus.Available || alvavelAvailability == AvbStatus.AvailableFNR;

                // The hour looked up is one past the local start hour: local 13:00 is checked as
                // 14.
                var availableHours = unit.AvailableHours.Contains(hourUTC.ToLocalTime().AddHours(1).Hour);
                return alvavelAvailable && planFree && availableHours;
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            return true;
        }

        public AvbStatus IsAlvavelHourAvailable(int pUnitID, DateTime pHourLocal)
        {
            return DataManager.Instance.ALVAVELAvailabilityStatus.IsALVAVELHourAvailable(pUnitID, pHourLocal);
        }

        /// <summary>
        /// Widens each plan by the margin before testing overlap. With a margin of 2, a plan from
        /// 10:00 to 11:00 blocks 08:00 up to, but not including, 14:00. A margin of 0 gives a plain
        /// overlap test. Only spot, block, tariff and accepted manual-reserve plans count, and any
        /// availability status except NotAvailable is accepted.
        /// </summary>
        public bool IsHourAndMarginFree(DateTime hourUtc, Unit pUnit, int pHourMargin)
        {
            var hoursBack = (pHourMargin * -1);
            var hoursForward = pHourMargin > 0 ? pHourMargin + 1 : 0;

            var plansInMargin = Plans.Where(p => p.FromUtc.AddHours(hoursBack) <= hourUtc && p.ToUtc.AddHours(hoursForward) > hourUtc && p.PowerUnitId == pUnit.PowerunitID && (((p.MarketType == MarketType.Spot) || (p.MarketType == MarketType.Spot15M) || (p.MarketType == MarketType.Block) || (p.MarketType == MarketType.BlockDAH15MResolution) || (p.MarketType == MarketType.Tariff) || ((p.MarketType == MarketType.ManuelReserveAvailable) && (p.Status == Status.Accepted)))))
                .ToList();

            bool alvavelAvailability = (IsAlvavelHourAvailable(pUnit.PowerunitID, hourUtc.ToLocalTime()) != AvbStatus.NotAvailable);

            return ((!plansInMargin.Any()) && alvavelAvailability);
        }

        /// <summary>
        /// Internal ids are negative and count down from -10000. With no plans, or with a smallest
        /// id of 0 or more, the result is -10000. If the smallest id is -10005, the result is
        /// -10006.
        /// </summary>
        public int GetNextInternalBlockId()
        {
            var lastId = -9999;
            if (Plans.Count > 0)
            {
                // The minimum is taken over the plans' ids, so the last internal id handed out
                // is the starting point.
                lastId = Plans.Min(p => p.Id);
            }

            if (lastId >= 0)
            {
                lastId = -9999;
            }

            lastId -= 1;
            return lastId;
        }

        /// <summary>
        /// Stamps the inserting user, time, unit id, geo id and currency onto the block before it
        /// is merged or added. The effective market type of the passed block then decides whether
        /// the large-plant DT handling runs.
        /// </summary>
        public void AddBlock(Block block, DateTime lastRunUtc = default(DateTime), bool allowMerge = true, bool triggerEvent = true, bool splitBlockBids = true, bool useDefaultBlockBidPrice = true)
        {
            var newBlocks = new List<Block>();

            block.InsertInit = DataManager.Instance.User.LoginToShow + " (via BRIVERO Planner)";
            block.InsertDateLocal = DateTime.Now;
            block.PowerUnitId = (short)block.PowerUnit.PowerunitID;
            block.GeoId = GeoIdMapping.Map(block.PowerUnit.Site.GeoId);
            block.Currency = DataManager.Instance.Currency;

            if ((block.MarketType == MarketType.FNRD1) || (block.MarketType == MarketType.FNRD2))
            {
                // For an FNRD1 or FNRD2 block, an opposite-direction FNRD plan that fully covers
                // the new block's interval has its MW reset to the unit's market default. Only the
                // first such plan is reset.
                if (Plans.Any(x => x.FromUtc <= block.FromUtc && x.ToUtc >= block.ToUtc && x.Direction != block.Direction))
                {
                    var conflictedBlock = Plans.FirstOrDefault(x => x.FromUtc <= block.FromUtc && x.ToUtc >= block.ToUtc && x.Direction != block.Direction && ((x.MarketType == MarketType.FNRD1) || (x.MarketType == MarketType.FNRD2)));

                    if (conflictedBlock != null)
                    {
                        if (conflictedBlock.Direction == MarketDirection.Up)
                        {
                            conflictedBlock.Mw = conflictedBlock.PowerUnit.GetMarketDefaultMW(conflictedBlock.MarketType, conflictedBlock.Direction, conflictedBlock.FromLocal);
                        }
                        else if (conflictedBlock.Direction == MarketDirection.Down)
                        {
                            conflictedBlock.Mw = conflictedBlock.PowerUnit.GetMarketDefaultMW(conflictedBlock.MarketType, conflictedBlock.Direction, conflictedBlock.FromLocal);
                        }
                    }
                }
            }

            // A missing BetingetId is stored as 0.
            if (!block.BetingetId.HasValue)
            {
                block.BetingetId = 0;
            }

            if (allowMerge)
            {
                // MergeToPlan fills newBlocks with the blocks it creates or changes. Those blocks,
                // not necessarily the passed block, are the ones priced below.
                MergeToPlan(block, newBlocks, splitBlockBids, useDefaultBlockBidPrice);
            }
            else
            {
                // Without merging, a block bid takes the default price only when the caller asks
                // for it. The block is marked dirty and becomes the single new block.
                if ((block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution) && useDefaultBlockBidPrice)
                {
                    block.Price = (decimal)block.GetDefaultBlockBidPrice();
                }
                block.Dirty = true;

                Plans.Add(block);
                newBlocks.Add(block);
            }

            if ((block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution) || (block.MarketType == MarketType.Spot) || (block.MarketType == MarketType.Spot15M) || (block.MarketType == MarketType.BalanceMarket))
            {
                HandleLargePlantDTBids(Site, block, newBlocks, lastRunUtc);
            }

            foreach (Block newBlock in newBlocks)
            {
                // Block prices are recalculated only when the global setting allows it and this is
                // not an optimization copy, once per new block.
                if ((DataManager.Instance.CalculateBlockBids) && !IsForOptimization)
                {
                    CalculateAndSetBlockBidPrice(newBlock.DateLocal, newBlock.FromLocal, newBlock.MarketType, lastRunUtc);
                }
            }

            if (triggerEvent)
            {
                TriggerPlanUpdated(this, true);
            }
        }

        /// <summary>
        /// Moves the block from Plans to DeletedPlans and flags it deleted and dirty, so IsDayDirty
        /// still reports its day.
        /// </summary>
        public void DeleteBlock(Block pBlock, bool pTriggerEvent = true)
        {
            pBlock.Deleted = true;
            pBlock.Dirty = true;

            Plans.Remove(pBlock);
            DeletedPlans.Add(pBlock);

            if (Site.PowerplantId == 345)
            {
                // Child blocks of the deleted block are removed recursively, using the default
                // event flag. A ToList snapshot is taken first because each recursive delete
                // changes Plans.
                foreach (var child in Plans.ToList().Where(p => p.OffsprungPb == pBlock.Guid).ToList())
                {
                    DeleteBlock(child);
                }
                if (DataManager.Instance.AdjustDT)
                {
                    // The dependent unit plan is recalculated over the range currently shown in
                    // the main view.
                    CalcDependantUnitPlan(707, new List<int> { 705, 706 }, GUIHelper.PBASMain.ShowFromLocal, GUIHelper.PBASMain.ShowToLocal, DateTime.MinValue);
                }
            }

            if (pTriggerEvent)
            {
                TriggerPlanUpdated(this, true);
            }
        }
    }
}
