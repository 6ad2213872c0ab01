/*
 * Rebuilds and deletes one unit's weekly SRL bid plan through a bid API data-access object, using
 * a base Block given at construction. GetSrlWeek turns a chosen date into Monday-to-Monday UTC
 * bounds. SaveSrl and DeleteSrl then load the unit's bids in that range, split the week into high-
 * and low-tariff periods, and use GetSrlBidsInPeriods to pick the SRL bids inside them, plus
 * SpecialBid/Efterk bids when asked. SaveSrl keeps the bids it does not rebuild, adds fresh spot
 * and SRL blocks cloned from the base bid, and sends everything as one plan; DeleteSrl sends only
 * the picked bids' Guids.
 */
using Brivero.BidApi.Dto.V1;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.BidUtils;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.HelperClasses;
using NodaTime;
using NodaTime.Calendars;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class SrlService
    {
        /// <summary>
        /// Every block this service creates is cloned from this bid, and its Direction decides
        /// which existing SRL bids count as this service's own.
        /// </summary>
        private readonly Block _baseBid;
        private readonly DAL.API.IBidApiDao _bidApiBidDao;

        public SrlService(Block bid, DAL.API.IBidApiDao bidApiDay)
        {
            _baseBid = bid;
            _bidApiBidDao = bidApiDay;
        }


        /// <summary>
        /// tariffInt 0 rebuilds the high-tariff periods, 1 rebuilds the low-tariff ones, and any
        /// other value rebuilds both. Bids in a tariff half that is not rebuilt are re-sent
        /// unchanged, so the saved plan holds them alongside the new blocks.
        /// </summary>
        public List<string> SaveSrl(SrlNodaTimeItem weekNum, int tariffInt, decimal spotMw, decimal srlMw, decimal price)
        {
            var week = GetSrlWeek(weekNum);
            
            var unitIds = new List<Guid>{_baseBid.PowerUnit.Id};
            var highTarifPeriods = SubBidTypeUtils.GetSRLHighTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
            var lowTarifPeriods = SubBidTypeUtils.GetSRLLowTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
            
            var currBids = _bidApiBidDao.GetBidsByUnits(week.StartOfWeekUtc, week.EndOfWeekUtc, unitIds);

            // Takes every bid of other types. Base-direction SRL/Srl15 bids and SpecialBid/Efterk
            // bids are left out here and are added back only for the periods that are kept, so no
            // bid is listed twice.
            var bidsToSave = currBids.Where(x => x.BidType.Name != BidType.SpecialBid && x.BidType.Name != BidType.Efterk && x.BidType.Name != BidType.SRL && !(x.BidType.Name == BidType.Srl15)).ToList();
            // SRL/Srl15 bids in the opposite direction are never rebuilt here, so all of them are
            // carried over.
            bidsToSave.AddRange(currBids.Where(x => (x.BidType.Name == BidType.SRL || x.BidType.Name == BidType.Srl15) && x.MarketDirection != _baseBid.Direction));

            List<Block> srlBlocksToSave;
            switch (tariffInt)
            {
                case 0: //HT
                    {
                        // Keeps the existing base-direction SRL and SpecialBid/Efterk bids that
                        // lie wholly inside a low-tariff period; the high-tariff ones are replaced
                        // by new blocks.
                        bidsToSave.AddRange(GetSrlBidsInPeriods(lowTarifPeriods,currBids, true));
                        var spotBlocksHigh = CreateSpotBlocksForSave(highTarifPeriods, spotMw);
                        // Union drops duplicates as judged by Block equality.
                        srlBlocksToSave = BidMapping.Map(bidsToSave).Union(spotBlocksHigh).Union(CreateSrlBlocksForSave(highTarifPeriods, srlMw, price)).ToList();
                        break;
                    }
                case 1: //LT
                    {
                        bidsToSave.AddRange(GetSrlBidsInPeriods(highTarifPeriods, currBids, true));
                        var spotBlocksLow = CreateSpotBlocksForSave(lowTarifPeriods, spotMw);
                        srlBlocksToSave = BidMapping.Map(bidsToSave).Union(spotBlocksLow).Union(CreateSrlBlocksForSave(lowTarifPeriods, srlMw, price)).ToList();
                        break;
                    }
                // Both halves are rebuilt, so no existing base-direction SRL or SpecialBid/Efterk
                // bid is kept.
                default: //HLT
                    {
                        var spotBlocksHigh = CreateSpotBlocksForSave(highTarifPeriods, spotMw);
                        var srlBlocksHigh = CreateSrlBlocksForSave(highTarifPeriods, srlMw, price);
                        var spotBlocksLow = CreateSpotBlocksForSave(lowTarifPeriods, spotMw);
                        var srlBlocksLow = CreateSrlBlocksForSave(lowTarifPeriods, srlMw, price);
                        srlBlocksToSave = BidMapping.Map(bidsToSave).Union(spotBlocksHigh).Union(srlBlocksHigh).Union(spotBlocksLow).Union(srlBlocksLow).ToList();
                        break;
                    }


            }
            var assetToSave = BidApiMapping.ConvertBlockCollectionToAssetSeries(srlBlocksToSave);
            // The plan covers exactly this week and this one unit, and it is validated with
            // ValidatorSetting.Error using UTC and da-DK.
            var res = _bidApiBidDao.SaveBidPlan(assetToSave, week.StartOfWeekUtc, week.EndOfWeekUtc, unitIds.Select(x => x.ToString()).ToList(),
                ValidatorSetting.Error, "UTC", "da-DK");
            return res;
        }

        /// <summary>
        /// Unlike SaveSrl, only 2 selects both tariff halves; any other value leaves blocksToDelete
        /// empty, and DeleteBids then receives an empty list. When deleteSpot is true,
        /// SpecialBid/Efterk bids in the chosen periods are deleted too.
        /// </summary>
        public List<string> DeleteSrl(SrlNodaTimeItem weekNum, int tariffInt, bool deleteSpot)
        {
            var week = GetSrlWeek(weekNum);
            
            var unitIds = new List<Guid>{_baseBid.PowerUnit.Id};

            var currBids = _bidApiBidDao.GetBidsByUnits(week.StartOfWeekUtc, week.EndOfWeekUtc, unitIds);

            var bidsToDelete = new List<AssetBidV1>();

            List<Block> blocksToDelete = new List<Block>();
            
            switch (tariffInt)

            {
                case 0:
                {
                    var highTarifPeriods = SubBidTypeUtils.GetSRLHighTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
                    bidsToDelete.AddRange(GetSrlBidsInPeriods(highTarifPeriods,currBids, deleteSpot));
                    blocksToDelete = BidMapping.Map(bidsToDelete).ToList();

                    break;
                }
                case 1:
                {
                    var lowTarifPeriods = SubBidTypeUtils.GetSRLLowTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
                    bidsToDelete.AddRange(GetSrlBidsInPeriods(lowTarifPeriods, currBids, deleteSpot));
                    blocksToDelete = BidMapping.Map(bidsToDelete).ToList();

                    break;
                }
                case 2:
                {
                    var lowTarifPeriods = SubBidTypeUtils.GetSRLLowTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
                    var highTarifPeriods = SubBidTypeUtils.GetSRLHighTarifPeriods(week.StartOfWeekUtc, week.EndOfWeekUtc);
                    // Joining the two lists lets one GetSrlBidsInPeriods call scan every period of
                    // the week.
                    lowTarifPeriods.AddRange(highTarifPeriods);
                    bidsToDelete.AddRange(GetSrlBidsInPeriods(lowTarifPeriods,currBids, deleteSpot));
                    blocksToDelete = BidMapping.Map(bidsToDelete).ToList();

                    break;
                }
            }

            return _bidApiBidDao.DeleteBids(blocksToDelete.Select(x => x.Guid).ToList(), "da-DK");
        }

        /// <summary>
        /// A bid counts only if it lies wholly inside a period (FromUtc &gt;= start and ToUtc &lt;=
        /// end). For a period from 08:00 to 20:00, a bid from 07:00 to 09:00 is skipped.
        /// </summary>
        public List<AssetBidV1> GetSrlBidsInPeriods(List<BidPeriod> periods, List<AssetBidV1> currBids, bool includeSpot = false, bool baseBidDirectionOnly = true)
        {
            var bidInPeriods = new List<AssetBidV1>();
            foreach (var period in periods)
            {
                bidInPeriods.AddRange(currBids.Where(x => x.FromUtc >= period.startTimeUtc && x.ToUtc <= period.endTimeUtc && (x.BidType.Name == BidType.SRL || x.BidType.Name == BidType.Srl15)));
                if (baseBidDirectionOnly)
                {
                    // Filters everything collected so far, not just this period's additions.
                    // SpecialBid and Efterk bids pass whatever their direction, so those added for
                    // earlier periods survive.
                    bidInPeriods = bidInPeriods.Where(
                        x => x.MarketDirection == _baseBid.Direction || x.BidType.Name == BidType.SpecialBid || x.BidType.Name == BidType.Efterk)
                        .ToList();
                }

                if (includeSpot)
                {
                    bidInPeriods.AddRange(currBids.Where(x => x.FromUtc >= period.startTimeUtc && x.ToUtc <= period.endTimeUtc && (x.BidType.Name == BidType.SpecialBid || x.BidType.Name == BidType.Efterk)));
                }
            }
            return bidInPeriods;
        }

        /// <summary>
        /// Emits two blocks per period, both cloned from the base bid with the given MW and price
        /// in EUR: one keeps the base bid's market type and the other is marked SRLMVVBid. Three
        /// periods give six blocks.
        /// </summary>
        private List<Block> CreateSrlBlocksForSave(List<BidPeriod> periods, decimal SrlMw, decimal price)
        {
            List<Block> blocksToSave = new List<Block>();
            foreach (var period in periods)
            {
                var srlBlock = _baseBid.Clone(false);
                srlBlock.FromUtc = period.startTimeUtc;
                srlBlock.ToUtc = period.endTimeUtc;
                srlBlock.Mw = SrlMw;
                srlBlock.Price = price;
                srlBlock.Currency = Currency.EUR;
                var srlDaldalioBid = srlBlock.Clone(false);
                srlDaldalioBid.MarketType = MarketType.SRLMVVBid;

                blocksToSave.Add(srlBlock);
                blocksToSave.Add(srlDaldalioBid);
            }
            return blocksToSave;
        }

        /// <summary>
        /// Makes one zero-priced EUR Spot block per period. Its direction is Down for a producer
        /// unit and Up for any other unit, whatever the base bid's direction.
        /// </summary>
        private List<Block> CreateSpotBlocksForSave(List<BidPeriod> periods, decimal numSpotMw)
        {
            var blocksToSave = new List<Block>();
            foreach (var period in periods)
            {
                var spotBlock = _baseBid.Clone(false);
                spotBlock.FromUtc = period.startTimeUtc;
                spotBlock.ToUtc = period.endTimeUtc;
                spotBlock.Mw = numSpotMw;
                spotBlock.MarketType = MarketType.Spot;
                spotBlock.Price = 0.00m;
                spotBlock.Currency = Currency.EUR;
                spotBlock.Direction = spotBlock.PowerUnit.ProducingConsuming == ProducingConsuming.Producer
                    ? MarketDirection.Down
                    : MarketDirection.Up;
                blocksToSave.Add(spotBlock);

            }

            return blocksToSave;
        }

        /// <summary>
        /// Takes the ISO week that contains the item's date and resolves both midnights in the
        /// machine's default time zone, not the item's own zone. In the spring week of a
        /// daylight-saving change, the UTC span is 167 hours instead of 168.
        /// </summary>
        public SrlWeek GetSrlWeek(SrlNodaTimeItem weekNum)
        {
            var dtz = DateTimeZoneProviders.Tzdb.GetSystemDefault();
            var startOfWeekLocal = LocalDate.FromWeekYearWeekAndDay(WeekYearRules.Iso.GetWeekYear(weekNum.Week.Date), WeekYearRules.Iso.GetWeekOfWeekYear(weekNum.Week.Date),
                IsoDayOfWeek.Monday);
            var endOfWeekLocal = startOfWeekLocal.Plus(Period.FromWeeks(1));

            var srlWeek = new SrlWeek
            {
                StartOfWeekUtc = dtz.AtStartOfDay(startOfWeekLocal).ToDateTimeUtc(),
                EndOfWeekUtc = dtz.AtStartOfDay(endOfWeekLocal).ToDateTimeUtc()
            };

            return srlWeek;
        }
                
        /// <summary>
        /// High tariff is checked first, so a span that contains both kinds of period is labelled
        /// "(HT)".
        /// </summary>
        public static string GetTariffString(Block bid)
        {
            if ((bid.ToUtc - bid.FromUtc).TotalHours == 3 && bid.Id == -10000) // Check if the SRL block displayed is a "new" block
                return "";

            if (SubBidTypeUtils.GetSRLHighTarifPeriods(bid.FromUtc, bid.ToUtc).Any())
            {
                return "(HT)";
            }
            if (SubBidTypeUtils.GetSRLLowTarifPeriods(bid.FromUtc, bid.ToUtc).Any())
            {
                return "(LT)";
            }
            return "";
        }

        #region Data types

        /// <summary>
        /// Wraps the zoned date that selects the week. ToString returns only the ISO week number,
        /// without the week-year.
        /// </summary>
        public class SrlNodaTimeItem
        {
            public SrlNodaTimeItem(ZonedDateTime zdt)
            {
                Week = zdt;
            }

            public ZonedDateTime Week { get; }

            public override string ToString()
            {
                return WeekYearRules.Iso.GetWeekOfWeekYear(Week.Date).ToString();
            }
        }

        /// <summary>
        /// UTC bounds from GetSrlWeek; EndOfWeekUtc is the start of the following Monday.
        /// </summary>
        public class SrlWeek
        {
            public DateTime StartOfWeekUtc { get; set; }
            public DateTime EndOfWeekUtc { get; set; }
        }

        #endregion
    }
}
