/*
 * Builds new flexibility bids (Block objects) for a site's units on top of an existing plan.
 * FillFlexibility is the entry point. For each unit it attaches the site, then collects, in this
 * order: dependant intraday and regulation bids derived from the unit's block and hour bids,
 * primary reserve or FNR bids, manual regulation and availability bids, and intraday bids for
 * hours with spare capacity. Each generator reads only the plan passed in, so bids made earlier in
 * the same call are not seen by later checks. Most generated bids go through SplitBidInStacks,
 * which cuts their MW into stacks using the unit's per-stack default MW.
 */
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price;
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.GUI.UserControls;

namespace Brivero.Planner.DataAndControllers.OptimizeEngine
{
    /// <summary>
    /// Holds only the day range from the constructor; every other input arrives per call, so one
    /// instance can fill several sites or windows inside that range.
    /// </summary>
    public class FlexibilityOptimizer : IFlexibilityOptimizer
    {
        /// <summary>
        /// Day range passed to PlanCalculator.GetHoursTotalMWh by every generator. It bounds which
        /// hourly totals exist, and each call's fromUtc/toUtc then picks hours from those totals.
        /// </summary>
        private readonly DateTime _fromDayUtc;
        private readonly DateTime _toDayUtc;

        public FlexibilityOptimizer(DateTime fromDateUtc, DateTime toDateUtc)
        {
            _fromDayUtc = fromDateUtc;
            _toDayUtc = toDateUtc;
        }

        /// <summary>
        /// Returns only the new bids; the plan list itself is not added to here. An empty
        /// unitsToFill gives an empty list, and unsafeDependency and spotPrices' wider contents
        /// play no part beyond what the helpers read.
        /// </summary>
        public List<Block> FillFlexibility(List<Block> plan, Site site, List<UnitMarketStruct> unitsToFill, PriceList spotPrices, DateTime fromUtc, DateTime toUtc, bool unsafeDependency, bool withDependency)
        {
            List<Block> returnList = new List<Block>();

            foreach (var unit in unitsToFill)
            {
                // Must happen before the generators run: they read Site.GeoId, the plant type
                // values and the site-based checks through unit.Unit.Site.
                unit.Unit.Site = site;

                // The four results are concatenated per unit. Dependant bids come first, then
                // primary reserve, manual regulation and intraday.
                returnList.AddRange(CreateDependentAndReverseBid(plan, fromUtc, toUtc, unit, withDependency));
                returnList.AddRange(FillWithPrimaryReserves(plan, unit, spotPrices, fromUtc, toUtc));
                returnList.AddRange(FillWithManualRegulation(plan, unit, fromUtc, toUtc));
                returnList.AddRange(FillWithIntraday(plan, unit, fromUtc, toUtc));
            }
            return returnList;
        }

        private List<Block> CreateDependentAndReverseBid(List<Block> plan, DateTime fromUtc, DateTime toUtc, UnitMarketStruct marketStuct, bool withDependency)
        {
            List<Block> newBlocks = new List<Block>();

            // Bids are matched on start time only, so a bid starting inside the window but ending
            // after toUtc is still used.
            var block = plan.Where(p => p.FromUtc >= fromUtc && p.FromUtc < toUtc && p.PowerUnitId == marketStuct.Unit.PowerunitID).ToList();
            // Without dependency only accepted bids can seed new bids. With dependency, created
            // bids can seed too and later become Dependant.
            if (!withDependency)
            {
                block = block.Where(bid => bid.Status == Status.Accepted).ToList();
            }
            foreach (var bidOrg in block)
            {
                // Only non-rejected Block or Hour bids seed dependant bids; FNRD2 bids are
                // excluded explicitly. Each enabled flag produces its own set, so a unit with all
                // four flags gets four sets per source bid.
                bool ok = bidOrg.MarketType != MarketType.FNRD2 && bidOrg.Status != Status.Rejected;
                if (ok && (bidOrg.MarketType == MarketType.Block || bidOrg.MarketType == MarketType.Hour))
                {
                    if (marketStuct.IntradayDown)
                    {
                        newBlocks.AddRange(CreateDependantBidsFromBlock(plan, bidOrg, MarketType.Intraday, MarketDirection.Down, withDependency));
                    }
                    if (marketStuct.IntradayUp)
                    {
                        newBlocks.AddRange(CreateDependantBidsFromBlock(plan, bidOrg, MarketType.Intraday, MarketDirection.Up, withDependency));
                    }
                    if (marketStuct.RegDown)
                    {
                        newBlocks.AddRange(CreateDependantBidsFromBlock(plan, bidOrg, MarketType.mFRREnergy15, MarketDirection.Down, withDependency));
                    }
                    if (marketStuct.RegUp)
                    {
                        newBlocks.AddRange(CreateDependantBidsFromBlock(plan, bidOrg, MarketType.mFRREnergy15, MarketDirection.Up, withDependency));
                    }
                }
            }
            return newBlocks;
        }

        private List<Block> FillWithPrimaryReserves(List<Block> plan, UnitMarketStruct um, PriceList spotPrices, DateTime fromUtc, DateTime toUtc)
        {
            List<Block> retValue = new List<Block>();

            // Overwrites the single-MW values on the shared unit object itself, so the new values
            // stay on that unit after this call as well.
            if (um.Unit.PowerunitID == 628)
            {
                um.Unit.PrimaerUpSingleMW = 1;
                um.Unit.PrimaerDownSingleMW = 7.5;
            }

            // GK sites bid in 4-hour intervals and HH sites in 1-hour intervals; a site with any
            // other GeoId gets no primary reserve bids.
            if (um.Unit.Site.GeoId == PBASTypes.GeoID.GK)
            {
                if (um.PriDown)
                {
                    retValue.AddRange(CreatePrimaryReserveBid(plan, um, spotPrices, fromUtc, toUtc, MarketDirection.Down, 4));
                }
                if (um.PriUp)
                {
                    retValue.AddRange(CreatePrimaryReserveBid(plan, um, spotPrices, fromUtc, toUtc, MarketDirection.Up, 4));
                }
            }
            else if (um.Unit.Site.GeoId == PBASTypes.GeoID.HH)
            {
                if (um.PriDown)
                {
                    retValue.AddRange(CreatePrimaryReserveBid(plan, um, spotPrices, fromUtc, toUtc, MarketDirection.Down, 1));
                }
                if (um.PriUp)
                {
                    retValue.AddRange(CreatePrimaryReserveBid(plan, um, spotPrices, fromUtc, toUtc, MarketDirection.Up, 1));
                }
            }
            return retValue;
        }

        private List<Block> FillWithManualRegulation(List<Block> plan, UnitMarketStruct marketStruct, DateTime fromUtc, DateTime toUtc)
        {
            List<Block> bidsToCreate = new List<Block>();
            var auTools = new UnitAvailabilityTools();
            if (marketStruct.RegDown || marketStruct.RegUp || marketStruct.Avb)
            {
                // Limit for availability bids: local midnight of tomorrow, moved to the day after
                // once the machine clock passes 09:15. Example: at 09:10 the limit is tomorrow; at
                // 09:16 it is the day after tomorrow.
                var offsetTomorrow = DateTime.Today.AddDays(1);
                if (DateTime.Now.Hour > 9 || (DateTime.Now.Hour == 9 && DateTime.Now.Minute > 15))
                {
                    offsetTomorrow = offsetTomorrow.AddDays(1);
                }
                List<MarketType> marketTypes = new List<MarketType> { MarketType.Spot, MarketType.Block, MarketType.Hour };
                // Hourly totals of Spot, Block and Hour bids in the Up direction for this unit,
                // keyed by the hour's UTC start.
                var productionPlanBids = PlanCalculator.GetHoursTotalMWh(_fromDayUtc, _toDayUtc,
                    plan, marketTypes, MarketDirection.Up, marketStruct.Unit.PowerunitID, true, toUtc);
                // Keeps only hours in the call window whose planned total is below the unit's
                // MaxMw. Example: MaxMw 10 and a total of 6 keeps the hour; a total of 10 drops
                // it.
                foreach (var productionHour in productionPlanBids.Where(p => p.Value < (double)marketStruct.Unit.MaxMw && p.Key >= fromUtc && p.Key < toUtc))
                {
                    // An hour is skipped when a non-rejected Spot, Block or Hour bid covers the
                    // whole hour. It is also skipped when the unit is in breakdown, in primary
                    // reserve in either direction, or in purge at that hour.
                    if (!plan.Any(x => (x.MarketType == MarketType.Block || x.MarketType == MarketType.Spot || x.MarketType == MarketType.Hour) && x.Status != Status.Rejected && x.FromUtc <= productionHour.Key && x.ToUtc >= productionHour.Key.AddHours(1) && x.PowerUnit.PowerunitID == (short)marketStruct.Unit.PowerunitID)
                        && !auTools.InBreakDown(plan, productionHour.Key, marketStruct.Unit)
                        && !auTools.IsHourInPri(plan, productionHour.Key, marketStruct.Unit, MarketDirection.Up)
                        && !auTools.IsHourInPri(plan, productionHour.Key, marketStruct.Unit, MarketDirection.Down)
                        && !auTools.IsHourInPurge(plan, productionHour.Key, marketStruct.Unit))
                    {
                        // Hours starting within the next 60 minutes get no bid.
                        if (productionHour.Key > DateTime.UtcNow.AddMinutes(60))
                        {
                            //----- Create default hour bid. 
                            var defaultBlockToCreate = new Block
                            {
                                PowerUnitId = (short)marketStruct.Unit.PowerunitID,
                                PowerUnit = marketStruct.Unit,
                                Dirty = true,
                                FromUtc = productionHour.Key,
                                ToUtc = productionHour.Key.AddHours(1),
                                Status = Status.Created,
                                MarketType = MarketType.mFRREnergy15,
                                Direction = (int)FlowDirectionMapping.Map(marketStruct.Unit.ProducingConsuming) == 0 ? MarketDirection.Up : MarketDirection.Down
                            };
                            // Producing units (map value 0) bid Up and others Down; the MW, plant
                            // type and direction below all follow the same test so they stay
                            // consistent.
                            defaultBlockToCreate.Mw = ((int)FlowDirectionMapping.Map(marketStruct.Unit.ProducingConsuming) == 0
                                ? marketStruct.Unit.GetMarketDefaultMW(MarketType.mFRREnergy15, MarketDirection.Up, defaultBlockToCreate.FromLocal)
                                : marketStruct.Unit.GetMarketDefaultMW(MarketType.mFRREnergy15, MarketDirection.Down, defaultBlockToCreate.FromLocal));
                            if ((int)FlowDirectionMapping.Map(marketStruct.Unit.ProducingConsuming) == 0)
                                defaultBlockToCreate.PlantType = (PlantType)marketStruct.Unit.Site.ProductionPlantTypeValue;
                            else
                                defaultBlockToCreate.PlantType = (PlantType)marketStruct.Unit.Site.ConsumptionPlantTypeValue;
                            // Price is taken last, after market type, direction, MW and times are
                            // set on the block.
                            defaultBlockToCreate.Price = marketStruct.Unit.GetDefaultPrice(defaultBlockToCreate);

                            // This default hour bid is only a template; it is never returned
                            // itself. Availability bids work on a clone of it, and regulation bids
                            // clone it per quarter hour.
                            bidsToCreate.AddRange(CreateAvailabilityBids(marketStruct, offsetTomorrow, defaultBlockToCreate, productionHour));
                            // Regulation bids are added only when the unit's direction flag
                            // matches the template's direction.
                            bidsToCreate.AddRange(CreateRegulationBids(marketStruct, defaultBlockToCreate));
                        }
                    }
                }
            }
            return bidsToCreate;
        }

        private List<Block> FillWithIntraday(List<Block> plan, UnitMarketStruct pUnitMarket, DateTime fromUtc, DateTime toUtc)
        {
            List<Block> bidsToCreate = new List<Block>();
            var auTools = new UnitAvailabilityTools();
            if (pUnitMarket.IntradayDown || pUnitMarket.IntradayUp)
            {
                List<MarketType> marketTypes = new List<MarketType> { MarketType.Spot, MarketType.Block, MarketType.Hour };
                // Same hourly totals as manual regulation, taken from the constructor's day range.
                var productionPlanBids = PlanCalculator.GetHoursTotalMWh(_fromDayUtc, _toDayUtc, plan,
                    marketTypes, MarketDirection.Up, pUnitMarket.Unit.PowerunitID, true, toUtc);

                foreach (var productionHour in productionPlanBids.Where(p => p.Value < (double)pUnitMarket.Unit.MaxMw && p.Key >= fromUtc && p.Key < toUtc))
                {
                    // Unlike manual regulation, an hour is also treated as covered by an Intraday
                    // bid whose InsertInit is "IntraDagBidFromBlockBid". That keeps this step from
                    // doubling up such intraday bids created from block bids.
                    if (!plan.Any(x => (x.MarketType == MarketType.Block || x.MarketType == MarketType.Spot || x.MarketType == MarketType.Hour || (x.MarketType == MarketType.Intraday && x.InsertInit == "IntraDagBidFromBlockBid")) && x.Status != Status.Rejected && x.FromUtc <= productionHour.Key && x.ToUtc >= productionHour.Key.AddHours(1) && x.PowerUnit.PowerunitID == (short)pUnitMarket.Unit.PowerunitID)
                        && !auTools.InBreakDown(plan, productionHour.Key, pUnitMarket.Unit)
                        && !auTools.IsHourInPri(plan, productionHour.Key, pUnitMarket.Unit, MarketDirection.Up)
                        && !auTools.IsHourInPri(plan, productionHour.Key, pUnitMarket.Unit, MarketDirection.Down)
                        && !auTools.IsHourInPurge(plan, productionHour.Key, pUnitMarket.Unit))
                    {
                        if (productionHour.Key > DateTime.UtcNow.AddMinutes(60))
                        {
                            var blockToCreate = new Block()
                            {
                                PowerUnitId = (short)pUnitMarket.Unit.PowerunitID,
                                PowerUnit = pUnitMarket.Unit,
                                FromUtc = productionHour.Key,
                            };

                            // FromUtc is set in the initializer, so the default MW is taken for
                            // the bid hour.
                            blockToCreate.Mw = (int)FlowDirectionMapping.Map(pUnitMarket.Unit.ProducingConsuming) == 0
                                ? pUnitMarket.Unit.GetMarketDefaultMW(MarketType.Intraday, MarketDirection.Up, blockToCreate.FromLocal)
                                : pUnitMarket.Unit.GetMarketDefaultMW(MarketType.Intraday, MarketDirection.Down, blockToCreate.FromLocal);
                            blockToCreate.Dirty = true;
                            if ((int)FlowDirectionMapping.Map(pUnitMarket.Unit.ProducingConsuming) == 0)
                                blockToCreate.PlantType = (PlantType)pUnitMarket.Unit.Site.ProductionPlantTypeValue;
                            else
                                blockToCreate.PlantType = (PlantType)pUnitMarket.Unit.Site.ConsumptionPlantTypeValue;
                            blockToCreate.Direction = (int)FlowDirectionMapping.Map(pUnitMarket.Unit.ProducingConsuming) == 0
                                ? MarketDirection.Up
                                : MarketDirection.Down;
                            // FromUtc is set again to the same hour; ToUtc makes the bid one hour
                            // long.
                            blockToCreate.FromUtc = productionHour.Key;
                            blockToCreate.ToUtc = productionHour.Key.AddHours(1);
                            blockToCreate.Status = Status.Created;
                            blockToCreate.MarketType = MarketType.Intraday;
                            // Price is taken after every other field is set, because
                            // GetDefaultPrice receives the whole block.
                            blockToCreate.Price = pUnitMarket.Unit.GetDefaultPrice(blockToCreate);

                            // Stack splitting reduces this block's Mw; only the returned stacks
                            // are used.
                            bidsToCreate.AddRange(CreateAndAddFlexBids(pUnitMarket, blockToCreate));
                        }
                    }
                }
            }
            return bidsToCreate;
        }

        private List<Block> CreateAvailabilityBids(UnitMarketStruct pUnitMarket, DateTime pDtLimit, Block block, KeyValuePair<DateTime, double> pProductionHour)
        {
            List<Block> returnList = new List<Block>();

            // Availability bids are made only for hours whose local time is on or after the limit
            // day, and only when the unit's Avb flag is set.
            if (pProductionHour.Key.UTCToDKLocal() >= pDtLimit && pUnitMarket.Avb)
            {
                var myAvBlock = block.Clone();
                myAvBlock.MarketType = MarketType.ManuelReserveAvailable;
                bool OkAlvavel = true;
                // Units without an ALVAVEL entry are allowed by default. Units with one need an
                // AvailabilityCode above zero for the bid's local start hour; a null code counts
                // as 0 and blocks the bid.
                if (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.ContainsKey(pUnitMarket.Unit.PowerunitID))
                {
                    OkAlvavel = (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[pUnitMarket.Unit.PowerunitID][block.FromLocal].AvailabilityCode ?? 0) > 0;
                }
                if (pUnitMarket.Avb && OkAlvavel)//ALVAVEL_AVAILABILITY
                {
                    // The clone's Mw is used up by the split; the template passed in is not split.
                    returnList.AddRange(SplitBidInStacks(myAvBlock));
                }
            }
            return returnList;
        }

        private IEnumerable<Block> CreateRegulationBids(UnitMarketStruct unitMarket, Block block)
        {
            var blocksToCreate = new List<Block>();
            bool OkAlvavel = true;
            // Same ALVAVEL rule as availability bids, looked up at the hour's local start, so all
            // four quarters share one result.
            if (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.ContainsKey(unitMarket.Unit.PowerunitID))
            {
                OkAlvavel = (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[unitMarket.Unit.PowerunitID][block.FromLocal].AvailabilityCode ?? 0) > 0;
            }
            if (((unitMarket.RegUp && block.Direction == MarketDirection.Up) || (unitMarket.RegDown && block.Direction == MarketDirection.Down)) && OkAlvavel)//ALVAVEL_AVAILABILITY
            {
                // Cuts the hour into 15-minute bids. Example: 10:00–11:00 UTC gives 10:00, 10:15,
                // 10:30 and 10:45, and each is then split into stacks.
                for (var stackHour = block.FromUtc; stackHour < block.ToUtc; stackHour += TimeSpan.FromMinutes(15))
                {
                    Block myRegBlock = block.Clone();
                    myRegBlock.FromUtc = stackHour;
                    myRegBlock.ToUtc = stackHour.AddMinutes(15);
                    blocksToCreate.AddRange(SplitBidInStacks(myRegBlock));
                }
            }
            return blocksToCreate;
        }

        private IEnumerable<Block> CreatePrimaryReserveBid(List<Block> plan, UnitMarketStruct unitmarket, PriceList spotPrices, DateTime fromUtc, DateTime toUtc, MarketDirection direction, int bidInterval)
        {
            List<Block> retValue = new List<Block>();
            var auTools = new UnitAvailabilityTools();
            List<MarketType> marketTypes = new List<MarketType> { MarketType.Spot, MarketType.Block, MarketType.Hour };
            // Hourly totals in the Down direction. The range end is one hour past the day range,
            // because the end of each interval must also be a key in this result.
            var consumptionPlanBids = PlanCalculator.GetHoursTotalMWh(_fromDayUtc, _toDayUtc.AddHours(1), plan, marketTypes, MarketDirection.Down, unitmarket.Unit.PowerunitID, unitmarket.Unit.OptimizeSettings.PriWithoutSpot);
            var deadlines = GUIHelper.PBASMain.GetAllDeadLines();
            // Steps through the window in bidInterval hours. Example: 00:00–24:00 with interval 4
            // tries 00, 04, …, 20; the 20:00 bid needs 24:00 present as a key.
            for (DateTime utcFrom = fromUtc; utcFrom < toUtc; utcFrom = utcFrom.AddHours(bidInterval))
            {
                // Skips start hours missing from the totals and hours outside the spot/primary
                // deadline rule.
                if (consumptionPlanBids.ContainsKey(utcFrom) && AreDeadlinesValidForSpotAndPrimaryReserve(deadlines, utcFrom))
                {
                    DateTime utcTo = utcFrom.AddHours(bidInterval);
                    bool priFnrTimeIsValid = consumptionPlanBids.ContainsKey(utcTo);

                    if (priFnrTimeIsValid)
                    {
                        // CreatePriFnrBid fixes market type, length and MW. Unit, id and price are
                        // filled in here.
                        var block = CreatePriFnrBid(unitmarket, utcFrom, direction);
                        block.PowerUnit = unitmarket.Unit;
                        block.PowerUnitId = (short)unitmarket.Unit.PowerunitID;
                        // The price uses the spot prices inside the bid's own time span.
                        block.Price = GetPriFnrBidPrice(unitmarket, spotPrices, block);
                        // Only bids that the availability tools accept for this interval and plan
                        // are split into stacks and returned.
                        if (auTools.IsValidForPriFnr(plan, unitmarket, consumptionPlanBids, utcFrom, utcTo, block))
                        {
                            retValue.AddRange(SplitBidInStacks(block));
                        }
                    }
                }
            }
            return retValue;
        }

        private bool AreDeadlinesValidForSpotAndPrimaryReserve(IList<Deadline> deadlines, DateTime hourUtc)
        {

            // First throws if no Block deadline exists. The primary deadline prefers any FNRD1 or
            // FNRD2 deadline and otherwise uses the PrimaryReserve one, which must then exist.
            var spotDeadline = deadlines.First(d => d.MarketType == MarketType.Block); //Deadline for day ahead market.
            Deadline priDeadLine;
            if (deadlines.Any(d => d.MarketType == MarketType.FNRD1 || d.MarketType == MarketType.FNRD2))
            {
                priDeadLine = deadlines.First(d => d.MarketType == MarketType.FNRD1 || d.MarketType == MarketType.FNRD2);
            }
            else
            {
                priDeadLine = deadlines.First(d => d.MarketType == MarketType.PrimaryReserve);
            }

            // && binds before ||. The hour is valid if it lies between the spot and primary
            // deadlines (both ends included). It is also valid if its local day starts at or after
            // the end of the primary deadline's local day. That second case admits whole later
            // days regardless of the spot deadline.
            bool isValidForSpotAndPri = hourUtc <= priDeadLine.TimeStampUtc && hourUtc >= spotDeadline.TimeStampUtc || hourUtc.GetLocalDayStarthourInUTC(BriveroTimeZone.Local) >= priDeadLine.TimeStampUtc.GetLocalDayEndhourInUTC(BriveroTimeZone.Local);
            return isValidForSpotAndPri;
        }

        /// <summary>
        /// Same rule as AreDeadlinesValidForSpotAndPrimaryReserve, but with both deadlines passed
        /// in.
        /// </summary>
        private static bool IsValid(DateTime hourUtc, Deadline priDeadLine, Deadline spotDeadline)
        {


            return hourUtc <= priDeadLine.TimeStampUtc && hourUtc >= spotDeadline.TimeStampUtc || hourUtc.GetLocalDayStarthourInUTC(BriveroTimeZone.Local) >= priDeadLine.TimeStampUtc.GetLocalDayEndhourInUTC(BriveroTimeZone.Local);

        }

        private Block CreatePriFnrBid(UnitMarketStruct pUnitmarket, DateTime hourUtc, MarketDirection direction)
        {

            var deadLines = GUIHelper.PBASMain.GetAllDeadLines();

            // Deadlines are fetched and checked again here; an hour outside the rule yields null
            // instead of a block.
            var isValidForSpotAndPri = AreDeadlinesValidForSpotAndPrimaryReserve(deadLines, hourUtc);
            if (!isValidForSpotAndPri)
            {
                // Hour is not valid.
                return null;
            }

            // Default is a 4-hour PrimaryReserve bid, which matches the 4-hour step used for GK
            // sites.
            Block block = new Block
            {
                MarketType = MarketType.PrimaryReserve,


                Direction = direction,
                PlantType = (PlantType)pUnitmarket.Unit.Site.ConsumptionPlantTypeValue,
                Status = Status.Created,
                FromUtc = hourUtc,
                ToUtc = hourUtc.AddHours(4)
            };
            // HH sites get 1-hour bids. Tomorrow in local time becomes FNRD1 and any later day
            // FNRD2. Today or earlier throws, so such hours must be filtered out before this
            // point.
            if (pUnitmarket.Unit.Site.GeoId == PBASTypes.GeoID.HH)
            {
                block.ToUtc = hourUtc.AddHours(1);
                if (hourUtc.UTCToDKLocal().Date == DateTime.Today.AddDays(1))
                {
                    block.MarketType = MarketType.FNRD1;
                }
                else if (hourUtc.UTCToDKLocal().Date > DateTime.Today.AddDays(1))
                {
                    block.MarketType = MarketType.FNRD2;
                }
                else
                {
                    throw new InvalidOperationException("Tried to insert FNR for an invalid date and/or time");
                }
            }


            //If default pri MW is used or not set in unit then use powerunit parameter
            if (!pUnitmarket.Unit.OptimizeSettings.UseDefaultPriMW.HasValue || pUnitmarket.Unit.OptimizeSettings.UseDefaultPriMW.Value)
            {
                // The unit's single MW value for the direction is used as a positive number.
                // Example: PrimaerDownSingleMW -7.5 gives Mw 7.5.
                block.Mw = decimal.One * (decimal)Math.Abs(direction == MarketDirection.Up ? pUnitmarket.Unit.PrimaerUpSingleMW : pUnitmarket.Unit.PrimaerDownSingleMW);
            }
            else
            {
                // With UseDefaultPriMW set to false, the settings' per-direction MW wins when
                // present; otherwise this falls back to the unit's single MW. Both values are made
                // positive.
                block.Mw = Convert.ToDecimal(direction == MarketDirection.Up
                    ? (pUnitmarket.Unit.OptimizeSettings.DefaultPriMWUp.HasValue ? Math.Abs(pUnitmarket.Unit.OptimizeSettings.DefaultPriMWUp.Value) : Math.Abs(pUnitmarket.Unit.PrimaerUpSingleMW))
                    : (pUnitmarket.Unit.OptimizeSettings.DefaultPriMWDown.HasValue ? Math.Abs(pUnitmarket.Unit.OptimizeSettings.DefaultPriMWDown.Value) : Math.Abs(pUnitmarket.Unit.PrimaerDownSingleMW)));
            }
            block.Dirty = true;
            return block;
        }

        private List<Block> CreateDependantBidsFromBlock(List<Block> plan, Block block, MarketType market, MarketDirection direction, bool withDependency)
        {
            List<Block> newBlocks = new List<Block>();
            var auTools = new UnitAvailabilityTools();
            // Nothing is created when the source bid fails the flexibility check for this
            // direction.
            if (auTools.IsFlexibilityBidOk(block, direction))
            {
                // One new bid per hour of the source bid. Example: a source bid from 06:00 to
                // 09:00 UTC gives bids at 06, 07 and 08.
                for (var stackHour = block.FromUtc; stackHour < block.ToUtc; stackHour = stackHour.AddHours(1))
                {


                    // Availability is judged on the source bid, so it is the same for every hour
                    // of it.
                    bool OkAlvavel = auTools.GetAlvavelAvailabilityStatus(block);

                    Block blockToCreate = block.Clone();
                    // Clearing the link and lock fields keeps the new bid from carrying the
                    // source's linking.
                    blockToCreate.Linked = false;
                    blockToCreate.LinkedBlockBidIdGuid = null;
                    blockToCreate.Locked = false;
                    blockToCreate.Direction = direction;
                    blockToCreate.MarketType = market;
                    // Price and MW are taken while the clone still has the source bid's start
                    // time; FromUtc is moved to the stack hour only afterwards.
                    blockToCreate.Price = block.PowerUnit.GetDefaultPrice(blockToCreate);
                    blockToCreate.Dirty = true;
                    blockToCreate.Mw = blockToCreate.PowerUnit.GetMarketDefaultMW(market, direction, blockToCreate.FromLocal) * decimal.One;
                    blockToCreate.Status = Status.Created;

                    // A created (not yet accepted) Block or Hour source, with dependency on, makes
                    // the new bid Dependant on the source's Id.
                    if ((((block.MarketType == MarketType.Block || block.MarketType == MarketType.Hour) && block.Status == Status.Created) && withDependency))
                    {
                        blockToCreate.Status = Status.Dependant;
                        blockToCreate.BetingetId = block.Id;
                        // The trigger flag is set only when the new bid's direction differs from
                        // the source's direction.
                        blockToCreate.BetingetTriggerOnAcceptOrReject = !(block.Direction == blockToCreate.Direction);
                    }

                    blockToCreate.FromUtc = stackHour;
                    blockToCreate.ToUtc = stackHour.AddHours(1);
                    // Normal case: the hour is in neither primary reserve direction, starts more
                    // than an hour ahead, and ALVAVEL allows it. A bid that then falls in the
                    // turbine ramp of the source is dropped.
                    if (!auTools.IsHourInPri(plan, blockToCreate.FromUtc, blockToCreate.PowerUnit, MarketDirection.Down)
                        && !auTools.IsHourInPri(plan, blockToCreate.FromUtc, blockToCreate.PowerUnit, MarketDirection.Up)
                        && stackHour > DateTime.UtcNow.AddHours(1)
                        && OkAlvavel)//ALVAVEL_AVAILABILITY
                    {

                        if (!auTools.InTurbineRamp(blockToCreate, block))
                        {
                            newBlocks.AddRange(SplitBidInStacks(blockToCreate));
                        }
                    }
                    else if (auTools.IsHourInConditionalPri(plan, blockToCreate.FromUtc, blockToCreate.PowerUnit, direction) != null)
                    {
                        // Reached when the normal case fails for any reason, but only hours inside
                        // a conditional primary bid for this direction get here. The lead time and
                        // availability are checked again.
                        if (stackHour > DateTime.UtcNow.AddHours(1))
                        {
                            // The conditional primary bid is looked up a second time for the null
                            // check.
                            Block conditionalPriBid = auTools.IsHourInConditionalPri(plan, blockToCreate.FromUtc, blockToCreate.PowerUnit, direction);
                            if (conditionalPriBid != null && block.Status == Status.Created && OkAlvavel)//ALVAVEL_AVAILABILITY
                            {
                                // Such bids are added unsplit, only for a created source bid, and
                                // with the trigger flag cleared.
                                blockToCreate.BetingetTriggerOnAcceptOrReject = false;
                                newBlocks.Add(blockToCreate);
                            }
                        }

                    }
                }
            }
            return newBlocks;
        }

        private List<Block> SplitBidInStacks(Block block)
        {
            // Stack index starts at 1 and stops growing at 4, so every stack after the fourth uses
            // stack 4's default MW.
            int stacks = 1;
            List<Block> splittedBids = new List<Block>();
            // Consumes block.Mw, so the caller's block ends at zero or below. A block that starts
            // with zero or negative Mw yields an empty list.
            while (block.Mw > decimal.Zero)
            {
                Block tmpClone = block.Clone();
                // Default MW for this stack index at the block's local start.
                tmpClone.Mw = tmpClone.PowerUnit.GetMarketDefaultMW(tmpClone.MarketType, tmpClone.Direction, tmpClone.FromLocal, false, false, null, stacks);
                // A zero default takes the whole remaining MW, which ends the loop after this
                // stack.
                if (tmpClone.Mw == decimal.Zero) // Lower limit can be zero when stacks > 1
                {
                    tmpClone.Mw = block.Mw;
                }

                // The last stack is capped at what remains. Example: Mw 10 with stack defaults 4,
                // 3, 0 gives stacks of 4, 3 and 3.
                if (tmpClone.Mw > block.Mw)
                {
                    tmpClone.Mw = block.Mw;
                }

                // get the price for the new block
                tmpClone.Price = tmpClone.PowerUnit.GetDefaultPrice(tmpClone, splittedBids);
                // The stacks made so far are passed to GetDefaultPrice, so each stack's price can
                // depend on the earlier ones.
                splittedBids.Add(tmpClone);

                // A negative stack default is added, which still lowers the remaining MW.
                if (tmpClone.Mw > decimal.Zero)
                {
                    block.Mw -= tmpClone.Mw;
                }
                else
                {
                    block.Mw += tmpClone.Mw;
                }

                if (stacks < 4)
                    stacks++;
            }
            return splittedBids;
        }

        private decimal GetPriFnrBidPrice(UnitMarketStruct pUnitmarket, PriceList pSpotPrices, Block block)
        {
            decimal retVal = 0;
            // Spot prices whose forecast hour starts inside the bid's own time span.
            var spotPrices = pSpotPrices.Where(p => p.ForecastHour_UTC >= block.FromUtc && p.ForecastHour_UTC < block.ToUtc).ToList();
            // When no spot price falls in the span, or the unit uses default primary prices, the
            // unit's default price is used instead.
            if (spotPrices.Count > 0 && !pUnitmarket.Unit.OptimizeSettings.UseDefaultPriPrice)
            {
                foreach (var item in spotPrices)
                {
                    // PriceToUse is written back onto the price list items themselves before
                    // averaging.
                    item.PriceToUse = item.GetPriceToUse(block.PowerUnit);
                }
                double avgSpotPrice = spotPrices.Average(p => p.PriceToUse);
                // (average spot − marginal price at the bid's local start) × frequency base +
                // default down profit. A frequency base of zero or less counts as 0.1. Example:
                // (50 − 30) × 0.5 + 2 = 12.
                block.Price = ((decimal)avgSpotPrice - pUnitmarket.Unit.MarginalPriceForHour(block.FromLocal)) *
                            (decimal)(pUnitmarket.Unit.FreqencyBase <= 0 ? 0.1 : pUnitmarket.Unit.FreqencyBase) +
                            (decimal)(pUnitmarket.Unit.OptimizeSettings.DefaultPriDownProfit);
                retVal = block.Price;
                // Any negative result becomes 1. Example: (20 − 30) × 0.1 + 0 = −1, which gives 1.
                // block.Price keeps the unclamped value, but the caller overwrites it with the
                // returned one.
                if (retVal < decimal.Zero)
                {
                    retVal = decimal.One;
                }
            }
            else
            {
                retVal = pUnitmarket.Unit.GetDefaultPrice(block);
            }
            return retVal;
        }

        private List<Block> CreateAndAddFlexBids(UnitMarketStruct pUnitMarket, Block block)
        {


            List<Block> newBlocks = new List<Block>();
            var auTools = new UnitAvailabilityTools();
            // Availability is judged for this block as built by FillWithIntraday.
            bool OkAlvavel = auTools.GetAlvavelAvailabilityStatus(block);

            // Only bids whose direction matches an enabled intraday flag are split; otherwise the
            // list stays empty.
            if (((pUnitMarket.IntradayUp && block.Direction == MarketDirection.Up) || (pUnitMarket.IntradayDown && block.Direction == MarketDirection.Down)) && OkAlvavel)//ALVAVEL_AVAILABILITY
                newBlocks.AddRange(SplitBidInStacks(block));
            return newBlocks;
        }


    }
}
