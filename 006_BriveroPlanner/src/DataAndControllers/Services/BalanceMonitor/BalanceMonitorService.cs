/*
 * Builds the balance-monitor data for one plant: it turns configured tag names into Tag objects,
 * loads their readings, fills in an actor plan, sums per-unit tags into site totals, imbalance and
 * band tags, and maps tags, prices and accepted bids into grid and PQ models. The constructor
 * fills the tag-name list from the plant id and builds a TagService over it, and most methods then
 * query that service. The four readonly fields are set once in the constructor and shared by every
 * call. GetDwhData returns tags that include the AktorPlan entry, which GetTotalTagsForSite can
 * then total.
 */
using DevExpress.XtraCharts;
using Brivero.BidApi.Dto;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Pbas.CommonApi.Dto;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brivero.Chp.CHPUtils.Extensions;

namespace Brivero.Planner.DataAndControllers.Services.BalanceMonitor
{
    public class BalanceMonitorService
    {
        private readonly Mapping _mapper;
        private readonly TagService _tagService;
        private readonly PqService _pqService;
        private readonly BidApiService _bidApiService;

        /// <summary>
        /// When no BidApiService is passed, a default one is built from the plant with its other
        /// four arguments null. The tag-name list is fixed here, so the TagService only ever knows
        /// the names GetTagList returned for this plant id.
        /// </summary>
        public BalanceMonitorService(Site plant, BidApiService bidApiService = null)
        {
            _bidApiService = bidApiService ?? new BidApiService(plant, null, null, null, null);
            var tagList = GetTagList(plant.PowerplantId);

            _tagService = new TagService(plant, tagList);
            _pqService = new PqService();
            _mapper = new Mapping();
        }

        /// <summary>
        /// Creates one Tag per name and per type that GetTagType reports for that name. A name with
        /// three types gives three Tags that share a Name, and a name with no types gives none.
        /// Each Tag starts with no readings, a MinValue update time and ShowInChart false.
        /// </summary>
        public List<Tag> GetTags(IList<string> tags)
        {
            var createdTags = new List<Tag>();
            foreach (var tagName in tags)
            {
                var tagTypes = _tagService.GetTagType(tagName);
                foreach (var tagType in tagTypes)
                {
                    var tag = new Tag
                    {
                        Name = tagName,
                        GuiName = _tagService.GetTagGuiName(tagName),
                        LastUpdateUtc = DateTime.MinValue,
                        TagData = new List<OnlineReading>(),
                        ShowInChart = false,
                        Type = tagType,
                        Load = _tagService.IsLoad(tagName),
                        ShowInSelector = _tagService.IsTagVisible(tagName)
                    };
                    createdTags.Add(tag);
                }
            }
            // Tags are built before this filter, so names whose IsLoad is false are dropped here
            // and never reach the caller.
            createdTags = createdTags.Where(tag => tag.Load).ToList();
            return createdTags;
        }

        public List<GridModel> MaptagToGridModel(IEnumerable<Tag> tags)
        {
            var gridModels = _mapper.MaptagToGridModel(tags);
            return gridModels;
        }

        public List<PqPoint> MapTagToPoints(IEnumerable<Tag> tags)
        {
            var pqPoints = _mapper.MapTagToPqPoints(tags);
            return pqPoints;
        }

        /// <summary>
        /// Groups the tags by the Unit that GetBlocksFromTag pairs them with. Tags whose pair has a
        /// null key are skipped. The list holds pair.Value, not the input tag itself, and the
        /// grouping relies on Unit's own equality as a dictionary key.
        /// </summary>
        public Dictionary<Unit, List<Tag>> GetUnitBlockFromTag(IList<Tag> tags, int siteId)
        {
            var dict = new Dictionary<Unit, List<Tag>>();
            foreach (var tag in tags)
            {
                var pair = _tagService.GetBlocksFromTag(tag, siteId);
                if (pair.Key == null)
                {
                    continue;
                }

                if (!dict.ContainsKey(pair.Key))
                {
                    dict.Add(pair.Key, new List<Tag>() { pair.Value });
                }
                else
                {
                    dict[pair.Key].Add(pair.Value);
                }
            }

            return dict;
        }

        public List<Unit> GetUnitBlocks()
        {
            return _tagService.GetUnitBlocks();
        }

        /// <summary>
        /// The fetcher delegate is called once and materialised at once, so the data is read at
        /// this point and not later.
        /// </summary>
        public List<Tag> GetDwhData(int plantId, IList<Tag> tags, DateTime fromutc, DateTime toUtc, Currency currency)
        {
            var getDataFunc = _tagService.GetDataFetcherFunc(plantId, tags, fromutc, toUtc, currency);
            var dataTags = getDataFunc().ToList();

            // Adds or completes the AktorPlan tag from the spot plan and intraday tags before the
            // list is returned.
            dataTags = CalculateAktorPlan(dataTags);

            return dataTags;
        }

        /// <summary>
        /// Joins accepted bid blocks for the period with prices in the requested currency and
        /// passes both, with the period and currency, to the mapper.
        /// </summary>
        public List<GridModel> GetPbasData(Site site, DateTime fromUtc, DateTime toUtc, Currency currency)
        {
            var prices = GetFinancialData(site.PowerplantId, fromUtc, toUtc, currency);

            var allAcceptedBidsForPeriod = _bidApiService.GetBlocks(fromUtc, toUtc).Where(x => x.Status == Status.Accepted).ToList();

            var bidBlocks = allAcceptedBidsForPeriod.Where(x => x.Status == Status.Accepted).ToList();

            IPBASServerDao pbasServerDao = PbasServerDao.Instance;
            // Regulation orders are asked for twice: once for the local date of fromUtc, and once
            // for the local date of the value GetDKLocalDayEndhourInUTC gives for fromUtc. Both
            // results go into one list.
            var regOrderTimeStampsUtc = new List<DateTime> { fromUtc.UTCToDKLocal().Date};
            // A null result is replaced by an empty list, so the AddRange below and the Any check
            // never see null.
            var regOrders = pbasServerDao.GetLatestRegulationOrder(regOrderTimeStampsUtc, (GeoId)site.GeoIdInt) ?? new List<RegulationOrderMsg1>();
            regOrders.AddRange(PbasServerDao.Instance.GetLatestRegulationOrder(new List<DateTime> { fromUtc.GetDKLocalDayEndhourInUTC().UTCToDKLocal().Date}, (GeoId)site.GeoIdInt) ?? new List<RegulationOrderMsg1>());
            
            // With no regulation orders found, no bids are removed here, including activation
            // bids.
            if (regOrders.Any())
            {
                List<int> regOrderMsgIds = regOrders.Select(r => r.RegulationOrderMsgId).ToList();


                // Because && binds tighter than ||, every bid that is neither
                // ManuelReserveActivation nor mFRREnergy15Activation is kept. Bids of those two
                // types are kept only if their ActivationMsgId is among the fetched order ids. A
                // null ActivationMsgId is compared as 0.
                bidBlocks = bidBlocks.Where(x => x.MarketType != MarketType.ManuelReserveActivation && x.MarketType != MarketType.mFRREnergy15Activation || regOrderMsgIds.Contains(x.ActivationMsgId.GetValueOrDefault())).ToList();
            }


            var mappedData = _mapper.MapPbasDataToGridModel(bidBlocks, prices, fromUtc, toUtc, currency);

            return mappedData;
        }

        /// <summary>
        /// Prices are fetched for GeoId.DK1 over the range. For EUR, each PriceDKK is divided by
        /// the exchange rate read for fromUtc alone, and that one rate is used for the whole range.
        /// For example, 750 with a rate of 7.5 becomes 100.
        /// </summary>
        public List<PriceData> GetFinancialData(int powerplantId, DateTime fromUtc, DateTime toUtc, Currency currency)
        {
            decimal perMwh = 1m;
            if (currency == Currency.EUR)
            {
                var exRate = PbasServerDao.Instance.GetExchangeRateDKKToEUR(fromUtc);

                // A rate of zero is not used as a divisor: the loop below falls back to 1, which
                // leaves the prices in DKK.
                perMwh = Convert.ToDecimal(exRate.value);
            }

            var priceData = PbasServerDao.Instance.GetPriceData(GeoId.DK1, fromUtc, toUtc);

            foreach (var d in priceData)
            {
                // The value is overwritten in place, so after an EUR request PriceDKK holds EUR
                // amounts despite its name.
                d.PriceDKK = d.PriceDKK / (perMwh != 0 ? perMwh : 1); // default is DKK
            }
            return priceData;
        }

        /// <summary>
        /// Only six tag types are passed on to CreateTotalTags: Brivero and DWH unit plans, online
        /// readings, the two Fnrd1 bid directions and the actor plan. Every other type is dropped
        /// from the result.
        /// </summary>
        public List<Tag> GetTotalTagsForSite(IList<Tag> tags)
        {
            var tagType2S = tags.Where(tag => tag.Type == TagType.DrivingPlanUnitBrivero);
            var tagType4S = tags.Where(tag => tag.Type == TagType.DrivingPlanUnitDwh);
            var onlineTags = tags.Where(tag => tag.Type == TagType.OnlinePowerReading);
            var t2BidsUp = tags.Where(tag => tag.Type == TagType.Fnrd1Up);
            var t2BidsDown = tags.Where(tag => tag.Type == TagType.Fnrd1Down);
            var aktorTag = tags.Where(tag => tag.Type == TagType.AktorPlan);

            var toCreateTotalFrom = new List<Tag>(tagType2S);
            toCreateTotalFrom.AddRange(tagType4S);
            toCreateTotalFrom.AddRange(onlineTags);
            toCreateTotalFrom.AddRange(t2BidsUp);
            toCreateTotalFrom.AddRange(t2BidsDown);
            toCreateTotalFrom.AddRange(aktorTag);

            var fullTags = CreateTotalTags(toCreateTotalFrom);

            return fullTags;
        }

        public List<string> GetTagList(int plantId)
        {
            var tagList = new List<string>();
            // Only plant id 427 has a tag list, taken from the constants of ChpTags.SiteTags.Njv.
            // Any other plant gets an empty list, so its TagService starts with no tag names.
            if (plantId == 427)
            {
                tagList = GetTagsFromString(typeof(ChpTags.SiteTags.Njv));
            }
            return tagList;
        }

        public Dictionary<PqCoordinatesType, List<PqPoint>> GetPqCoordinates(Unit block)
        {
            var coords = _pqService.GetPqCoordinates(block);
            return coords;
        }

        /// <summary>
        /// Returns every tag except those of type Unknown. When an AktorPlan tag exists, its
        /// readings are rebuilt on the timestamps of the SpotPlan tag.
        /// </summary>
        private List<Tag> CalculateAktorPlan(List<Tag> siteTags)
        {
            var prodPlan =
                siteTags.FirstOrDefault(t => t.Type == TagType.SpotPlan) ?? new Tag { TagData = new List<OnlineReading>() };

            var intradayDown = siteTags.FirstOrDefault(t => t.Type == TagType.IntradayUp);
            var intradayUp = siteTags.FirstOrDefault(t => t.Type == TagType.IntradayDown);
            var aktor = siteTags.FirstOrDefault(t => t.Type == TagType.AktorPlan);

            var returnTags = siteTags.Where(t => t.Type != TagType.Unknown).ToList();

            var forCalc = new List<Tag> { prodPlan, intradayDown, intradayUp };
            // prodPlan is never null, so Max always has at least one element. Null intraday tags
            // are skipped.
            var lastUpdate = forCalc.Where(t => t != null).Max(t => t.LastUpdateUtc);

            var tagData = new List<OnlineReading>();
            // With no AktorPlan tag there is nothing to fill, and the filtered list is returned
            // unchanged.
            if (aktor == null)
            {
                return returnTags;
            }

            foreach (var spotValue in prodPlan.TagData)
            {
                var aktorValue = aktor.TagData.FirstOrDefault(d => d.TimestampUtc == spotValue.TimestampUtc);
                // A stored actor value is kept unless it is missing or exactly zero. Actor
                // readings at timestamps that the spot plan does not have are dropped, because
                // only spot timestamps are looped over.
                if (aktorValue == null || aktorValue.Value.Equals(0))
                {
                    // up is the absolute value of the IntradayUp reading, held in intradayDown,
                    // and down is that of the IntradayDown reading. A missing reading counts as 0.
                    // For example, spot 50 with IntradayUp -10 and IntradayDown 4 gives 50 + 10 -
                    // 4 = 56.
                    var up = Math.Abs(intradayDown?.TagData.FirstOrDefault(d => d.TimestampUtc == spotValue.TimestampUtc)?.Value ?? 0d);
                    var down = Math.Abs(intradayUp?.TagData.FirstOrDefault(d => d.TimestampUtc == spotValue.TimestampUtc)?.Value ?? 0d);
                    var diff = up - down;
                    var value = spotValue.Value + diff;

                    aktorValue = new OnlineReading
                    {
                        TimestampUtc = spotValue.TimestampUtc,
                        Value = value
                    };
                }

                tagData.Add(aktorValue);
            }

            // The update time comes from the spot and intraday tags, not from the actor tag's own
            // earlier value.
            aktor.LastUpdateUtc = lastUpdate;
            aktor.TagData = tagData;
            returnTags.Add(aktor);

            return returnTags;
        }

        /// <summary>
        /// Output order is online, Brivero plan and DWH plan totals, then the imbalance and actor
        /// totals, then the bands.
        /// </summary>
        private List<Tag> CreateTotalTags(IList<Tag> tags)
        {
            var totalOnline = MergeTags(tags.Where(t => t.Type == TagType.OnlinePowerReading), TagType.OnlinePowerReadingTotal);
            var totalType2S = MergeTags(tags.Where(t => t.Type == TagType.DrivingPlanUnitBrivero), TagType.DrivingPlanTotalBrivero);
            var totalType4S = MergeTags(tags.Where(t => t.Type == TagType.DrivingPlanUnitDwh), TagType.DrivingPlanTotalDwh);

            var returnList = new List<Tag> { totalOnline, totalType2S, totalType4S };

            var totalAktor = MergeTags(tags.Where(tag => tag.Type == TagType.AktorPlan), TagType.TotalAktorplan);

            if (totalAktor != null)
            {
                totalAktor.ShowInChart = true;
                // The imbalance tags are built from the summed actor plan against the online
                // total, falling back to the Brivero plan total. They are added ahead of the actor
                // total itself.
                var balance = CreateImbalanceTags(totalAktor, totalOnline, totalType2S);
                returnList.AddRange(balance);
                returnList.Add(totalAktor);
            }

            if (tags.Any(tag => tag.Type == TagType.Fnrd1Up) || tags.Any(tag => tag.Type == TagType.Fnrd1Down))
            {
                // When one Fnrd1 direction is absent, AddTags returns totalOnline unchanged, so
                // the list then holds the online total a second time.
                var totalType2SBidUp = AddTags(totalOnline, tags.FirstOrDefault(tag => tag.Type == TagType.Fnrd1Up),
                    TagType.TotalBriveroPlanUpper);
                var totalType2SBidDown = AddTags(totalOnline,
                    tags.FirstOrDefault(tag => tag.Type == TagType.Fnrd1Down),
                    TagType.TotalBriveroPlanLower);
                // The type filter leaves out a tag that AddTags returned as the plain online
                // total, so only real band tags are summed. For example, online 100, Fnrd1Up 10
                // and Fnrd1Down 5 give upper 110, lower 95 and a combined value of 205.
                var totalType2SBid = MergeTags(
                    new List<Tag> { totalType2SBidUp, totalType2SBidDown }.Where(t => t.Type == TagType.TotalBriveroPlanUpper || t.Type == TagType.TotalBriveroPlanLower),
                    TagType.TotalUpperLowerBriveroPlan);

                returnList.AddRange(new List<Tag> { totalType2SBidUp, totalType2SBidDown, totalType2SBid });
            }

            return returnList;
        }

        /// <summary>
        /// Sums the readings of all given tags per timestamp, with timestamps kept in the order
        /// first seen. For example, unit A has 10 at 12:00, and unit B has 15 at 12:00 and 5 at
        /// 12:15. The result is 25 at 12:00 and 5 at 12:15. Empty input gives a tag with no
        /// readings and a MinValue update time.
        /// </summary>
        private Tag MergeTags(IEnumerable<Tag> onlineReadingTags, TagType totalType)
        {
            // The input is materialised once, because it is enumerated both by SelectMany and by
            // the LastUpdateUtc lookup below.
            var tags = onlineReadingTags as IList<Tag> ?? onlineReadingTags.ToList();

            var readings = new List<OnlineReading>(tags.SelectMany(tag => tag.TagData));

            var uniqueTimes =
                new List<DateTime>(readings.Select(data => data.TimestampUtc).Distinct());

            var returnData = new List<OnlineReading>();

            foreach (var timeStampUtc in uniqueTimes)
            {
                var uniqueValues =
                    readings.Where(data => data.TimestampUtc == timeStampUtc)
                        .Select(data => data.Value)
                        .ToList();
                returnData.Add(new OnlineReading
                {
                    Value = uniqueValues.Sum(),
                    TimestampUtc = timeStampUtc
                });
            }

            var totalTag = new Tag
            {
                TagData = returnData,
                Type = totalType,
                Name = totalType.ToString(),
                GuiName = _tagService.GetTagGuiName(totalType.ToString()),
                LastUpdateUtc = tags.Any() ? tags.Max(x => x.LastUpdateUtc) : DateTime.MinValue,
                ShowInChart = true,
                ShowInSelector = true,
                Load = false
            };

            return totalTag;
        }

        /// <summary>
        /// Uses only the base tag's timestamps. Readings of tagToAdd at other times are ignored,
        /// and a time it lacks adds 0. Fnrd1Up readings are added and Fnrd1Down readings are
        /// subtracted. A tagToAdd of any other type gives 0 at every timestamp.
        /// </summary>
        private Tag AddTags(Tag baseTag, Tag tagToAdd, TagType totalType)
        {
            if (tagToAdd == null)
            {
                return baseTag;
            }

            var uniqueTimes =
                new List<DateTime>(baseTag.TagData.Select(data => data.TimestampUtc).Distinct());

            var returnData = new List<OnlineReading>();

            foreach (var timeStampUtc in uniqueTimes)
            {
                double value = 0d;
                var baseTagUniques = baseTag.TagData.Where(data => data.TimestampUtc == timeStampUtc).Select(data => data.Value);
                var tagToAddUniques = tagToAdd.TagData.Where(data => data.TimestampUtc == timeStampUtc).Select(data => data.Value);

                if (tagToAdd.Type == TagType.Fnrd1Up)
                {
                    value = baseTagUniques.Sum() + tagToAddUniques.Sum();
                }
                else if (tagToAdd.Type == TagType.Fnrd1Down)
                {
                    value = baseTagUniques.Sum() - tagToAddUniques.Sum();
                }

                returnData.Add(new OnlineReading
                {
                    Value = value,
                    TimestampUtc = timeStampUtc
                });
            }

            var totalTag = new Tag
            {
                TagData = returnData,
                Type = totalType,
                Name = totalType.ToString(),
                GuiName = _tagService.GetTagGuiName(totalType.ToString()),
                LastUpdateUtc = DateTimeExtensions.DKLocalToUTC(DateTime.Now),
                ShowInChart = true,
                ShowInSelector = true,
                Load = false
            };

            return totalTag;
        }

        /// <summary>
        /// Returns an empty list when the actor plan has no readings. Otherwise it returns an up
        /// and a down imbalance tag over the Brivero plan total's timestamps, which are not
        /// de-duplicated here.
        /// </summary>
        private IEnumerable<Tag> CreateImbalanceTags(Tag aktorPlan, Tag totalOnline, Tag totalBriveroPlan)
        {
            var tags = new List<Tag>();
            if (aktorPlan.TagData.Any())
            {
                var uniqueTimes =
                    new List<DateTime>(totalBriveroPlan.TagData.Select(data => data.TimestampUtc));

                var returnDataTop = new List<OnlineReading>();
                var returnDataBottom = new List<OnlineReading>();

                foreach (var timeStampUtc in uniqueTimes)
                {
                    var spot = aktorPlan.TagData.FirstOrDefault(data => data.TimestampUtc == timeStampUtc);
                    // The online total is preferred, and the Brivero plan total fills in any
                    // timestamp that the online total lacks. A timestamp missing from both, or
                    // from the actor plan, produces no reading.
                    var online = totalOnline.TagData.FirstOrDefault(data => data.TimestampUtc == timeStampUtc) ?? totalBriveroPlan.TagData.FirstOrDefault(data => data.TimestampUtc == timeStampUtc);

                    if (spot != null && online != null)
                    {
                        // The difference is split by sign. For example, actor 80 against online 95
                        // gives -15, so the up tag gets 0 and the down tag gets -15.
                        var diff = spot.Value - online.Value;
                        returnDataTop.Add(new OnlineReading
                        {
                            TimestampUtc = timeStampUtc,
                            Value = Math.Max(0, diff)
                        });

                        returnDataBottom.Add(new OnlineReading
                        {
                            TimestampUtc = timeStampUtc,
                            Value = Math.Min(0, diff)
                        });
                    }
                }

                tags = new List<Tag>
                {
                    new Tag
                    {
                        Type = TagType.TotalImbalanceUp,
                        TagData = returnDataTop,
                        Name = TagType.TotalImbalanceUp.ToString(),
                        GuiName = _tagService.GetTagGuiName(TagType.TotalImbalanceUp.ToString()),
                        LastUpdateUtc = totalBriveroPlan.LastUpdateUtc,
                        ShowInChart = true,
                        ShowInSelector = true,
                        Load = false
                    },
                    new Tag
                    {
                        Type = TagType.TotalImbalanceDown,
                        TagData = returnDataBottom,
                        Name = TagType.TotalImbalanceDown.ToString(),
                        GuiName = _tagService.GetTagGuiName(TagType.TotalImbalanceDown.ToString()),
                        LastUpdateUtc = totalBriveroPlan.LastUpdateUtc,
                        ShowInChart = true,
                        ShowInSelector = true,
                        Load = false
                    }
                };
            }
            return tags;
        }

        /// <summary>
        /// IsLiteral selects only const fields, not static readonly ones. GetValue is called with
        /// null because the fields are static, and each constant's ToString value becomes one tag
        /// name.
        /// </summary>
        private static List<string> GetTagsFromString(IReflect type)
        {
            var list = new List<string>();
            var flags = BindingFlags.Static | BindingFlags.Public;

            var fields = type.GetFields(flags).Where(f => f.IsLiteral);
            foreach (var field in fields)
            {
                var value = field.GetValue(null).ToString();
                list.Add(value);
            }

            return list;
        }
    }
}
