/*
 * Merges a time-sorted list of planning blocks into fewer, longer blocks, one local day at a time.
 * MergeBlocks walks the days from the first block's day start to the last block's end. For each
 * block it either passes the block straight through or asks GetBidToMergeWith for a touching,
 * otherwise identical block in that day's working plan. A match is extended in place instead of
 * adding the new block. The day plan is cleared at the start of each day, so merges never cross a
 * day boundary.
 */
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Services
{
    public static class BidMergeService
    {
        public static List<Block> MergeBlocks(List<Block> blocks)
        {
            var result = new List<Block>();
            var dayPlan = new List<Block>();

            // Sorting by start time is what lets a later block extend an earlier one: the match
            // test looks for a block whose end equals the new block's start.
            blocks = blocks.OrderBy(x => x.FromUtc).ToList();

            var start = blocks.FirstOrDefault();
            var end = blocks.LastOrDefault();

            // With an empty input both are null, and a new empty list is returned.
            if (start == null || end == null)
            {
                return blocks.ToList();
            }

            var startDay = start.FromUtc.GetDKLocalDayStarthourInUTC();

            // Days are bucketed by FromUtc in the half-open range from startDay to startDay plus
            // one day. The loop runs until the day start passes the end of the latest-starting
            // block.
            while (startDay <= end.ToUtc)
            {
                dayPlan.Clear();

                var dayBids = blocks.Where(x => startDay <= x.FromUtc && x.FromUtc < startDay.AddDays(1)).ToList();

                foreach (var dayBid in dayBids)
                {
                    var bidToMergeWith = GetBidToMergeWith(dayPlan, dayBid);

                    // Blocks of these market types are never merged and go to the result as soon
                    // as they are seen. Within a day they therefore come before the merged blocks,
                    // which are added after the loop.
                    if (dayBid.MarketType == MarketType.Block ||
                        dayBid.MarketType == MarketType.BlockDAH15MResolution ||
                        dayBid.MarketType == MarketType.FRRAAvailability ||
                        dayBid.MarketType == MarketType.SRLMVVAvailabilityBid ||
                        dayBid.MarketType == MarketType.SRLAvailabilityBid ||
                        dayBid.MarketType == MarketType.SRLMVVBid ||
                        dayBid.MarketType == MarketType.SRLBid ||
                        dayBid.MarketType == MarketType.MRLMVVAvailabilityBid ||
                        dayBid.MarketType == MarketType.MRLAvailabilityBid ||
                        dayBid.MarketType == MarketType.Comment)
                    {
                        result.Add(dayBid);
                    }
                    else
                    {
                        if (bidToMergeWith == null)
                        {
                            dayPlan.Add(dayBid);
                        }
                        else
                        {
                            // This changes the caller's Block object in place, and dayBid itself
                            // is dropped. For example, two Hour blocks 10:00–11:00 and 11:00–12:00
                            // with equal fields leave one block running 10:00–12:00.
                            bidToMergeWith.ToUtc = dayBid.ToUtc;
                        }
                    }
                }

                result.AddRange(dayPlan);
                startDay = startDay.AddDays(1);
            }

            return result.ToList();
        }

        /// <summary>
        /// Returns the first block in pDayPlan that pBid may be appended to, or null if none
        /// qualifies. The match needs the same market type, volume, price, status, direction, unit,
        /// lock state and the two Beting fields. It also needs the same local start date and an end
        /// time that touches pBid's start or a start time that touches its end.
        /// </summary>
        public static Block GetBidToMergeWith(List<Block> pDayPlan, Block pBid)
        {
            var priHours = new List<int>
            {
                0,
                4,
                8,
                12,
                16,
                20
            };

            var bidToMergeWith = pDayPlan.Where(p => p.MarketType == pBid.MarketType &&
                                                    p.MarketType != MarketType.Block &&
                                                    p.MarketType != MarketType.BlockDAH15MResolution &&
                                                    p.MarketType != MarketType.ManuelReserveActivation &&
                                                    p.MarketType != MarketType.mFRREnergy15Activation &&
                                                    !(p.MarketType == MarketType.PriceDependent && priHours.Contains(p.ToLocal.Hour)) &&
                                                    p.Mw == pBid.Mw &&
                                                    p.Price == pBid.Price &&
                                                    p.Status == pBid.Status &&
                                                    p.Direction == pBid.Direction &&
                                                    p.InsertInit == pBid.InsertInit &&
                                                    p.PowerUnitId == pBid.PowerUnitId &&
                                                    (p.ToUtc == pBid.FromUtc || p.FromUtc == pBid.ToUtc) &&
                                                    p.FromLocal.Date == pBid.FromLocal.Date &&
                                                    p.Locked == pBid.Locked &&
                                                    (p.ActivationPrice == pBid.ActivationPrice || p.MarketType == MarketType.Hour || p.MarketType == MarketType.PriceDependentDAH30 || p.MarketType == MarketType.PriceDependentDAH15) &&
                                                    p.BetingetId == pBid.BetingetId &&
                                                    p.BetingetTriggerOnAcceptOrReject == pBid.BetingetTriggerOnAcceptOrReject);

            var pro = bidToMergeWith.FirstOrDefault();

            return pro;
        }
    }
}
