/*
 * Answers availability questions for a unit at a given hour by scanning a plan held as a list of
 * Blocks. IsValidForPriFnr is the combined check for a bid. For Hour bids it requires headroom
 * over the start hour and the next three hours, no breakdown or unavailable hour in that span, and
 * backing production blocks across the whole bid range; for price-dependent bids it checks only
 * the start hour. The other public predicates detect Pri blocks, purge hours, turbine ramps and
 * acceptable bid statuses per unit and direction. The class keeps no state, and only
 * GetAlvavelAvailabilityStatus reads shared data from DataManager.
 */
using CHPUtils;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.GUI.UserControls;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.OptimizeEngine
{
    public class UnitAvailabilityTools
    {
        /// <summary>
        /// productionHours must contain startUtc, or the dictionary lookup throws; later hours may
        /// be missing. Worked case: a MaxEffect of -10 counts as 10 MW, and production of 6 leaves
        /// 4 MW of headroom, which passes a PrimaerUpSingleMW of 3 but not 5. Bid types other than
        /// the three handled here return false.
        /// </summary>
        public bool IsValidForPriFnr(List<Block> plan, UnitMarketStruct unitmarket, Dictionary<DateTime, double> productionHours, DateTime startUtc, DateTime endUtc, Block bid)
        {
            MarketType bidType = bid.MarketType;
            switch (bidType)
            {
                case MarketType.Hour:
                    var singleHourValid = IsPrimaryUpSingleHourEqualToOrLargerThanUnitMarket(unitmarket, productionHours, startUtc);
                    // IsInBreakDown yields true only when none of the four hours from startUtc is
                    // in breakdown or outside the unit's available hours, which matches this
                    // variable's name.
                    var notInBreakdown = IsInBreakDown(plan, unitmarket, startUtc);
                    var validForPri = ValidForPri(plan, startUtc, endUtc, unitmarket.Unit);

                    var valid = singleHourValid && notInBreakdown && validForPri;
                    return valid;
                case MarketType.PriceDependentDAH30:
                case MarketType.PriceDependentDAH15:
                    // Price-dependent bids need headroom and availability at the start hour alone.
                    var starterFnrHourValid = Math.Abs(unitmarket.Unit.MaxEffect) - productionHours[startUtc] >= unitmarket.Unit.PrimaerUpSingleMW;
                    return starterFnrHourValid && !InBreakDown(plan, startUtc, unitmarket.Unit);
                default:
                    return false;
            }
        }


        /// <summary>
        /// Checks hourUtc and the next three hours, so a breakdown that starts two hours later
        /// still rejects the bid.
        /// </summary>
        private bool IsInBreakDown(List<Block> plan, UnitMarketStruct unitmarket, DateTime hourUtc)
        {
            var hourInquestionIsNotInBreakdown = !InBreakDown(plan, hourUtc, unitmarket.Unit);
            var hourfirstIsNotInBreakdown = !InBreakDown(plan, hourUtc.AddHours(1), unitmarket.Unit);
            var hourInquestionIsNotInBreakdown2 = !InBreakDown(plan, hourUtc.AddHours(2), unitmarket.Unit);
            var hourInquestionIsNotInBreakdown3 = !InBreakDown(plan, hourUtc.AddHours(3), unitmarket.Unit);
            var notInBreakdown = hourInquestionIsNotInBreakdown && hourfirstIsNotInBreakdown && hourInquestionIsNotInBreakdown2 && hourInquestionIsNotInBreakdown3;
            return notInBreakdown;
        }
        /// <summary>
        /// The start hour is read directly and must exist in productionHours; each of the next
        /// three hours goes through CalculatePrimaryUpSingleMwHour.
        /// </summary>
        private bool IsPrimaryUpSingleHourEqualToOrLargerThanUnitMarket(UnitMarketStruct unitmarket, Dictionary<DateTime, double> productionHours, DateTime hourUtc)
        {
            var firstSingleHourValidMargin = Math.Abs(unitmarket.Unit.MaxEffect) - productionHours[hourUtc] >= unitmarket.Unit.PrimaerUpSingleMW;
            var validMarginNextHour = CalculatePrimaryUpSingleMwHour(unitmarket, productionHours, hourUtc, 1);
            var validMarginHourAfter = CalculatePrimaryUpSingleMwHour(unitmarket, productionHours, hourUtc, 2);
            var validMarginHourAfterHourAfter = CalculatePrimaryUpSingleMwHour(unitmarket, productionHours, hourUtc, 3);
            var validMargin = firstSingleHourValidMargin && validMarginNextHour >= unitmarket.Unit.PrimaerUpSingleMW &&
                              validMarginHourAfter >= unitmarket.Unit.PrimaerUpSingleMW && validMarginHourAfterHourAfter >= unitmarket.Unit.PrimaerUpSingleMW;

            return validMargin;

        }

        private static double CalculatePrimaryUpSingleMwHour(UnitMarketStruct unitmarket, Dictionary<DateTime, double> productionHours, DateTime hourUtc, int hour)
        {
            // A missing hour counts as zero headroom, which fails the check whenever
            // PrimaerUpSingleMW is positive.
            if (!productionHours.ContainsKey(hourUtc.AddHours(hour)))
            {
                return 0;
            }
            var result = Math.Abs(unitmarket.Unit.MaxEffect) - productionHours[hourUtc.AddHours(hour)];
            return result;
        }

        public bool InBreakDown(List<Block> plan, DateTime hourUTC, Unit unit)
        {
            // A breakdown block covers FromUtc up to but not including ToUtc, so a breakdown from
            // 10:00 to 12:00 affects 10:00 and 11:00 but not 12:00.
            var inBreakdown = plan.Any(p => p.PowerUnitId == unit.PowerunitID
                                                && p.MarketType == MarketType.Breakdown
                                                && p.FromUtc <= hourUTC
                                                && p.ToUtc > hourUTC);

            // AvailableHours numbers the hours of the local day from 1 to 24, so an hour starting
            // at 13:00 local time is looked up as 14; the conversion uses the machine's local time
            // zone.
            var caludUnitNotAvailabeInHour = !unit.AvailableHours.Contains(hourUTC.ToLocalTime().Hour + 1);

            return inBreakdown || caludUnitNotAvailabeInHour;
        }

        public bool GetAlvavelAvailabilityStatus(Block block)
        {
            // Units missing from the availability map count as available. For a listed unit, the
            // block's local start must be present in that unit's map, and any code above zero
            // means available.
            if (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.ContainsKey(block.PowerUnitId))
            {
                var isOK = DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[block.PowerUnitId][block.FromLocal].AvailabilityCode > 0;
                return isOK;
            }
            return true;
        }

        public bool IsHourInPri(List<Block> plan, DateTime hourUtc, Unit unit, MarketDirection direction)
        {
            // Rejected Hour blocks are ignored, so a rejected Pri bid does not occupy the hour.
            var hourInPri = plan.Where(
                p =>
                    p.FromUtc <= hourUtc &&
                    p.ToUtc >
                    hourUtc &&
                    p.PowerUnitId ==
                    unit.PowerunitID
                    &&
                    p.MarketType == MarketType.Hour &&
                    p.Direction == direction &&
                    p.Status != Status.Rejected).ToList();



            return hourInPri.Any();


        }
        public Block IsHourInConditionalPri(List<Block> plan, DateTime hourUTC, Unit unit, MarketDirection direction)
        {
            // Returns the first Hour block covering the hour whose status is still Dependant or
            // Created, or null when none matches.
            var hourInPri = plan.Where(
                p =>
                    p.FromUtc <= hourUTC &&
                    p.ToUtc >
                    hourUTC &&
                    p.PowerUnitId ==
                    unit.PowerunitID
                    &&
                    p.MarketType == MarketType.Hour &&
                    p.Direction == direction &&
                    (p.Status == Status.Dependant || p.Status == Status.Created)).ToList();



            return hourInPri.FirstOrDefault();


        }

        /// <summary>
        /// This is a ramp only when the flex bid starts exactly when an accepted block or spot
        /// production bid starts, and only for WELNOLIA sites.
        /// </summary>
        public bool InTurbineRamp(Block flexBid, Block prodBid)
        {
            bool isRamp = false;
            // The site is taken from the production bid; the flex bid's own unit is not consulted.
            var plant = prodBid.PowerUnit.Site;

            if (plant.IsWelnolia) //Only WELNOLIA DK have Turbine Ramp
            {
                if (prodBid.MarketType == MarketType.Block || prodBid.MarketType == MarketType.BlockDAH15MResolution || prodBid.MarketType == MarketType.Spot || prodBid.MarketType == MarketType.Spot15M)
                {
                    if (prodBid.Status == Status.Accepted)
                    {
                        isRamp = flexBid.FromUtc == prodBid.FromUtc;
                    }
                }

            }
            return isRamp;
        }
        public bool IsFlexibilityBidOk(Block bid, MarketDirection direction)
        {
            // A bid whose direction runs against the unit's flow always passes. In the unit's own
            // direction (up for a producing unit, down for a consuming one), only Created and
            // Rejected pass, and every other status fails.
            var isOk = true;
            var unit = bid.PowerUnit;
            var unitdirection = FlowDirectionMapping.Map(unit.ProducingConsuming);
            if ((unitdirection == FlowDirection.Production && direction == MarketDirection.Up)
                ||
                (unitdirection == FlowDirection.Consumption && direction == MarketDirection.Down))
            {
                //Only look at Flexy bids if they are going the same direction.
                isOk = bid.Status == Status.Created || bid.Status == Status.Rejected;
            }
            return isOk;
        }

        public bool IsHourInPurge(List<Block> plan, DateTime hourUtc, Unit unit)
        {
            // Sites that are not WELNOLIA never have a purge hour.
            if (!unit.Site.IsWelnolia) return false;

            // A purge hour is the hour at which a non-rejected block, spot or intraday activation
            // of this unit ends, so a block running to 10:00 makes 10:00 a purge hour.
            var isPurge = plan.Where(p => p.ToUtc == hourUtc && p.PowerUnit == unit &&
                                          p.Status != Status.Rejected &&
                                          (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution || p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M || p.MarketType == MarketType.IntradayActivation || p.MarketType == MarketType.Intraday15Activation)
                ).ToList();
            return isPurge.Count > 0;
        }

        private static bool ValidForPri(IEnumerable<Block> plan, DateTime startUtc, DateTime endUtc, Unit unit)
        {
            var dependantMarkets = GetPriDependanMarketTypes();
            // PriWithoutSpot removes the backing-production requirement entirely.
            if (unit.OptimizeSettings.PriWithoutSpot)
            {
                return true;
            }

            // Steps one hour at a time from startUtc while it is before endUtc, so 10:00 to 13:00
            // checks 10:00, 11:00 and 12:00, and an empty range returns true. Each hour needs an
            // accepted, undeleted block of this unit in a dependent market type, in the up
            // direction for a producing unit and down otherwise.
            while (startUtc < endUtc)
            {
                if (!plan.Where(p => DateTimeExtensions.IsBetween(startUtc, p.FromUtc, p.ToUtc) && p.Status == Status.Accepted && !p.Deleted)
                    .Any(p => p.PowerUnit.Id == unit.Id && dependantMarkets.Contains(p.MarketType) && (unit.ProducingConsuming == ProducingConsuming.Production ? p.Direction == MarketDirection.Up : p.Direction == MarketDirection.Down)))
                {
                    return false;
                }
                startUtc = startUtc.AddHours(1);
            }
            return true;
        }
        private static IList<MarketType> GetPriDependanMarketTypes()
        {
            // Builds a new list on each call, holding the ten market types that ValidForPri
            // accepts as backing; Hour itself is among them.
            return new List<MarketType>()
            {
                MarketType.Spot,
                MarketType.Spot15M,
                MarketType.BalanceMarket,
                MarketType.IntradayActivation,
                MarketType.Intraday15Activation,
                MarketType.Block,
                MarketType.BlockDAH15MResolution,
                MarketType.Hour,
                MarketType.PriceDependentDAH30,
                MarketType.PriceDependentDAH15
            };
        }
    }
}
