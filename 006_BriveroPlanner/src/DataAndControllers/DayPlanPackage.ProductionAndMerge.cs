/*
 * Part of DayPlanPackage that rates a day's plan, totals planned energy per hour by unit kind and
 * market, reports unsaved changes, and merges a new block into Plans. RatePlan weighs the forecast
 * demand against planned heat and against free unit-hours in good-price hours to pick a smiley.
 * The GetHeatProductionFrom and GetGasUsage methods start from GetPlansInWindow, filter the
 * blocks, and thread one dictionary through GetEnergyFromBid. MergeToPlan extends an adjacent
 * compatible block through GetBidToMerge and then lets MergeBlockBids split long block bids and
 * reset prices; with no match the block is appended. Merged or added blocks go into the caller's
 * modified list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.Price;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
    {
        /// <summary>
        /// Ranks the plan for the local day starting at pDay: Unknown without a positive forecast,
        /// Good when no good-price hours exist or planned heat covers demand, Bad when nothing is
        /// planned, Decent when many unit-hours are still free.
        /// </summary>
        public PlannerSmiley RatePlan(DateTime pDay)
        {
            // Both bounds are strict, so a forecast period starting exactly at pDay is not
            // counted; the sum is nullable, hence the null check below.
            var sumForecast = ForecastData.Where(p => p.PeriodStart_UTC > pDay.ToUniversalTime() && p.PeriodStart_UTC < pDay.AddDays(1).ToUniversalTime())
                .Sum(p => p.ExpectedAbPlantMWh);
            if (sumForecast == null || sumForecast <= 0)
            {
                return PlannerSmiley.Unknown;
            }
            // An empty list means there are no attractive hours to fill, so the plan cannot be
            // improved and is rated Good.
            var acceptableHours = DataManager.Instance.PriceCache.SpotPrices.GetGoodHours(pDay, pDay.AddDays(1),
                this.Site.GeoIdInt, this.Site.Units.ToList());
            if (acceptableHours.Count == 0)
            {
                return PlannerSmiley.Good;
            }
            // Planned heat without the gas boiler is scaled by 1.2 before comparing; e.g. 90 MWh
            // planned becomes 108, which beats a 100 MWh forecast and gives Good.
            var totalMWh = (decimal)PlanCalculator
                .GetTotalMWhHeatNoGasBoiler(
                    pDay.ToUniversalTime(),
                    pDay.AddDays(1).ToUniversalTime(),
                    this.Plans.ToList()
                    ) * 1.2m;

            if (sumForecast.Value > 0m && totalMWh > sumForecast.Value)
            {
                return PlannerSmiley.Good;
            }

            // Past the empty-list return above, acceptableHours is non-empty here, so any day with
            // zero planned heat is Bad.
            if (totalMWh == 0 && acceptableHours.Count > 0)
            {
                return PlannerSmiley.Bad;
            }

            // E.g. 50 MWh planned becomes 60, below a 100 MWh forecast, so free capacity decides
            // between Decent and Good.
            if (totalMWh < sumForecast.Value && totalMWh > 0)
            {
                int freeHours = 0;
                foreach (var hourPrice in acceptableHours)
                {
                    // Counts unit-hours, not hours: every unit of the site is tested, producing or
                    // not, so three free units in one good hour add three.
                    foreach (var powerUnit in this.Site.Units)
                    {
                        if (IsHourFree(hourPrice.ForecastHour_UTC, powerUnit))
                        {
                            freeHours++;
                        }
                    }
                }

                var cntProducingUnits =
                    this.Site.Units.Count(
                        p => FlowDirectionMapping.Map(p.ProducingConsuming) == FlowDirection.Production);
                // Threshold grows with the square of producing units: with 2 producing units it is
                // 2²·2 = 8, so 9 free unit-hours give Decent and 8 fall through to Good.
                if (freeHours > Math.Pow(cntProducingUnits, 2) * 2)
                {
                    return PlannerSmiley.Decent;
                }

            }

            return PlannerSmiley.Good;
        }

        /// <summary>
        /// Blocks whose start or end falls in [pFromUTC, pToUTC), and blocks that start before and
        /// end after the window.
        /// </summary>
        private List<Block> GetPlansInWindow(DateTime pFromUTC, DateTime pToUTC)
        {
            // Because ToUtc is compared with <, a block ending exactly at pToUTC only qualifies
            // through its start or the spanning clause.
            return Plans.Where(p => (p.FromUtc < pToUTC && p.FromUtc >= pFromUTC) || (p.ToUtc < pToUTC && p.ToUtc >= pFromUTC) || (p.FromUtc < pFromUTC && p.ToUtc >= pToUTC)).ToList();
        }

        /// <summary>
        /// Keeps only blocks that IsPlanBlockLikely accepts; the running dictionary is handed to
        /// GetEnergyFromBid and replaced by its result, so later blocks work on what earlier calls
        /// returned.
        /// </summary>
        public Dictionary<DateTime, Double> GetHeatProductionFromPowerUnits(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);

            var retDic = new Dictionary<DateTime, Double>();
            foreach (var blockOffer in blocks)
            {
                var isBid = blockOffer.IsPlanBlockLikely();
                if (isBid)
                {
                    retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);

                }
            }
            return retDic;
        }

        public Dictionary<DateTime, Double> GetHeatProductionFromEngines(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);
            Dictionary<DateTime, double> retDic = new Dictionary<DateTime, double>();
            // Only day-ahead block, spot, manual/mFRR activation and intraday activation markets
            // are counted, at hourly or 15-minute resolution.
            var marketsToCareAbout = new List<MarketType>()
            {
                MarketType.Block,MarketType.BlockDAH15MResolution,
                MarketType.Spot,MarketType.Spot15M,
                MarketType.ManuelReserveActivation,MarketType.mFRREnergy15Activation,
                MarketType.IntradayActivation,MarketType.Intraday15Activation
            };
            // Rejected blocks are skipped here; the other GetHeatProduction methods do not look at
            // Status.
            foreach (var blockOffer in blocks.Where(x => marketsToCareAbout.Contains(x.MarketType) && x.Status != Status.Rejected))
            {
                retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);
            }
            return retDic;
        }

        public Dictionary<DateTime, Double> GetHeatProductionFromAlternatives(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);
            var retDic = new Dictionary<DateTime, Double>();
            foreach (var blockOffer in blocks)
            {
                // Selects blocks by the unit type id alone, whatever their market or status.
                if (blockOffer.PowerUnit.UnitType.id == 9)
                {
                    retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);
                }
            }
            return retDic;
        }

        public Dictionary<DateTime, Double> GetHeatProductionFromGKs(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);
            var retDic = new Dictionary<DateTime, Double>();
            foreach (var blockOffer in blocks)
            {
                // Unit type 8 is split by name: units whose name contains "olie" belong to
                // GetHeatProductionFromOKs, all others are handled here.
                if (blockOffer.PowerUnit.UnitType.id == 8 && !blockOffer.PowerUnit.Name.Contains("olie"))
                {
                    // AccuBalance blocks take their hourly values from _ødrift instead of
                    // GetEnergyFromBid; e.g. a block 22:00–02:00 with a window starting 00:00
                    // fills only 00:00 and 01:00.
                    if (blockOffer.MarketType == MarketType.AccuBalance)
                    {

                        // The loop bound is exclusive, and only hours inside the requested window are filled.
                        for (DateTime hour = blockOffer.FromUtc; hour < blockOffer.ToUtc; hour = hour.AddHours(1))
                        {
                            // The ContainsKey guard means the first block to supply an hour wins,
                            // and hours with no _ødrift entry are left out rather than set to
                            // zero.
                            if (!retDic.ContainsKey(hour) && hour >= pFromUTC && hour < pToUTC)
                            {
                                if (_ødrift.Where(x => x.HourUTC == hour).FirstOrDefault() != null)
                                {
                                    retDic.Add(hour, _ødrift.Where(x => x.HourUTC == hour).FirstOrDefault().Value);
                                }
                            }

                        }
                    }
                    else
                    {
                        retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);
                    }
                }
            }
            return retDic;
        } 

        public Dictionary<DateTime, Double> GetHeatProductionFromOKs(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);
            var retDic = new Dictionary<DateTime, Double>();
            foreach (var blockOffer in blocks)
            {
                // Counterpart of the GK filter: same unit type, but only names containing "olie".
                if (blockOffer.PowerUnit.UnitType.id == 8 && blockOffer.PowerUnit.Name.Contains("olie"))
                {
                    retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);
                }
            }
            return retDic;

        }

        /// <summary>
        /// Uses the same block filter and GetEnergyFromBid call as GetHeatProductionFromPowerUnits.
        /// </summary>
        public Dictionary<DateTime, Double> GetGasUsageFromPowerUnits(DateTime pFromUTC, DateTime pToUTC)
        {
            var blocks = GetPlansInWindow(pFromUTC, pToUTC);
            var retDic = new Dictionary<DateTime, Double>();
            foreach (var blockOffer in blocks)
            {
                var isBid = blockOffer.IsPlanBlockLikely();
                if (isBid)
                {
                    retDic = GetEnergyFromBid(blockOffer, pFromUTC, pToUTC, retDic);

                }
            }
            return retDic;
        }

        /// <summary>
        /// True as soon as any current or deleted block carries Dirty, so deletions also count as
        /// unsaved changes.
        /// </summary>
        private bool IsPlanDirty()
        {
            foreach (Block plan in Plans)
            {
                if (plan.Dirty) return true;
            }
            foreach (Block plan in DeletedPlans)
            {
                if (plan.Dirty) return true;
            }
            return false;
        }

        /// <summary>
        /// Like IsPlanDirty but limited to blocks whose local start lies in the main window's shown
        /// range [ShowFromLocal, ShowToLocal); returns false when that window or its plant control
        /// is absent.
        /// </summary>
        private bool ShowDirty()
        {
            if (GUIHelper.PBASMain != null && GUIHelper.PBASMain.MainPlantControl != null)
            {

                var start = GUIHelper.PBASMain.ShowFromLocal;
                var stop = GUIHelper.PBASMain.ShowToLocal;

                var tmpDic = Plans.Where(p => p.FromLocal >= start && p.FromLocal < stop);
                foreach (Block plan in tmpDic)
                {
                    if (plan.Dirty) return true;
                }

                tmpDic = DeletedPlans.Where(p => p.FromLocal >= start && p.FromLocal < stop);
                foreach (Block plan in tmpDic)
                {
                    if (plan.Dirty) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One TankDataWrap per PlantData entry, stamped with the site's power plant id; an empty
        /// list when PlantData is null.
        /// </summary>
        private List<TankDataWrap> GetTankData()
        {
            var retList = new List<TankDataWrap>();
            if (this.PlantData != null)
            {
                var plantData = this.PlantData.ToList();

                retList.AddRange(plantData.Select(log => new TankDataWrap { PowerPlantID = this.Site.PowerplantId, Value = log.TankValue, TimeStampUTC = log.TimeStampUtc }));
            }
            return retList;
        }

        /// <summary>
        /// A candidate must share market, MW (unless either side is FNR base load), price (certain
        /// sites ignore price for block markets), direction, unit and beting settings, touch pBlock
        /// end to start, and not be rejected or FNRD1/FNRD2.
        /// </summary>
        private void MergeToPlan(Block pBlock, List<Block> pModifiedPlans, bool pSplitBlockBids, bool pUseDefaultBlockPrice)
        {
            // do not merge when rejecting or with beting having different accept/reject trigger
            IEnumerable<Block> tmpDic = Plans
                .Where(p =>
                {
                    // mergin checks
                    if (p.MarketType == pBlock.MarketType)
                    {
                        if (p.Mw == pBlock.Mw || p.IsFNRBaseLoad || pBlock.IsFNRBaseLoad)
                        {
                            if (p.Price == pBlock.Price || (p.PowerUnit.Site.PowerplantId == 53 && (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution) || p.PowerUnit.Site.PowerplantId == 229 && (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution)))
                            {
                                if (p.MarketType != MarketType.FNRD1 && p.MarketType != MarketType.FNRD2 && p.Direction == pBlock.Direction && p.PowerUnitId == pBlock.PowerUnitId)
                                {
                                    if (p.ToUtc == pBlock.FromUtc || p.FromUtc == pBlock.ToUtc)
                                    {
                                        // beting checks
                                        if (p.BetingetId == pBlock.BetingetId && p.BetingetTriggerOnAcceptOrReject == pBlock.BetingetTriggerOnAcceptOrReject
                                            && p.Status != Status.Rejected)
                                        {
                                            // not daylight-savings nights 01->01
                                            return p.FromLocal.Hour > 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return false;
                });

            // The query is lazy and runs again in ToList below, so Plans must not change in
            // between.
            if (tmpDic.Any())
            {
                // pBlock itself is not added to Plans on this path; the first candidate is
                // stretched to cover it instead.
                Block plansToMerge = GetBidToMerge(tmpDic.ToList(), pBlock);
                // Runs after GetBidToMerge, which already copied pBlock's MW into the candidate
                // when pBlock was base load, so here the candidate's MW flows back into pBlock.
                if (plansToMerge.IsFNRBaseLoad)
                {
                    pBlock.Mw = plansToMerge.Mw;
                    pBlock.IsFNRBaseLoad = true;
                }
                pModifiedPlans.Add(plansToMerge);

                MergeBlockBids(pBlock, pModifiedPlans, plansToMerge, pSplitBlockBids, pUseDefaultBlockPrice);
            }
            else
            {
                // A new block bid gets the default price only when the caller asks for it; other
                // markets keep their price.
                if ((pBlock.MarketType == MarketType.Block || pBlock.MarketType == MarketType.BlockDAH15MResolution) && pUseDefaultBlockPrice)
                {
                    pBlock.Price = (decimal)pBlock.GetDefaultBlockBidPrice();

                }
                Plans.Add(pBlock);
                pModifiedPlans.Add(pBlock);
            }
        }

        /// <summary>
        /// Mutates the first candidate in place; e.g. existing 10:00–12:00 and new 12:00–13:00
        /// become 10:00–13:00, and Dirty is set so IsPlanDirty reports it.
        /// </summary>
        private Block GetBidToMerge(List<Block> pPlansToMerge, Block pBid)
        {
            List<Block> lst = pPlansToMerge.ToList();
            Block plansToMerge = lst[0];
            if (pBid.IsFNRBaseLoad)
            {
                plansToMerge.Mw = pBid.Mw;
                plansToMerge.IsFNRBaseLoad = true;
            }
            // Only one of these two branches can match for a given pair, since MergeToPlan
            // requires the blocks to touch at exactly one end.
            if (plansToMerge.ToUtc == pBid.FromUtc)
            {
                plansToMerge.ToUtc = pBid.ToUtc;
            }
            if (plansToMerge.FromUtc == pBid.ToUtc)
            {
                plansToMerge.FromUtc = pBid.FromUtc;
            }

            plansToMerge.Dirty = true;
            return plansToMerge;
        }

        /// <summary>
        /// Acts only on day-ahead block markets and not for site 345; other markets return without
        /// change.
        /// </summary>
        private void MergeBlockBids(Block pBlock, List<Block> pModifiedPlans, Block pPlanToMergeWith, bool pSplitBlockBids, bool pUseDefaultBlockPrice)
        {
            if (pBlock.MarketType == MarketType.Block || pBlock.MarketType == MarketType.BlockDAH15MResolution)
            {
                //Singleline, 345 is kun to-tariff power unit sad
                if (this.Site.PowerplantId != 345)
                {
                    // Long bids are same-market blocks on pBlock's local date lasting at least 6
                    // UTC hours; those over 9 hours form the very long subset.
                    var tmpDic = Plans.Where(p => p.MarketType == pBlock.MarketType && (p.FromLocal.Date == pBlock.FromLocal.Date) && p.DurationInHoursUtc >= 6);
                    var veryLongTmpDic = tmpDic.Where(p => p.DurationInHours > 9);


                    // All long bids are split when splitting is requested or the unit consumes;
                    // otherwise only the very long ones are split.
                    if ((pSplitBlockBids || FlowDirectionMapping.Map(pBlock.PowerUnit.ProducingConsuming) == FlowDirection.Consumption)
                        && tmpDic.Count() > 0)
                    {
                        SplitLongBids(tmpDic, pModifiedPlans, pUseDefaultBlockPrice);
                    }
                    else if (veryLongTmpDic.Count() > 0)
                    {
                        // Also split into veryLongsBids - otherwise (h mw with delivery hours set after merge) we can 
                        // go over max block hours in BEAŚ
                        SplitVeryLongBids(veryLongTmpDic, pModifiedPlans, pUseDefaultBlockPrice);
                    }
                    // Reprices the merged block after splitting, so a stretched block no longer
                    // keeps its old price.
                    if (pUseDefaultBlockPrice)
                    {
                        pPlanToMergeWith.Price = (decimal)pPlanToMergeWith.GetDefaultBlockBidPrice();
                    }
                }
            }
        }
    }
}
