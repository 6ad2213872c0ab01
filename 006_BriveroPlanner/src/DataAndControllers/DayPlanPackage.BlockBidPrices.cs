/*
 * Keeps block bid prices and dependent blocks in the day plan package up to date.
 * CalculateAndSetBlockBidPrice takes the dirty, unlocked parent bids of one market and day that
 * are neither accepted nor rejected. For each new start it spreads the start costs over the energy
 * of a group: the bid, its offspring blocks and matching bids. The result is added per MWh to each
 * block's default price. CreateAndReCreateDependentBidDt clones a gas motor bid into an offspring
 * block on another unit, tied back through OffsprungPb, and CalcDependantDTUnitPlan later aligns
 * such offspring to their parents' times and links them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.PBASServer;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.Extensions;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
    {
        /// <summary>
        /// Marks the unit's blocks on the given local day dirty, so that its five-minute effect
        /// plan is calculated and saved again.
        /// </summary>
        public void MarkDirtyT5HourPlan(DateTime dayLocal, int powerUnitId)
        {
            // Matches only the unit's non-deleted blocks whose local date equals the date part of
            // dayLocal, so any time of day in the argument is ignored.
            foreach (var plan in Plans.Where(p => p.PowerUnitId == powerUnitId && !p.Deleted && p.DateLocal == dayLocal.Date))
            {
                plan.Dirty = true;
            }
        }

        /// <summary>
        /// Konverter potentiel T5 Spot til en T6 Spotplan
        /// </summary>
        public void ConvertToSpot(Block block) {
            // The two branches differ only in the market type they test; a block of any other
            // market is left unchanged.
            if (block.MarketType == MarketType.Block) {
                var power = new EffectPlan();
        
                // Copies the block unit's entries from the current five-minute plan into a fresh
                // EffectPlan, which is then copied again into hourPlan; the unit ids keyed in
                // hourPlan decide whose blocks get marked dirty.
                Site.Controller.DayPlan.Power5MinPlan.UnitEffects
                    .Where(p => p.Key == block.PowerUnitId)
                    .Select(p => p.Value)
                    .ToList()
                    .ForEach(p => {
                        power.ApplyEffects(p, block.PowerUnitId);
                    });
        
                var hourPlan = new EffectPlan();
                power.UnitEffects.ToList().ForEach(p => {
                    hourPlan.ApplyEffects(p.Value, p.Key);
                });
        
                hourPlan.UnitEffects.ToList().ForEach(p => {
                    // Every unit found in hourPlan has its blocks on the block's local day marked
                    // dirty before the block itself is deleted.
                    Site.Controller.DayPlan.MarkDirtyT5HourPlan(block.DateLocal, p.Key);
                });
        
                Site.Controller.DayPlan.DeleteBlock(block, true);                
            }
        
            if (block.MarketType == MarketType.BlockDAH15MResolution) {
                var power = new EffectPlan();
                
                Site.Controller.DayPlan.Power5MinPlan.UnitEffects
                    .Where(p => p.Key == block.PowerUnitId)
                    .Select(p => p.Value)
                    .ToList()
                    .ForEach(p => {
                        power.ApplyEffects(p, block.PowerUnitId);
                    });
                
                var hourPlan = new EffectPlan();
                power.UnitEffects.ToList().ForEach(p => {
                    hourPlan.ApplyEffects(p.Value, p.Key);
                });
                
                hourPlan.UnitEffects.ToList().ForEach(p => {
                    Site.Controller.DayPlan.MarkDirtyT5HourPlan(block.DateLocal, p.Key);
                });
                
                Site.Controller.DayPlan.DeleteBlock(block, true);
            }            
        }
        
        /// <summary>
        /// Beregner og sætter prisen på Block bud. 
        /// </summary>
        public void CalculateAndSetBlockBidPrice(DateTime dayFromLocal, DateTime planBlockStartTimeLocal, MarketType marketToUpdate, DateTime lastRun) {
            // Prices are set only for large plants, outside optimization, and only for the two
            // block market types; in every other case the method does nothing.
            if (!this.IsForOptimization && Site.IsLargePlant && (marketToUpdate == MarketType.Block || marketToUpdate == MarketType.BlockDAH15MResolution)) {
                var planToDealWith = new List<Block>();
        
                // Fetched once and reused for every new-start bid whose unit adds the plant start
                // cost.
                var plantStartCost = this.Site.GetPlantStartCost(lastRun, planBlockStartTimeLocal);
                // Materialised so SyncronPbOrWelnoliaWithStop can search the same candidate list
                // while prices are being changed.
                var onlyMarketAndDaysBids = pbsNotAccepedOrDeniedOrLockedForMarketAndDate(dayFromLocal, marketToUpdate).ToList();
                // Holds every block already priced in this call, so a block pulled in as an extra
                // plan of an earlier bid is not priced again as a bid of its own.
                var donePlans = new List<Block>();
        
                // Candidates are further narrowed to blocks not on unit 707, not locked and whose
                // unit has MarginalPriceSource 0.
                foreach (var bid in PbsNotLockedMarginalPriceZeroAndNotWelnoliaDt(onlyMarketAndDaysBids)) {
                    if (!donePlans.Contains(bid)) {
                        // A bid that is not a new start just gets the unit's default price, with
                        // no start cost added, no tooltip and no dirty flag.
                        if (!IsNewStart(bid)) {
                            bid.Price = bid.PowerUnit.GetDefaultPrice(bid);
                        } else {
                            double unitStartCosts;
        
                            // A bid that is PB2Parent of any link carries no start cost of its own
                            // and, by the check below, is priced without matching bids.
                            if (Links.Any(p => p.PB2Parent == bid.Guid)) {
                                unitStartCosts = 0;
                            } else {
                                unitStartCosts = bid.PowerUnit.GetUnitStartCost(lastRun, bid.FromUtc);
        
                                if (bid.PowerUnit.UsePlantStartCostForUnit)
                                    unitStartCosts += plantStartCost;
                            }
        
                            // The group starts with the bid and its offspring blocks, whose
                            // OffsprungPb points at it.
                            planToDealWith.Add(bid);
                            planToDealWith.AddRange(Plans.Where(p => p.OffsprungPb == bid.Guid));
        
                            if (Links.All(p => p.PB2Parent != bid.Guid)) {
                                // Each extra plan and its offspring join the group, so the start
                                // cost is spread over their energy too.
                                foreach (var extraplan in SyncronPbOrWelnoliaWithStop(planToDealWith, onlyMarketAndDaysBids, donePlans, bid)) {
                                    planToDealWith.Add(extraplan);
                                    planToDealWith.AddRange(Plans.Where(p => p.OffsprungPb == extraplan.Guid));
        
                                    // An extra plan on another unit adds that unit's start cost,
                                    // unless it is itself a link parent.
                                    if (extraplan.PowerUnitId != bid.PowerUnitId && Links.All(p => p.PB2Parent != extraplan.Guid)) { 
                                        unitStartCosts += extraplan.PowerUnit.GetUnitStartCost(lastRun, extraplan.FromLocal);
                                    }
                                }
                            }
        
                            // Summed energy of the whole group, used as divisor for the start
                            // cost.
                            var totalProductionHours = planToDealWith.Select(p => p.EnergyPowerProduction).Sum();
        
                            // Example: start costs of 12000 and a group energy of 40 give 300
                            // added per MWh to every block in the group.
                            var priceAdd = unitStartCosts / totalProductionHours;
        
                            foreach (var sumplan in planToDealWith) {
                                // Blocks of units with operation points are neither repriced nor
                                // added to donePlans.
                                if (!sumplan.PowerUnit.HasOperationPoints) {
                                    decimal newPrice;
        
                                    var defaultPrice = sumplan.GetDefaultBlockBidPrice();
        
                                    newPrice = defaultPrice + (decimal) priceAdd;
        
                                    // Prices are compared rounded to one decimal, so an existing
                                    // 512.34 and a new 512.31 both give 512.3 and the block is
                                    // left unchanged and not marked dirty.
                                    if (Math.Round(newPrice, 1) != Math.Round(sumplan.Price, 1)) {
                                        sumplan.Price = newPrice;
                                        sumplan.TooltipExtra = GetToolTipExtra(unitStartCosts, totalProductionHours, priceAdd, defaultPrice, string.Empty);
                                        sumplan.Dirty = true;
        
                                        // For unit 707 the new price is lowered by 10 and the
                                        // tooltip shows the minus value; this only happens when
                                        // the price changed.
                                        if (sumplan.PowerUnitId == 707) {
                                            var minusValue = -10;
                                            sumplan.Price = sumplan.Price + minusValue;
        
                                            sumplan.TooltipExtra = GetToolTipExtra(unitStartCosts, totalProductionHours, priceAdd, defaultPrice, minusValue.ToString());
                                        }
                                    }
        
                                    // Added whether or not its price changed, so it is skipped if
                                    // met again as a bid later in the loop.
                                    donePlans.Add(sumplan);
                                }
                            }
        
                            // Cleared so the next new-start bid builds its group from scratch.
                            planToDealWith.Clear();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tooltip text with bold markup and line breaks; amounts are shown with no
        /// decimals, and minusKrString is printed after the per-MWh addition, empty in the normal
        /// case.
        /// </summary>
        private static string GetToolTipExtra(double startCost, double totalHours, double priceAdd, int defaultPrice, string minusKrString) {
            return 
                string.Format("  <b>Detaljer for beregning af pris:\n[Marginalpris] = {0} </b>", defaultPrice) +
                string.Format("\n  [Startomkostning] = {0:0} kr", startCost) +
                string.Format("\n  [Samlet elproduktion] = {0:0} MWh", totalHours) +
                string.Format("\n  [Tillæg per MWh] = [{0:0}]/[{1:0}] = {2:0} {3} kr/MWh", startCost, totalHours, priceAdd, minusKrString);
        }
        
        // check for allerede planlagt pb/welnolia i uge plan med nu, start og stop tidspunkterne.
        private static IEnumerable<Block> SyncronPbOrWelnoliaWithStop(List<Block> undonePlans, List<Block> plansToDealWith, List<Block> donePlans, Block plan) {
            // The caller passes the group being built as undonePlans and the day's candidates as
            // plansToDealWith; a match must end when the bid ends and either start when it starts
            // or be on unit 707.
            return
                plansToDealWith.Where(
                        p =>
                        !donePlans.Contains(p) && !undonePlans.Contains(p) &&
                        (p.FromUtc == plan.FromUtc || p.PowerUnitId == 707) && p.ToUtc == plan.ToUtc);
        }
        
        /// <summary>
        /// Returns only parent blocks, those with an empty OffsprungPb, for the market. DateLocal
        /// must equal dayFromLocal exactly, so a dayFromLocal with a time of day matches nothing.
        /// </summary>
        private IEnumerable<Block> pbsNotAccepedOrDeniedOrLockedForMarketAndDate(DateTime dayFromLocal, MarketType marketToUpdate) {
            return Plans.Where(
                p =>
                    p.DateLocal == dayFromLocal &&
                    p.MarketType == marketToUpdate &&
                    p.OffsprungPb == Guid.Empty &&
                    !p.Locked &&
                    p.Status != Status.Accepted &&
                    p.Status != Status.Rejected &&
                    p.Dirty);
        }
        
        private static IEnumerable<Block> PbsNotLockedMarginalPriceZeroAndNotWelnoliaDt(List<Block> plansToDealWith) {
            return
                plansToDealWith.Where(
                        p => p.PowerUnitId != 707 && !p.Locked &&
                             p.PowerUnit.OptimizeSettings.MarginalPriceSource == 0);
        }        
        
        /// <summary>
        /// Opret plan til DT3 og DT4
        /// </summary>
        public void CreateAndReCreateDependentBidDt(Block block) {
            // Dependent blocks are made only for large plants that are not IsSelrelio, and only
            // for block, spot and intraday bids in either resolution.
            if (block.PowerUnit.Site.IsLargePlant && !block.PowerUnit.Site.IsSelrelio) {
                if (block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution || block.MarketType == MarketType.Spot ||
                    block.MarketType == MarketType.Spot15M || block.MarketType == MarketType.Intraday || block.MarketType == MarketType.Intraday15) {
                    // Only gas motor bids without an existing offspring block get one, so repeated
                    // calls create no duplicates.
                    if (block.PowerUnit.UnitType.id == (int)UnitType.UnitTypesEnum.GasMotor && Plans.All(p => p.OffsprungPb != block.Guid)) {
                        if (!DataAndControllers.DataManager.Instance.IndependantBidsForDT) return;
                        
                        // The clone keeps the bid's times and market; unit, MW and OffsprungPb are
                        // overwritten below.
                        var newWelnoliaDtBlock = block.Clone(false);
                        
                        // FirstOrDefault may return null if the site has no unit of this type. No
                        // dependent block is created then.
                        newWelnoliaDtBlock.PowerUnit = block.PowerUnit.Site.Units.FirstOrDefault(p => p.UnitType.id == (int)UnitType.UnitTypesEnum.SupplementaryHeatingWithCooling);
                        if (newWelnoliaDtBlock.PowerUnit == null) return;
                        newWelnoliaDtBlock.PowerUnitId = (short)newWelnoliaDtBlock.PowerUnit.PowerunitID;
                        
                        if (newWelnoliaDtBlock.PowerUnit.HasOperatingModes) {  
                            // Uses the operating mode with the highest MW; with no modes listed
                            // the clone keeps its cloned MW.
                            var operatingMode = newWelnoliaDtBlock.PowerUnit.OperatingModes.OrderByDescending(x => x.MW).FirstOrDefault();
                        
                            if (operatingMode != null) {
                                newWelnoliaDtBlock.OperatingModeId = operatingMode.ID;
                                newWelnoliaDtBlock.Mw = (decimal)operatingMode.MW;
                            }
                        } else if (newWelnoliaDtBlock.PowerUnit.Site.IsWelnolia) {
                            // When a unit 707 block exists on the bid's day the new block gets 10
                            // MW and the first such block is raised to at least 10 MW; otherwise
                            // the new block gets 9 MW.
                            if (Plans.Any(p => p.PowerUnitId == 707 && p.FromLocal.Date == block.DateLocal)) {
                                newWelnoliaDtBlock.Mw = 10;
                                
                                if (Plans.First(p => p.PowerUnitId == 707 && p.FromLocal.Date == block.DateLocal).Mw < 10) {
                                    Plans.First(p => p.PowerUnitId == 707 && p.FromLocal.Date == block.DateLocal).Mw = 10;
                                }
                            }
                            else {
                                newWelnoliaDtBlock.Mw = 9;
                            }
                        }
                        else {
                            newWelnoliaDtBlock.Mw = newWelnoliaDtBlock.PowerUnit.MaxMw;
                        }
                        
                        // Setting OffsprungPb keeps the new block out of the pricing candidates
                        // and lets CalcDependantDTUnitPlan find its parent.
                        newWelnoliaDtBlock.OffsprungPb = block.Guid;
                        
                        Plans.Add(newWelnoliaDtBlock);
                    }
                }
            }
        }
        
        /// <summary>
        /// Regn applykerede planblokke til afhængige enheder
        /// </summary>
        public void CalcDependantUnitPlan(int unitIDToCalc, List<int> dependantUnitIDs, DateTime fromLocal, DateTime toLocal, DateTime lastDtRunUtc) {
            // Both DataManager flags must be set; otherwise no dependent block is changed.
            if (DataAndControllers.DataManager.Instance.AdjustDT && DataAndControllers.DataManager.Instance.IndependantBidsForDT) {
                CalcDependantDTUnitPlan(dependantUnitIDs, fromLocal, toLocal, lastDtRunUtc);
            }
        }
        
        private void CalcDependantDTUnitPlan(List<int> dependantUnitIDs, DateTime fromLocal, DateTime toLocal, DateTime lastDtRunUtc) {
            var modifiedLinks = new Dictionary<Block, Block>();
            
            // Each unlocked offspring block is matched to its parent block through OffsprungPb.
            foreach (var welnoliaBlock in Plans.Where(p => p.OffsprungPb != Guid.Empty && !p.Locked)) {
                // Resolves to the parent's unit id when that id is in dependantUnitIDs, and
                // otherwise to 0.
                var welnoliaController = dependantUnitIDs.FirstOrDefault(p => p == Plans.Where(x => x.Guid == welnoliaBlock.OffsprungPb).Select(x => x.PowerUnitId).FirstOrDefault());
                // The parent must lie wholly within fromLocal and toLocal for the offspring to be
                // realigned.
                var overforPlan = Plans.FirstOrDefault(p => p.Guid == welnoliaBlock.OffsprungPb && p.FromLocal >= fromLocal && p.PowerUnitId == welnoliaController && p.ToLocal <= toLocal);
        
                if (overforPlan != null) {
                    // opdater Welnolia planen med fra og til som den overførende plan
                    welnoliaBlock.FromUtc = overforPlan.FromUtc;
                    welnoliaBlock.ToUtc = overforPlan.ToUtc;
                    modifiedLinks.Add(overforPlan, welnoliaBlock);
                }
            }
            
            try {
                // Holds the start used for the first parent of the current day; parents are
                // handled in order of start time.
                var first = DateTime.MinValue;
        
                // Vi skal ikke have de 4 timer samme dag ifht den skal starte og stoppe: update#150
                foreach (var item in modifiedLinks.OrderBy(p => p.Key.FromLocal)) {
                    var parent = item.Key;
                    var dontTouchWelnolia = false;
                    var dtFromTime = parent.FromLocal;
                    var dtToTime = parent.ToLocal;
        
                    if (this.Site.IsWelnolia) {
                        // The check is reset when nothing is held yet, when a parent starts
                        // earlier or when a new day begins.
                        if (first == DateTime.MinValue || dtFromTime < first || first.Date != dtFromTime.Date) {
                            // Example: a parent from 06:00 to 10:00 starting 30 or more hours
                            // after lastDtRunUtc gives an offspring starting 07:00; within 30
                            // hours it keeps 06:00.
                            if (parent.DurationInHours > 3) {
                                if ((parent.FromLocal - lastDtRunUtc).TotalHours >= 30) {
                                    dtFromTime = parent.FromLocal.AddHours(1);
                                    first = parent.FromLocal.AddHours(1);
                                }
                            }
                            else {
                                // A parent of three hours or less keeps its start when it begins
                                // within 30 hours of lastDtRunUtc; further out its offspring block
                                // is removed.
                                if ((parent.FromLocal - lastDtRunUtc).TotalHours <= 30) {
                                    first = parent.FromLocal;
                                }
                                else {
                                    dontTouchWelnolia = true;
                                }
                            }
                        }
                    }
        
                    if (dontTouchWelnolia) {
                        // ConcurrentBag cannot remove a given item, so the bag is rebuilt from a
                        // list without the offspring block.
                        var remainingPlans = Plans.ToList();
                        remainingPlans.Remove(modifiedLinks[parent]);
                        Plans = new ConcurrentBag<Block>(remainingPlans);
                    }
                    else {
                        var paket = Site.Controller.DayPlan;
                        // The parent block is PB2Child and its offspring PB2Parent, with a
                        // strength that does not keep all blocks connected.
                        var newLink = new BlockLink {PB2Child = parent.Guid, PB2Parent = modifiedLinks[parent].Guid, DependencyType = (int) LinkStrength.NotKeepAllConnected};
        
                        if (!paket.Links.Contains(newLink)) {
                            var b = new BlockBidLinkValidator();
                            var valid = b.ValidateLink(paket.Links, newLink, modifiedLinks[parent].FromLocal.Date, parent.FromLocal.Date);
        
                            // The link is added only when the validator accepts it and the parent
                            // is a block market bid; the offspring's times are updated either way.
                            if (valid) {
                                if (parent.MarketType == MarketType.Block || parent.MarketType == MarketType.BlockDAH15MResolution) {
                                    paket.Links.Add(newLink);
                                    parent.Linked = true;
                                }
                            }
                        }
        
                        // The adjusted local times are converted back to UTC and the offspring is
                        // marked dirty so it is saved.
                        modifiedLinks[parent].FromUtc = dtFromTime.DKLocalToUTC();
                        modifiedLinks[parent].ToUtc = dtToTime.DKLocalToUTC();
                        modifiedLinks[parent].Dirty = true;
                    }
                }
            }
            catch (Exception e) {
                // Any exception is logged with class and method name and not rethrown; changes
                // made before it remain in place.
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        
        /// <summary>
        /// Hent alle tidspunkter for sidste start på en enhed for en given tidsperiode, som ligger i en kontrolleret plan
        /// </summary>
        public List<DateTime> GetLastRun(Unit unit, DateTime fromUtc, DateTime toUtc, List<Block> plan) {
            var lastRuns = new List<DateTime>();
                    
            lastRuns = Brivero.Planner.DAL.PbasServerDao.Instance.GetLastUnitRun(fromUtc, toUtc, unit.PowerunitID, plan).ToList();
            
            // Sorted newest first, so the first element is the latest start found for the unit.
            return lastRuns.OrderByDescending(runTime => runTime).ToList();
        }        
    }
}
