/*
 * Helpers of the day plan package that reshape bids and build FNR bid candidates. Long bids are
 * split in two, and each new piece is appended both to Plans and to the caller's modified list.
 * HandleLargePlantDTBids takes such a modified list and uses it to rebuild dependent DT bids and
 * to recalculate a dependent unit plan over the changed time span. CreateFnrHours makes FNR
 * candidates hour by hour, while SetFnrUpFromList and SetFnrDownFromList fill one side of a
 * matching candidate or add a new one. GetEnergyFromBid adds hourly energy into a dictionary the
 * caller passes in, and IsNewStart checks whether a bid continues an accepted one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brivero.Chp.CHPEnums;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.PowerUnit;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
    {
        #region Properties

        #region DayPlanPackageRegion

        #region  SplitBids
        /// <summary>
        /// Cuts each long bid at three hours after its start. Whichever piece has the higher
        /// average spot price is added as a new plan to Plans and pModifiedPlans, and the original
        /// block b is trimmed to the other piece. On a tie, the first three hours become the new
        /// plan. Example: if the tail 09:00–14:00 of a 06:00–14:00 bid averages higher, a new
        /// 09:00–14:00 block is added and b becomes 06:00–09:00. Otherwise a new 06:00–09:00 block
        /// is added and b becomes 09:00–14:00.
        /// </summary>
        private void SplitLongBids(
            IEnumerable<Block> pLongBids,
            List<Block> pModifiedPlans,
            bool pUseDefaultBlockPrice)
        {
            // The sequence is copied with ToList before the loop. Adding to Plans inside the loop
            // therefore cannot change what is being enumerated, even when pLongBids is a query
            // over Plans.
            foreach (var b in pLongBids.ToList())
            {
                //NOTE: Don't discard the state! Use Clone(...) and NOT CloneWithDefaultPrice(...)

                var block1 = b.Clone(false);

                // block1 is the tail candidate, running from start plus three hours to the
                // original end. block2 below is the head, from the original start to start plus
                // three hours. Only one of the two clones is kept.
                block1.FromUtc = b.FromUtc.AddHours(3);

                var block2 = b.Clone(false);
                block2.ToUtc = b.FromUtc.AddHours(3);

                if (block1.AverageSpotPriceValue > block2.AverageSpotPriceValue)
                {
                    Plans.Add(block1);
                    pModifiedPlans.Add(block1);

                    // b keeps its identity and shrinks to the head, so b and block1 together still
                    // cover the original span with no gap or overlap.
                    b.ToUtc = b.FromUtc.AddHours(3);

                    // When requested, both pieces get a default price computed for their new
                    // spans; otherwise their prices are left as they were.
                    if (pUseDefaultBlockPrice)
                    {
                        b.Price = (decimal)b.GetDefaultBlockBidPrice();
                        block1.Price = (decimal)block1.GetDefaultBlockBidPrice();
                    }
                }
                else
                {
                    Plans.Add(block2);
                    pModifiedPlans.Add(block2);

                    // In this branch b moves to the tail, and the new block2 holds the head.
                    b.FromUtc = b.FromUtc.AddHours(3);

                    if (pUseDefaultBlockPrice)
                    {
                        b.Price = (decimal)b.GetDefaultBlockBidPrice();
                        block2.Price = (decimal)block2.GetDefaultBlockBidPrice();
                    }
                }
            }
        }

        /// <summary>
        /// Splits each very long bid into a new part starting five hours after the original start
        /// and the original trimmed to end where the new part starts. Unlike SplitLongBids, there
        /// is no price comparison.
        /// </summary>
        private void SplitVeryLongBids(
            IEnumerable<Block> pVeryLongBids,
            List<Block> pModifiedPlans,
            bool pUseDefaultBlockPrice)
        {
            foreach (var b in pVeryLongBids.ToList())
            {
                var block1 = b.Clone(false);

                // Example: a 06:00–20:00 bid yields a new block from 11:00 to 20:00, and b becomes
                // 06:00–11:00.
                block1.FromUtc = b.FromUtc.AddHours(5);

                Plans.Add(block1);
                pModifiedPlans.Add(block1);

                // Taking the end from block1's start makes the two pieces meet exactly.
                b.ToUtc = block1.FromUtc;

                if (pUseDefaultBlockPrice)
                {
                    b.Price = (decimal)b.GetDefaultBlockBidPrice();
                    block1.Price = (decimal)block1.GetDefaultBlockBidPrice();
                }
            }
        }
        #endregion SplitBids

        /// <summary>
        /// Works in two stages, and both require the plant to have DT and the global AdjustDT
        /// setting to be on. First, each modified plan in a block, spot or intraday market, hourly
        /// or quarter-hourly, gets its dependent DT bid rebuilt. Then, for a large plant only, the
        /// dependent unit plan is recalculated once over the span covered by all modified plans.
        /// </summary>
        private void HandleLargePlantDTBids(Site pPlant, Block pBlock, List<Block> modifiedPlans, DateTime lastRun)
        {
            foreach (var block in modifiedPlans)
            {
                if (block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution ||
                    block.MarketType == MarketType.Spot || block.MarketType == MarketType.Spot15M ||
                    block.MarketType == MarketType.Intraday || block.MarketType == MarketType.Intraday15)
                {
                    if (pPlant.HasDt && DataManager.Instance.AdjustDT)
                    {
                        CreateAndReCreateDependentBidDt(block);
                    }
                }
            }

            // This second stage is gated by pBlock's market type, not by the market types of the
            // modified plans.
            if (pPlant.IsLargePlant && pPlant.HasDt && DataManager.Instance.AdjustDT)
            {
                if (pBlock.MarketType == MarketType.Block || pBlock.MarketType == MarketType.BlockDAH15MResolution ||
                    pBlock.MarketType == MarketType.Spot || pBlock.MarketType == MarketType.Spot15M ||
                    pBlock.MarketType == MarketType.Intraday || pBlock.MarketType == MarketType.Intraday15)
                {
                    Unit dtUnit = Site.Units.FirstOrDefault(x => x.UnitType.id == 4);
                    var units = (from unit in Site.Units where unit.UnitType.id == 2 select unit.PowerunitID).ToList();
                    // The range runs from the earliest local start to the latest local end across
                    // modifiedPlans. This needs at least one modified plan, because Min on an
                    // empty sequence throws. Example: plans 06–09 and 12–15 give 06–15.
                    var rangeStart = modifiedPlans.Select(x => x.FromLocal).Min();
                    var rangeEnd = modifiedPlans.Select(x => x.ToLocal).Max();
                    CalcDependantUnitPlan(dtUnit.PowerunitID, units, rangeStart, rangeEnd,lastRun);
                }
            }
        }

        /// <summary>
        /// Pairs an up bid with a candidate for the same hour whose down side already matches the
        /// bid's MW and price and whose up side is still empty. A candidate whose down unit is the
        /// bid's own unit is preferred, with any unit as a fallback. If nothing matches, a new
        /// candidate is appended to pCandidates; either way, its up side is overwritten from the
        /// block. Bids in other directions leave the list unchanged.
        /// </summary>
        private void SetFnrUpFromList(Block block, List<FNRBidCandidate> pCandidates, DateTime pHour)
        {
            if (block.Direction == MarketDirection.Up)
            {
                var existingUp = pCandidates.FirstOrDefault(p => p.HourUTC == pHour
                    && p.DownPowerUnit != null
                    && p.DownMW == block.Mw
                    && p.DownMinPrice == block.Price
                    && p.UpPowerUnit == null
                    && p.DownPowerUnit == block.PowerUnit);

                if(existingUp == null)
                    existingUp = pCandidates.FirstOrDefault(p => p.HourUTC == pHour
                        && p.DownPowerUnit != null
                        && p.DownMW == block.Mw
                        && p.DownMinPrice == block.Price
                        && p.UpPowerUnit == null);

                if (existingUp == null)
                {
                    existingUp = new FNRBidCandidate();
                    pCandidates.Add(existingUp);
                }

                existingUp.HourUTC = (DateTime)pHour;
                existingUp.UpPowerUnit = block.PowerUnit;
                existingUp.UpMW = (decimal)block.Mw;
                existingUp.UpMinPrice = (decimal)block.Price;
                existingUp.BlockUp = block;
            }
        }

        /// <summary>
        /// Mirror of SetFnrUpFromList for down bids. The matched candidate must have an up side
        /// with the bid's MW and price and no down side yet, trying the same unit first and then
        /// any unit.
        /// </summary>
        private void SetFnrDownFromList(Block block, List<FNRBidCandidate> pCandidates, DateTime pHour)
        {
            if (block.Direction == MarketDirection.Down)
            {
                var existingUp = pCandidates.FirstOrDefault(p => p.HourUTC == pHour
                    && p.UpPowerUnit != null
                    && p.UpMW == block.Mw
                    && p.UpMinPrice == block.Price
                    && p.UpPowerUnit == block.PowerUnit
                    && p.DownPowerUnit == null);

                if (existingUp == null)
                    existingUp = pCandidates.FirstOrDefault(p => p.HourUTC == pHour
                        && p.UpPowerUnit != null
                        && p.UpMW == block.Mw
                        && p.UpMinPrice == block.Price
                        && p.DownPowerUnit == null);

                if (existingUp == null)
                {
                    existingUp = new FNRBidCandidate();
                    pCandidates.Add(existingUp);
                }

                existingUp.HourUTC = (DateTime)pHour;
                existingUp.DownPowerUnit = block.PowerUnit;
                existingUp.DownMW = (decimal)block.Mw;
                existingUp.DownMinPrice = (decimal)block.Price;
                existingUp.BlockDown = block;
            }
        }

        /// <summary>
        /// Builds one candidate per hour step of the block, starting at FromUtc and stopping before
        /// ToUtc. It skips any step where plan already holds an accepted FNRD2 block for the same
        /// unit starting at exactly that time. Example: a 08:00–11:00 block with an accepted FNRD2
        /// at 09:00 gives candidates for 08:00 and 10:00 only.
        /// </summary>
        private List<FNRBidCandidate> CreateFnrHours(List<Block> plan, Block block)
        {
            List<FNRBidCandidate> newCandidates = new List<FNRBidCandidate>();
            
            for (DateTime dt = block.FromUtc; dt < block.ToUtc; dt = dt.AddHours(1))
            {
                if (!plan.Any(p => p.PowerUnit == block.PowerUnit && p.MarketType == MarketType.FNRD2 && p.FromUtc == dt && p.Status == Status.Accepted))
                {
                    // A unit with both up and down capacity gets a two-sided candidate, with MW
                    // rounded to one decimal. Every candidate built here starts with a minimum
                    // price of zero.
                    if (block.PowerUnit.FreqencyUpDown.X > 0.0f && block.PowerUnit.FreqencyUpDown.Y > 0.0f)
                    {
                        newCandidates.Add(new FNRBidCandidate()
                        {
                            HourUTC = dt,
                            UpPowerUnit = block.PowerUnit,
                            UpMW = (decimal)Math.Round(block.PowerUnit.FreqencyUpDown.X,1),
                            UpMinPrice = 0,
                            DownPowerUnit = block.PowerUnit,
                            DownMW = (decimal)Math.Round(block.PowerUnit.FreqencyUpDown.Y,1),
                            DownMinPrice = 0
                       });
                    }
                    else
                    {
                        // Otherwise only one side is offered, with up taking precedence over down.
                        // A unit with neither adds nothing for that hour.
                        if (block.PowerUnit.PrimaerUpSingleMW > 0)
                        {
                            newCandidates.Add(new FNRBidCandidate()
                            {
                                HourUTC = dt,
                                UpPowerUnit = block.PowerUnit,
                                UpMW = (decimal)block.PowerUnit.PrimaerUpSingleMW,
                                UpMinPrice = 0
                            });
                        }
                        else if (block.PowerUnit.PrimaerDownSingleMW > 0)
                        {
                            newCandidates.Add(new FNRBidCandidate()
                            {
                                HourUTC = dt,
                                DownPowerUnit = block.PowerUnit,
                                DownMW = (decimal)block.PowerUnit.PrimaerDownSingleMW,
                                DownMinPrice = 0
                            });
                        }
                    }
                }
            }

            return newCandidates;
        }
        #endregion DayPlanPackageRegion
        
        #endregion Properties

        /// <summary>
        /// Adds the GetHoursGasMWh values for the part of the bid inside the window into
        /// pCurrentEnergy, summing where an hour is already present. The dictionary passed in is
        /// itself mutated and returned, so callers can fold several bids into one total.
        /// </summary>
        private Dictionary<DateTime, double> GetEnergyFromBid(Block pBid, DateTime pFromUtc, DateTime pToUtc, Dictionary<DateTime, double> pCurrentEnergy)
        {
            Dictionary<DateTime, double> returnList = pCurrentEnergy;

            // The window runs from the later of the two starts to the earlier of the two ends.
            // Both bounds are converted to local time because the hour keys are compared against
            // them. Both ends are inclusive, so an hour keyed exactly at the end is counted.
            var bidStart = (pBid.FromUtc > pFromUtc) ? pBid.FromLocal : pFromUtc.ToLocalTime();
            var bidEnd = (pBid.ToUtc < pToUtc) ? pBid.ToLocal : pToUtc.ToLocalTime();
            var bidHours = pBid.GetHoursGasMWh();
            foreach (var hour in bidHours.Keys)
            {
                if (hour >= bidStart && hour <= bidEnd)
                {
                    if (!returnList.ContainsKey(hour))
                    {
                        returnList.Add(hour, bidHours[hour]);
                    }
                    else
                    {
                        returnList[hour] += bidHours[hour];
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// A bid is a new start unless an accepted plan for the same unit and direction ends
        /// exactly when it begins. Example: if an accepted up block on the same unit ends at 09:00,
        /// an up bid from 09:00 is a continuation and this returns false.
        /// </summary>
        private bool IsNewStart(Block bid)
        {
            bool isNew = !Plans.Any(b => b.ToUtc == bid.FromUtc &&
                                                b.Status == Status.Accepted && b.Direction == bid.Direction &&
                                                b.PowerUnitId == bid.PowerUnitId);
            return isNew;
        }
    }
}
