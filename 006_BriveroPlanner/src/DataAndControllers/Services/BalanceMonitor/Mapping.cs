/*
 * Turns raw planning data into display models: tag time series become online readings, grid rows
 * and PQ points, and accepted PBAS blocks plus price data become hourly grid rows. The series
 * overload of MapTags fills each tag's readings, expands hourly input to 5-minute steps and, for
 * regulation tags, filters by sign and averages back to hourly values. MaptagToGridModel and
 * MapTagToPqPoints then look up readings by exact timestamp. MapPbasDataToGridModel walks a UTC
 * hour range and sums block volumes per market group, using the two static market-type lists.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;
using System;
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers.Services.BalanceMonitor
{
    /// <summary>
    /// Holds no instance state, so one instance can serve any number of calls; the only shared data
    /// are the static market-type lists at the end.
    /// </summary>
    public class Mapping
    {
        /// <summary>
        /// Produces one ZALTAZATag per input tag, in input order, carrying only the tag name;
        /// duplicate names give duplicate entries.
        /// </summary>
        public List<ZALTAZATag> MapTags(IEnumerable<Tag> tags)
        {
            var zaltazaTags = new List<ZALTAZATag>();
            foreach (var tag in tags)
            {
                var zaltazaTag = new ZALTAZATag() { TagName = tag.Name };
                zaltazaTags.Add(zaltazaTag);
            }

            return zaltazaTags;
        }

        /// <summary>
        ///     Maps the tags.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="tags">The tags.</param>
        /// <param name="exchangeRate">[optional] Exchange rate, will be applied to all tags if specified</param>
        /// <returns></returns>
        public List<Tag> MapTags(IList<DWHTimeSeries> series, IEnumerable<Tag> tags, double exchangeRate = 0.0d)
        {
            // Returns the same Tag instances it was given, changed in place, including tags for
            // which no series data matched.
            var res = new List<Tag>();

            foreach (var tag in tags)
            {
                // Matching is by exact TagName; a tag with no matching rows keeps its existing
                // TagData and LastUpdateUtc.
                var currentTagData = series.Where(s => s.TagName == tag.Name).ToList();
                if (currentTagData.Any())
                {
                    // LINQ sorts null before any value in ascending order, so descending puts
                    // nulls last; First yields null only when every SourceDateTimeUTC is null, and
                    // then default(DateTime) is stored.
                    tag.LastUpdateUtc = currentTagData.OrderByDescending(t => t.SourceDateTimeUTC).First().SourceDateTimeUTC ??
                                        default;
                    foreach (var currentTag in currentTagData)
                    {
                        // The sign flip for SpotPlan happens before the exchange rate, so a
                        // SpotPlan value of 10 with rate 2 becomes -20.
                        var correctValue = ConvertNegativeTagValue(tag.Type, currentTag.Value);

                        // 0.0 is the marker for "no rate", so a real rate of zero cannot be
                        // applied; with rate 7.45 a value of 10 becomes 74.5.
                        if (!exchangeRate.Equals(0.0d))
                        {
                            // Apply exchange rate if provided
                            correctValue *= exchangeRate;
                        }

                        var reading = new OnlineReading { Value = correctValue, TimestampUtc = currentTag.DateTimeUTC };
                        // New readings are appended to whatever TagData already holds, so mapping
                        // the same tag object twice doubles its readings.
                        tag.TagData.Add(reading);
                    }

                    // Make sure values that we receive hour by hour are expanded to 5 min resolution
                    tag.TagData = ConvertToFiveMinResolution(tag.TagData);

                    // Regulation tags go through the 5-minute expansion first and are then
                    // filtered by sign and averaged per hour; an hourly value v becomes 12 copies
                    // summing to 12v, and dividing by 12 gives v back.
                    if (tag.Type == TagType.RegUp || tag.Type == TagType.RegDown)
                    {
                        tag.TagData = SortRegData(tag.TagData, tag.Type);
                        tag.TagData = ConvertRegTagToHour(tag.TagData).ToList();
                    }
                }

                res.Add(tag);
            }

            return res;
        }

        /// <summary>
        ///     Maps the zaltaza series.
        /// </summary>
        /// <param name="zaltazaSeries">The zaltaza series.</param>
        /// <param name="exchangeRate">[optional] Exchange rate, will be applied to all tags if specified</param>
        /// <returns></returns>
        public List<OnlineReading> MapZaltazaSeries(IEnumerable<ZALTAZATimeSeries> zaltazaSeries, double exchangeRate = 0.0d)
        {
            var readings = new List<OnlineReading>();

            // Keeps input order and, unlike the series MapTags, flips no SpotPlan signs and does
            // no resolution conversion.
            foreach (var ht in zaltazaSeries)
            {
                var correctValue = ht.Value;

                if (!exchangeRate.Equals(0.0d))
                {
                    // Apply exchange rate if provided
                    correctValue = ht.Value * exchangeRate;
                }

                var reading = new OnlineReading { Value = correctValue, TimestampUtc = ht.DateTimeUTC };
                readings.Add(reading);
            }

            return readings;
        }

        /// <summary>
        ///     Maptags to grid model.
        /// </summary>
        /// <param name="tags">The tags.</param>
        /// <returns></returns>
        public List<GridModel> MaptagToGridModel(IEnumerable<Tag> tags)
        {
            var gridModel = new List<GridModel>();

            var tagModels = tags.Where(tag => tag.Type != TagType.Unknown).ToList();
            // Distinct keeps first-seen order, so rows follow the order of the tags' data rather
            // than time order.
            var hours = tagModels.SelectMany(tag => tag.TagData).Select(data => data.TimestampUtc).Distinct().ToList();
            // Only the minute is checked, so a timestamp such as 10:00:30 still counts as an hour
            // row; 5-minute readings in between are ignored.
            hours = hours.Where(t => t.Minute == 0).ToList();


            foreach (var hour in hours)
            {
                // Each lookup takes the first reading at exactly this timestamp from all tags of
                // that type combined; a type with no reading at this hour gives null.
                var spotPlan = tagModels.Where(tag => tag.Type == TagType.SpotPlan).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var pricePrognoses = tagModels.Where(tag => tag.Type == TagType.PricePrognoses).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var spotPricePrognoses = tagModels.Where(tag => tag.Type == TagType.SpotPrice).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var aktorPlan = tagModels.Where(tag => tag.Type == TagType.AktorPlan).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var intradayUp = tagModels.Where(tag => tag.Type == TagType.IntradayUp).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var intradayDown = tagModels.Where(tag => tag.Type == TagType.IntradayDown).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var fnrd1 = tagModels.Where(tag => tag.Type == TagType.FnrD1).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var fnrd2 = tagModels.Where(tag => tag.Type == TagType.FnrD2).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var fdrd1 = tagModels.Where(tag => tag.Type == TagType.FdrD1).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var fdrd2 = tagModels.Where(tag => tag.Type == TagType.Fdrd2).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);

                var priUp = tagModels.Where(tag => tag.Type == TagType.PriUp).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var priDown = tagModels.Where(tag => tag.Type == TagType.PriDown).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);

                var regUp = tagModels.Where(tag => tag.Type == TagType.RegUp).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);
                var regDown = tagModels.Where(tag => tag.Type == TagType.RegDown).SelectMany(tag => tag.TagData).FirstOrDefault(data => data.TimestampUtc == hour);


                var hourDk = hour.UTCToDKLocal();

                // A missing intraday reading counts as 0 and signs are dropped, so up -3 and down
                // 5 give 3 - 5 = -2; the result is never null.
                double? balance = ( Math.Abs(intradayUp?.Value ?? 0) ) - (Math.Abs(intradayDown?.Value ?? 0));



                // Other missing readings reach the GridModel as null values.
                var grid = new GridModel(hourDk, aktorPlan?.Value, balance, spotPlan?.Value,
                    fnrd1?.Value, fnrd2?.Value, fdrd1?.Value, fdrd2?.Value, regUp?.Value,
                    regDown?.Value, priUp?.Value, priDown?.Value, pricePrognoses?.Value,
                    spotPricePrognoses?.Value);
                gridModel.Add(grid);
            }

            return gridModel;
        }

        public List<GridModel> MapPbasDataToGridModel(IEnumerable<Block> blocks,
            IList<Brivero.Planner.PBASServer.PriceData> priceData, DateTime fromUtc, DateTime toUtc, Currency currency)
        {
            var gridModel = new List<GridModel>();

            // Only accepted blocks take part; every later sum in the loop works on this filtered
            // list.
            var bids = blocks.Where(bid => bid.Status == Status.Accepted).ToList();

            // The end is exclusive and steps keep any minute offset of fromUtc; with fromUtc not
            // before toUtc the result is empty.
            for (var hourUtc = fromUtc; hourUtc < toUtc; hourUtc = hourUtc.AddHours(1.0d))
            {
                // Blocks that span the whole hour: a block from 10:00 to 13:00 counts for 10:00,
                // 11:00 and 12:00.
                var bidsForHour = bids
                    .Where(b => b.FromUtc <= hourUtc && b.ToUtc >= hourUtc.AddHours(1d)).ToList();

                // Blocks lying inside the hour, the opposite test: a block from 11:15 to 11:30 is
                // in this set for 11:00 but not in bidsForHour; a block exactly 11:00 to 12:00 is
                // in both.
                var accepedBidsForHourAktor = bids.Where(b =>
                {
                    if (b.FromUtc >= hourUtc && b.ToUtc <= hourUtc.AddHours(1.0d))
                        if (b.MarketType == MarketType.ManuelReserve || b.MarketType == MarketType.mFRREnergy15)
                            return b.Status == Status.Accepted;
                    return false;
                }).ToList();

                // Net spot volume is selling minus buying Mw over every type in _spotMarketTypes.
                var spot = GetMwhSumForMarkets(bidsForHour, _spotMarketTypes, MarketDirection.Selling);
                var spotBuy = GetMwhSumForMarkets(bidsForHour, _spotMarketTypes, MarketDirection.Buying);
                var spotBalance = spot - spotBuy;

                // No direction filter, so selling and buying FDR volumes are added together.
                var fdrD1 = GetMwhSumForMarkets(bidsForHour, new List<MarketType> {MarketType.FDRD1});
                var fdrD2 = GetMwhSumForMarkets(bidsForHour, new List<MarketType> {MarketType.FDRD2});

                // fuBuy sums selling blocks and fuSell sums buying blocks, so fuBalance is selling
                // minus buying.
                var fuBuy = GetMwhSumForMarkets(bidsForHour, _intradayMarketTypes, MarketDirection.Selling);
                var fuSell = GetMwhSumForMarkets(bidsForHour, _intradayMarketTypes, MarketDirection.Buying);
                var fuBalance = fuBuy - fuSell;

                // Unlike the other figures, these use the activated MWh of the blocks inside the
                // hour, split by direction.
                var priUp = GetRegMWhForHour(accepedBidsForHourAktor.Where(b => b.Direction == MarketDirection.Selling).ToList());
                var priDown =
                    GetRegMWhForHour(accepedBidsForHourAktor.Where(b => b.Direction == MarketDirection.Buying).ToList());

                // Both stay 0 when no selling block of that market covers the hour.
                decimal fnrD1sell = 0, fnrD2sell = 0;
                if (bidsForHour.Any(block =>
                    block.MarketType == MarketType.FNRD1 && block.Direction == MarketDirection.Selling))
                    fnrD1sell = GetMwhSumForMarkets(bidsForHour, new List<MarketType> {MarketType.FNRD1},
                        MarketDirection.Selling);

                if (bidsForHour.Any(block =>
                    block.MarketType == MarketType.FNRD2 && block.Direction == MarketDirection.Selling))
                    fnrD2sell = GetMwhSumForMarkets(bidsForHour, new List<MarketType> {MarketType.FNRD2},
                        MarketDirection.Selling);

                // Covering ManuelReserve blocks add their Mw per direction.
                var regUp = bidsForHour.Where(block =>
                        block.MarketType == MarketType.ManuelReserve && block.Direction == MarketDirection.Selling)
                    .Sum(block => block.Mw);

                var regDown = bidsForHour.Where(block =>
                        block.MarketType == MarketType.ManuelReserve && block.Direction == MarketDirection.Buying)
                    .Sum(block => block.Mw);

                // The two bounds together require ForecastHourUTC to equal hourUtc exactly.
                var spotPrice = priceData.FirstOrDefault(p =>
                    p.ForecastHourUTC >= hourUtc && p.ForecastHourUTC <= hourUtc &&
                    p.PriceType == "Forecast");
                // A "SpotPrice" row wins; "PreliminarySpot" is used only when none exists for the
                // hour.
                var spotPriceEdited = priceData.FirstOrDefault(p =>
                                        p.ForecastHourUTC >= hourUtc &&
                                        p.ForecastHourUTC <= hourUtc && p.PriceType == "SpotPrice") ??
                                    priceData.FirstOrDefault(p =>
                                        p.ForecastHourUTC >= hourUtc &&
                                        p.ForecastHourUTC <= hourUtc && p.PriceType == "PreliminarySpot");

                var hourDk = hourUtc.UTCToDKLocal();

                // A missing price becomes 0 here, unlike the nulls in MaptagToGridModel.
                var grid = new GridModel(hourDk, spotBalance, fuBalance, spotBalance, fnrD1sell, fnrD2sell, fdrD1,
                    fdrD2, priUp, priDown, regUp, regDown, spotPrice?.PriceDKK ?? 0, spotPriceEdited?.PriceDKK ?? 0);
                // Runs after construction, adding the net intraday volume (selling minus buying)
                // on top of the value the constructor stored.
                grid.AktorPlan = grid.AktorPlan + fuBuy - fuSell;

                gridModel.Add(grid);
            }

            return gridModel;
        }

        /// <summary>
        /// Any other tag type yields an empty list; readings of exactly 0 are dropped for both
        /// RegUp and RegDown.
        /// </summary>
        public List<OnlineReading> SortRegData(IList<OnlineReading> data, TagType type)
        {
            var sortedData = new List<OnlineReading>();

            if (type == TagType.RegUp)
            {
                sortedData = data.Where(d => d.Value > 0).ToList();
            }
            else if (type == TagType.RegDown)
            {
                var negativeReadings = data.Where(d => d.Value < 0).ToList();

                foreach (var reading in negativeReadings)
                {
                    // Changes the original reading objects, so the caller's list also sees the
                    // positive values.
                    reading.Value = Math.Abs(reading.Value);
                    sortedData.Add(reading);
                }
            }

            return sortedData;
        }

        private decimal GetMwhSumForMarkets(IList<Block> bids, IList<MarketType> marketsTypes,
            MarketDirection? direction = null)
        {
            // An empty market list gives 0 without touching the blocks.
            if (!marketsTypes.Any())
                return 0;

            decimal marketSum = 0;

            var bidsCandidates = bids.Where(b => marketsTypes.Contains(b.MarketType));
            // A null direction means both directions are summed.
            if (direction != null)
                bidsCandidates = bidsCandidates.Where(b => b.Direction == direction);

            marketSum = bidsCandidates.Sum(b => b.Mw);

            return marketSum;
        }

        /// <summary>
        /// Each block's ActivatedMwh is rounded to two decimals before summing, and blocks without
        /// a value are skipped; decimal.Round rounds halves to even, so 1.005 adds 1.00 and 1.015
        /// adds 1.02.
        /// </summary>
        private decimal GetRegMWhForHour(IEnumerable<Block> regPlan)
        {
            decimal regMwh = 0.0M;

            foreach (var plan in regPlan)
            {
                if (plan.ActivatedMwh != null)
                    regMwh += decimal.Round(plan.ActivatedMwh.Value, 2);
            }

            return regMwh;
        }

        public List<PqPoint> MapTagToPqPoints(IEnumerable<Tag> tags)
        {
            var pqPoints = new List<PqPoint>();
            // Only power and heat reading tags are used; timestamps keep first-seen order.
            var tagModels = tags.Where(tag => tag.Type == TagType.OnlinePowerReading || tag.Type == TagType.OnlineHeatReading).ToList();
            var hours = tagModels.SelectMany(tag => tag.TagData).Select(data => data.TimestampUtc).Distinct().ToList();
            var powerData = tagModels.Where(tag => tag.Type == TagType.OnlinePowerReading).SelectMany(tag => tag.TagData).ToList();
            var heatData = tagModels.Where(tag => tag.Type == TagType.OnlineHeatReading).SelectMany(tag => tag.TagData).ToList();
            foreach (var timeStampUtc in hours)
            {
                var power = powerData.FirstOrDefault(reading => reading.TimestampUtc == timeStampUtc);
                var heat = heatData.FirstOrDefault(reading => reading.TimestampUtc == timeStampUtc);
                // A timestamp gets a point only when both a power and a heat reading exist for it
                // exactly.
                if (power != null && heat != null)
                {
                    // Every point gets this fixed maximum; the power reading is stored as the
                    // minimum.
                    const double PowerMaxCanStartUp = 15.0d;
                    var point = new PqPoint {TimeStampUtc = timeStampUtc, Heat = heat.Value, PowerMin = power.Value, PowerMax = PowerMaxCanStartUp};
                    pqPoints.Add(point);
                }
            }

            return pqPoints;
        }

        /// <summary>
        ///     Convert series with hour resolution to a 5 min resolutions
        /// </summary>
        /// <param name="onlineData"></param>
        /// <returns></returns>
        public List<OnlineReading> ConvertToFiveMinResolution(IList<OnlineReading> onlineData)
        {
            // Returns a new list even when no expansion is needed, so callers may replace TagData
            // with it.
            var result = onlineData.ToList();
            if (IsHourResolution(onlineData))
            {
                var tempResult = new List<OnlineReading>();

                foreach (var reading in onlineData)
                {
                    var startDate = reading.TimestampUtc;
                    // Each reading becomes 12 readings five minutes apart with the same value:
                    // 10:00 with value 4 gives 10:00, 10:05 … 10:55, all 4.
                    while (startDate < reading.TimestampUtc.AddHours(1d))
                    {
                        var extendedData = new OnlineReading { TimestampUtc = startDate, Value = reading.Value };
                        tempResult.Add(extendedData);
                        startDate = startDate.AddMinutes(5);
                    }
                }

                result = tempResult;
            }

            return result;
        }

        /// <summary>
        /// Judged only from the two latest timestamps, in any input order.
        /// </summary>
        private static bool IsHourResolution(IList<OnlineReading> onlineData)
        {
            var isHourResolution = false;
            // Two or fewer readings are never treated as hourly, so such series stay unexpanded.
            if (onlineData.Count > 2)
            {
                var sortedReversed = onlineData.OrderByDescending(d => d.TimestampUtc).ToArray();
                var lastValue = sortedReversed[0].TimestampUtc;
                var prevValue = sortedReversed[1].TimestampUtc;

                var diffInHours = lastValue.Subtract(prevValue).TotalHours;
                // 12:00 after 11:00 gives 1.0 and counts as hourly; 12:00 after 11:55 gives about
                // 0.083 and does not; equal latest timestamps give 0.
                isHourResolution = diffInHours >= 1;
            }

            return isHourResolution;
        }

        //Convert all SpotPlan (and later for example InAndOutFromConsumption) tagvalues to negative values.
        //This is to make the online charts more realistic (because they show content "inside" the PSF
        private static double ConvertNegativeTagValue(TagType type, double tagValue)
        {
            var resultValue = tagValue;
            // Every other type passes through unchanged.
            if (type == TagType.SpotPlan)
            {
                resultValue = tagValue * -1;
            }

            return resultValue;
        }

        private List<OnlineReading> ConvertRegTagToHour(IList<OnlineReading> data)
        {
            var readings = new List<OnlineReading>();
            // Null or empty input gives an empty list.
            if (data != null && data.Any())
            {
                // The loop runs from the hour bound at or before the earliest reading to the
                // Ceiling bound of the latest, end included.
                var start = data.Min(d => d.TimestampUtc).Floor(DateTimeResolution.Hour);
                var end = data.Max(d => d.TimestampUtc).Ceiling(DateTimeResolution.Hour);
                var onlineData = data.ToList();

                // When end lies after the last reading, that hour has no readings and yields a 0
                // reading.
                for (var hourUtc = start; hourUtc <= end; hourUtc = hourUtc.AddHours(1d))
                {
                    var filteredData = onlineData.Where(d => d.TimestampUtc >= hourUtc && d.TimestampUtc < hourUtc.AddHours(1d)).ToList();
                    // Dividing by 12 assumes twelve 5-minute slots: 12 readings of 6 give 72/12 =
                    // 6, but only 6 readings of 6 give 36/12 = 3.
                    var value = (filteredData.Sum(x => x.Value)) / 12;
                    // Math.Round rounds halves to even, so 2.125 becomes 2.12.
                    var reading = new OnlineReading { Value = Math.Round(value,2), TimestampUtc = hourUtc };
                    readings.Add(reading);
                }
            }
            return readings;
        }

        #region Market classifications
           

        /// <summary>
        /// Market types whose covering blocks make up the net spot volume in
        /// MapPbasDataToGridModel.
        /// </summary>
        static readonly IList<MarketType> _spotMarketTypes = new List<MarketType> {
            MarketType.Spot,
            MarketType.Spot15M,
            MarketType.Hour,
            MarketType.PriceDependentDAH30,
            MarketType.PriceDependentDAH15,
            MarketType.Block,
            MarketType.BlockDAH15MResolution,
        };

        /// <summary>
        /// Market types whose covering blocks make up the net intraday volume, which is also added
        /// to AktorPlan.
        /// </summary>
        static readonly IList<MarketType> _intradayMarketTypes = new List<MarketType> {
            MarketType.IntradayActivation,
            MarketType.Intraday15Activation,
            MarketType.IntradayActivationBEB
        };
        #endregion

    }

}
