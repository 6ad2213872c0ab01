using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.BidApi.Dto.V1;
using Brivero.Chp.CHPEnums;
using Brivero.Pbas.CommonApi.Dto;
using Brivero.Planner.DAL.API.Mappers;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.PBASServer;
using CHPUtils;
using HeatPlanningApi.DTOs.V1;
using PBASTypes;
using Xunit;
using BidStatus = Brivero.BidApi.Dto.V1.Enums.Status;
using BidType = Brivero.Chp.CHPEnums.BidType;
using Currency = Brivero.Chp.CHPEnums.Currency;
using GasPriceSource = Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource;
using HeatBlockType = HeatPlanningApi.DTOs.V1.Enums.HeatBlockType;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // The rules the jobs rest on: mappings to and from the servers' types, the calculations and
    // the time rules of bids.
    [Collection("Planner")]
    public class RuleTests
    {
        private readonly PlannerFixture _fx;

        public RuleTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        private static readonly DateTime Day = PlannerFixture.Day(2);

        private Block NewBlock(MarketType market, int fromHour, int toHour, decimal mw = 5, decimal price = 50, int unitId = 1011) =>
            new Block
            {
                PowerUnit = _fx.Unit(unitId), Unit = _fx.Unit(unitId), PowerUnitId = unitId, MarketType = market, Status = Status.Created,
                FromLocal = Day.AddHours(fromHour), ToLocal = Day.AddHours(toHour), Mw = mw, Price = price, Direction = MarketDirection.Up,
                Currency = Currency.DKK, Dirty = true,
            };

        private DayPlanPackage NewPlan(params Block[] blocks)
        {
            var plan = new DayPlanPackage(_fx.Plant(101), Day.DKLocalToUTC(), Day.AddDays(2).DKLocalToUTC(), false, true);
            foreach (var b in blocks) plan.Plans.Add(b);
            return plan;
        }

        // Bid statuses: planning -> bid API -> planning, and planning -> plan block (PBAS) -> planning.
        [Theory]
        [InlineData(Status.Created, BidStatus.Created)]
        [InlineData(Status.Accepted, BidStatus.Accepted)]
        [InlineData(Status.Rejected, BidStatus.Rejected)]
        [InlineData(Status.Dependant, BidStatus.Dependant)]
        public void StatusMapping_RoundTrips(Status status, BidStatus bidStatus)
        {
            Assert.Equal(bidStatus, StatusMapping.Map(status));
            Assert.Equal(status, StatusMapping.Map(bidStatus));
            Assert.Equal(status, StatusMapping.MapPlanBlockStatusToStatus(StatusMapping.MapStatusToPlanBlockStatus(status)));
        }

        // A unit's markets travel as market ids (PBAS) and bid types (master data, bid API); each
        // market must come back as itself along both ways.
        [Theory]
        [InlineData(MarketType.Spot, BidType.Spot)]
        [InlineData(MarketType.Block, BidType.Block)]
        [InlineData(MarketType.FNRD1, BidType.FNRD1)]
        [InlineData(MarketType.IntradayBEB, BidType.IntraDayBEB)]
        [InlineData(MarketType.MRLMVVAvailabilityBid, BidType.MRLMVVAvailabilityBid)]
        [InlineData(MarketType.aFRRCapacity15, BidType.aFRRCapacity15)]
        public void MarketMapping_RoundTrips(MarketType market, BidType bidType)
        {
            Assert.Equal(bidType, market.MapMarketTypeToBidType());
            Assert.Equal(market, bidType.MapBidTypeToMarketType());

            var unitMarkets = MarketMapping.MapUnitMarkets(new List<Market> { new Market { MarketId = (int)market, MaxBlocksPrDay = 3 } });
            Assert.Equal(bidType, unitMarkets.Single().BidType);
            var back = MarketMapping.MapUnitV1Markets(unitMarkets).Single();
            Assert.Equal(((int)market, 3), (back.MarketId, back.MaxBlocksPrDay));
        }

        [Theory]
        [InlineData(PBASTypes.Currency.DKK, Currency.DKK, "DKK")]
        [InlineData(PBASTypes.Currency.EUR, Currency.EUR, "EUR")]
        [InlineData(PBASTypes.Currency.GBP, Currency.GBP, "GBP")]
        [InlineData(PBASTypes.Currency.SEK, Currency.SEK, "SEK")]
        public void CurrencyMapping_RoundTrips(PBASTypes.Currency pbas, Currency chp, string code)
        {
            Assert.Equal(chp, pbas.ToChpEnum());
            Assert.Equal(pbas, chp.ToPbasServerEnum());
            Assert.Equal(code, chp.ToPBASString());
        }

        [Theory]
        [InlineData(GeoID.DK1, GeoId.DK1)]
        [InlineData(GeoID.DK2, GeoId.DK2)]
        [InlineData(GeoID.SE3, GeoId.SE3)]
        [InlineData(GeoID.SE4, GeoId.SE4)]
        [InlineData(GeoID.GB, GeoId.GB)]
        [InlineData(GeoID.NL, GeoId.NL)]
        public void GeoIdMapping_RoundTrips(GeoID pbas, GeoId chp)
        {
            Assert.Equal(chp, GeoIdMapping.Map(pbas));
            Assert.Equal(pbas, GeoIdMapping.Map(chp));
        }

        // Unit types of the master data (Puma) and the planner's unit type ids, both ways.
        [Theory]
        [InlineData(Puma.Api.Dto.V4.UnitType.GENERATORSTEAM)]
        [InlineData(Puma.Api.Dto.V4.UnitType.GENERATORGAS)]
        [InlineData(Puma.Api.Dto.V4.UnitType.ELECTRICBOILER)]
        [InlineData(Puma.Api.Dto.V4.UnitType.HEATPUMPOPEN2WATER)]
        [InlineData(Puma.Api.Dto.V4.UnitType.EXTRACTION)]
        [InlineData(Puma.Api.Dto.V4.UnitType.TANKWATER)]
        [InlineData(Puma.Api.Dto.V4.UnitType.TANKHEATING)]
        [InlineData(Puma.Api.Dto.V4.UnitType.TANKCOOLING)]
        public void UnitTypeMapping_RoundTrips(Puma.Api.Dto.V4.UnitType type)
        {
            Assert.Equal(type, UnitTypeMapping.MapToPuma(UnitTypeMapping.MapFromPuma(type)));
        }

        // The tank charts take a tank unit's kind from its unit type and its size from its MaxMw.
        [Theory]
        [InlineData(PowerUnitTypes.Tank, TankType.AccuTank)]
        [InlineData(PowerUnitTypes.HEATINGTANK, TankType.HEATING)]
        [InlineData(PowerUnitTypes.COOLINGTANK, TankType.WATER)]
        public void TankMapping_KindAndSizeOfATankUnit(PowerUnitTypes type, TankType expected)
        {
            var unit = new Unit { Id = Guid.NewGuid(), MaxMw = 60, UnitType = new UnitType { id = (int)type } };

            var tank = new TankMapping().MapToTank(unit);

            Assert.Equal((unit.Id, expected, 60d), (tank.Id, tank.Type, tank.UpperLimit));
        }

        // The save sends each bid's price in its market's currency.
        [Theory]
        [InlineData(MarketType.Spot, GeoId.DK1, Currency.DKK)]
        [InlineData(MarketType.Intraday, GeoId.SE, Currency.SEK)]
        [InlineData(MarketType.Spot, GeoId.DE, Currency.EUR)]
        [InlineData(MarketType.Spot, GeoId.FI, Currency.EUR)]
        [InlineData(MarketType.FNRD1, GeoId.DE, Currency.DKK)]
        [InlineData(MarketType.STOR, GeoId.DK1, Currency.EUR)]
        public void MarketDefaultCurrency_FollowsMarketAndArea(MarketType market, GeoId geo, Currency expected)
        {
            Assert.Equal(expected, new CurrencyConverter(Brivero.Planner.DAL.PbasServerDao.Instance).GetMarketDefaultCurrency(market, geo));
        }

        // Blocks -> bid API -> blocks: a bid keeps its data, and an MRL availability bid travels
        // with its energy price as a second bid that is folded back on reading.
        [Theory]
        [InlineData(MarketType.Spot, 2)]
        [InlineData(MarketType.MRLAvailabilityBid, 3)]
        public void BidMapping_RoundTrips(MarketType market, int hours)
        {
            var block = NewBlock(market, 8, 8 + hours, 4.5m, 75);
            block.MrlSrlEnergyPrice = 900;

            var bids = BidMapping.Map(new[] { block });
            Assert.Equal(market == MarketType.MRLAvailabilityBid ? new[] { 75d, 900d } : new[] { 75d }, bids.Select(b => b.Price));
            var back = BidMapping.Map(bids).Single();

            Assert.Equal((market, block.FromUtc, block.ToUtc, 4.5m, 75m, Status.Created, MarketDirection.Up, 1011, block.Guid),
                (back.MarketType, back.FromUtc, back.ToUtc, back.Mw, back.Price, back.Status, back.Direction, back.PowerUnitId, back.Guid));
            Assert.Equal(market == MarketType.MRLAvailabilityBid ? 900m : 0m, back.MrlSrlEnergyPrice);
        }

        // Activations on a bid: FCR-type (FNR) and spot bids keep them on the bid itself, day-ahead
        // activation bids get an accepted activation block of their own.
        [Theory]
        [InlineData(BidType.FNRD1, 1, null)]
        [InlineData(BidType.Spot, 1, null)]
        [InlineData(BidType.DayAheadActivationUpBid, 2, MarketType.IntradayActivation)]
        public void BidMapping_Activations(BidType bidType, int blocks, MarketType? activationMarket)
        {
            var from = Day.AddHours(10).DKLocalToUTC();
            var bid = new AssetBidV1
            {
                Id = Guid.NewGuid(), BidType = new BidTypeV1 { Id = (int)bidType, Name = bidType }, FromUtc = from, ToUtc = from.AddHours(1),
                TotalQuantityMw = 4, Price = 60, Status = BidStatus.Created, Assets = new[] { new Asset { Id = _fx.Unit(1011).Id, QuantityMw = 4 } },
            };
            bid.Activations.Add(new AssetActivationV1 { ID = Guid.NewGuid(), FromUTC = from, ToUTC = from.AddMinutes(15), QuantityMW = 8, Price = 300 });

            var mapped = BidMapping.Map(new[] { bid });

            Assert.Equal(blocks, mapped.Count);
            Assert.Equal(2m, mapped.Last().ActivatedMwh);
            if (activationMarket.HasValue)
                Assert.Equal((activationMarket.Value, Status.Accepted, 300m, 8m), (mapped[0].MarketType, mapped[0].Status, mapped[0].Price, mapped[0].Mw));
        }

        // Heat plan read and saved again: a heat block of a unit that is not loaded goes back with
        // its unit's id.
        [Fact]
        public void HeatBlockMapping_UnitNotLoaded_RoundTrips()
        {
            var from = Day.AddHours(6).DKLocalToUTC();
            var heatBlock = new HeatBlock
            {
                Id = Guid.NewGuid(), UnitId = Guid.NewGuid(), BlockType = HeatBlockType.HeatProduction, FromUtc = from, ToUtc = from.AddHours(2),
                InsertedBy = "planner", InsertedUtc = from, Mw = 3,
            };

            var back = HeatBlockMapper.Map(HeatBlockMapper.Map(heatBlock));

            Assert.Equal((heatBlock.Id, heatBlock.UnitId), (back.Id, back.UnitId));
        }

        // Comments read and saved again: a comment on the plant itself, not on a unit, goes back
        // with its asset id.
        [Fact]
        public void CommentMapping_PlantComment_RoundTrips()
        {
            var from = Day.AddHours(6).DKLocalToUTC();
            var comment = new CommentV1
            {
                Id = Guid.NewGuid(), AssetId = _fx.Plant(101).Id, FromUtc = from, ToUtc = from.AddHours(2), Text = "Boiler service",
                CreatedBy = "planner", CreatedUtc = from,
            };

            var back = CommonApiMapping.MapCommentV1(CommonApiMapping.MapToBlock(comment));

            Assert.Equal((comment.Id, comment.AssetId, comment.Text), (back.Id, back.AssetId, back.Text));
        }

        // Reserve earnings of the day summary: availability at its price per MW and hour, FNR at
        // half its bid price per MW and hour; only accepted bids earn.
        [Theory]
        [InlineData(MarketType.ManuelReserveAvailable, Status.Accepted, 30, 1200)]
        [InlineData(MarketType.ManuelReserveAvailable, Status.Created, 30, 0)]
        [InlineData(MarketType.PreliminaryReserve, Status.Accepted, 30, 1200)]
        [InlineData(MarketType.FNRD1, Status.Accepted, null, 1000)]
        public void ReserveEarnings_PerMarket(MarketType market, Status status, int? activationPrice, double expected)
        {
            var block = NewBlock(market, 10, 18, 5, 50);
            block.Status = status;
            block.ActivationPrice = activationPrice;
            var plans = new List<Block> { block };
            DateTime from = Day.DKLocalToUTC(), to = Day.AddDays(1).DKLocalToUTC();

            Assert.Equal(expected, PlanCalculator.GetAvbEarning(from, to, plans) + PlanCalculator.GetFrqPowerEarning(from, to, plans), 6);
        }

        // Hourly and quarter-hour markets are cut into pieces at their period boundaries.
        [Theory]
        [InlineData(MarketType.Spot, "10:30", "13:00", "10:30-11:00 11:00-12:00 12:00-13:00")]
        [InlineData(MarketType.Spot15M, "10:30", "11:00", "10:30-10:45 10:45-11:00")]
        [InlineData(MarketType.mFRREnergy15, "10:00", "10:40", "10:00-10:15 10:15-10:30 10:30-10:40")]
        [InlineData(MarketType.Block, "10:30", "13:00", "10:30-13:00")]
        public void SplitHourMarket_CutsAtPeriodBoundaries(MarketType market, string from, string to, string expected)
        {
            var block = NewBlock(market, 0, 0);
            block.FromUtc = Day.Add(TimeSpan.Parse(from));
            block.ToUtc = Day.Add(TimeSpan.Parse(to));

            var pieces = _fx.Plant(101).Controller.SplitHourMarket(new List<Block> { block });

            Assert.Equal(expected, string.Join(" ", pieces.OrderBy(p => p.FromUtc).Select(p => p.FromUtc.ToString("HH:mm") + "-" + p.ToUtc.ToString("HH:mm"))));
        }

        // The save cuts a bid running past local midnight into one bid per day.
        [Theory]
        [InlineData(22, 25, 2)]
        [InlineData(22, 24, 1)]
        [InlineData(1, 50, 3)]
        public void SavePreparation_SplitsBidsAtMidnight(int fromHour, int toHour, int parts)
        {
            var controller = _fx.Plant(101).Controller;
            var saved = controller.DayPlan;
            var block = NewBlock(MarketType.Spot, fromHour, toHour);
            controller.DayPlan = NewPlan(block);
            try
            {
                new SaveService().PrepareDirtyDaysForSave(new List<SaveHelper> { new SaveHelper { Day = Day, Save = true } }, controller);
                var pieces = controller.DayPlan.Plans.OrderBy(p => p.FromUtc).ToList();

                Assert.Equal(parts, pieces.Count);
                Assert.Equal((block.FromUtc, block.ToUtc), (pieces.First().FromUtc, pieces.Last().ToUtc));
                Assert.All(pieces.Skip(1), p => Assert.Equal(TimeSpan.Zero, p.FromLocal.TimeOfDay));
            }
            finally
            {
                controller.DayPlan = saved;
            }
        }

        // New blocks made in the planner get internal ids counting down from -10000, one each.
        [Fact]
        public void InternalBlockIds_AreUnique()
        {
            var plan = NewPlan(NewBlock(MarketType.Spot, 1, 3));
            var ids = new List<int>();
            for (var i = 0; i < 3; i++)
            {
                var block = NewBlock(MarketType.Spot, 4 + i, 5 + i);
                block.Id = plan.GetNextInternalBlockId();
                plan.Plans.Add(block);
                ids.Add(block.Id);
            }

            Assert.Equal(new[] { -10000, -10001, -10002 }, ids);
        }

        // An hour is taken when a spot/block plan of the unit, widened by the margin, covers it.
        [Theory]
        [InlineData(5, 0, true)]
        [InlineData(10, 0, false)]
        [InlineData(12, 0, true)]
        [InlineData(7, 2, true)]
        [InlineData(8, 2, false)]
        [InlineData(14, 2, false)]
        [InlineData(15, 2, true)]
        public void HourAndMarginFree(int hour, int margin, bool free)
        {
            var plan = NewPlan(NewBlock(MarketType.Block, 10, 12), NewBlock(MarketType.ManuelReserve, 4, 6));

            Assert.Equal(free, plan.IsHourAndMarginFree(Day.AddHours(hour).DKLocalToUTC(), _fx.Unit(1011), margin));
        }

        // A block bid that grows past nine hours by merging is cut five hours after its start
        // into two bids that meet there, so no hour is bid twice.
        [Fact]
        public void MergedVeryLongBlockBid_IsSplitWithoutOverlap()
        {
            var plan = NewPlan();
            plan.AddBlock(NewBlock(MarketType.Block, 6, 12), triggerEvent: false, splitBlockBids: false, useDefaultBlockBidPrice: false);
            plan.AddBlock(NewBlock(MarketType.Block, 12, 18), triggerEvent: false, splitBlockBids: false, useDefaultBlockBidPrice: false);

            Assert.Equal("6-11 11-18", string.Join(" ", plan.Plans.OrderBy(p => p.FromUtc).Select(p => p.FromLocal.Hour + "-" + p.ToLocal.Hour)));
        }

        // The plan summary's average heat price weighs each engine plan's heat with the heat price
        // of its own hours, and the gas boiler's heat with the boiler's price.
        [Fact]
        public void WeightedAverageHeatPrice_PricesEachPlanAtItsOwnHours()
        {
            var controller = _fx.Plant(101).Controller;
            var saved = controller.DayPlan;
            Block morning = NewBlock(MarketType.Spot, 7, 8), evening = NewBlock(MarketType.Spot, 22, 23), boiler = NewBlock(MarketType.HeatProduction, 10, 11, 5, 0, 1013);
            var plan = NewPlan(morning, evening, boiler);
            controller.DayPlan = plan;
            try
            {
                DateTime from = Day.DKLocalToUTC(), to = Day.AddDays(1).DKLocalToUTC();
                var engines = new[] { morning, evening };
                var cost = engines.Sum(p => p.HeatProduction * p.PowerUnit.HeatPriceForPeriod(p.FromLocal, p.ToLocal).Average(x => x.HeatPrice).Value)
                    + boiler.HeatProduction * _fx.Unit(1013).HeatPrice.HeatPrice + plan.GetTotalStartCost(_fx.Plant(101), from, to, DateTime.MinValue, false);

                Assert.Equal(Math.Round(cost / (engines.Sum(p => p.HeatProduction) + boiler.HeatProduction), 0), plan.GetWeightedAverageHeatPrice(from, to, DateTime.MinValue));
            }
            finally
            {
                controller.DayPlan = saved;
            }
        }

        // The save dialog offers the days with changed or deleted plans.
        [Theory]
        [InlineData(2, 5, true, false, true)]
        [InlineData(-3, 0, true, false, false)]
        [InlineData(2, 5, false, false, false)]
        [InlineData(20, 30, false, true, true)]
        public void DayIsDirty_WhenAChangedPlanOverlapsIt(int fromHour, int toHour, bool dirty, bool deleted, bool expected)
        {
            var block = NewBlock(MarketType.Spot, fromHour, toHour);
            block.Dirty = dirty;
            var plan = NewPlan();
            (deleted ? plan.DeletedPlans : plan.Plans).Add(block);

            Assert.Equal(expected, plan.IsDayDirty(Day));
        }

        // The gas price of the heat cost: the plant's own price, or the market's spot price with
        // correction, transport and broker fee added.
        [Theory]
        [InlineData(GasPriceSource.Custom, null)]
        [InlineData(GasPriceSource.TTFSpot, "TTF")]
        [InlineData(GasPriceSource.EEX_NCGSpot, "NCG")]
        [InlineData(GasPriceSource.GPNSpot, "NPG")]
        [InlineData(GasPriceSource.BritishGas, "")]
        public void GasPrice_BySource(GasPriceSource source, string market)
        {
            var unit = new Unit { Id = Guid.NewGuid() };
            var heat = new HeatCostCalculation(unit);
            unit.Site = new Site { GasInfo = new GasInfo { GasPriceSource = source, GasCost = 250, CorrectionPercentage = 0.05, TransportCost = 8, BrokerFee = 2 } };

            var spot = string.IsNullOrEmpty(market) ? null : DataManager.Instance.GetGasPricesFormarket(market, DateTime.Today.AddHours(12).ToUniversalTime());
            var expected = market == null ? 250 : market == "" ? 0 : spot.dkk * 1.05 + 10;
            Assert.Equal(expected, heat.GetGasPrice(), 6);
        }

        // The automatic planning's spot run: the dearest hours in a row win, also right after a gap
        // in the prices.
        [Fact]
        public void BestPeriod_RightAfterAGapInThePrices()
        {
            var from = Day.DKLocalToUTC();
            var prices = new PriceList();
            foreach (var (hour, price) in new[] { (0, 10d), (2, 100d), (3, 100d), (4, 1d) })
                prices.Add(new SpotPriceData { ForecastHour_UTC = from.AddHours(hour), PriceToUse = price });

            Assert.Equal(new[] { from.AddHours(2), from.AddHours(3) }, prices.GetBestPeriod(2, false).Select(p => p.ForecastHour_UTC));
        }

        // The average spot price of a non-Danish area shown in SEK is converted from DKK with the
        // server's SEK rate (0.64 DKK per SEK).
        [Fact]
        public void AverageSpotPrice_InSek_UsesTheSekRate()
        {
            var prices = new PriceManager();
            prices.Add(new SpotPriceData { GeoID = (int)GeoID.Mainland, ForecastHour_UTC = Day.AddHours(10).DKLocalToUTC(), ActualPrice = 64 });
            var currency = DataManager.Instance.Currency;
            DataManager.Instance.Currency = Currency.SEK;
            try
            {
                Assert.Equal(100, prices.GetAverage(Day.AddHours(10), Day.AddHours(11), GeoID.Mainland), 6);
            }
            finally
            {
                DataManager.Instance.Currency = currency;
            }
        }

        // Without boiler-to-tank the expected boiler heat goes no further than the hour's offtake,
        // so an hour met by the boilers alone leaves the tank where it was.
        [Fact]
        public void TankEstimate_WithoutBoilerToTank_BoilerCoversOnlyTheOfftake()
        {
            var site = _fx.Plant(101);
            var settings = site.OptimizeSettingsNew;
            site.OptimizeSettingsNew = new SiteOptimizeSettings { BoilerOutputEqualsOfftake = true, BoilerStartAt = 10, BoilerStopsAt = 60 };
            try
            {
                var hour = Day.AddHours(10).DKLocalToUTC();
                var plan = new DayPlanPackage(site, Day.DKLocalToUTC(), Day.AddDays(1).DKLocalToUTC(), false, false) { IncludeHeatFromSun = false };
                plan.ForecastData.Add(new HeatForecast { PeriodStart_UTC = hour, ExpectedAbPlantMWh = 3 });
                plan.UpdateTankDataEstimate(false, false, forceFromDateUTC: hour, forceDateToUTC: hour, updateEffectplan: false, updatingAllPlants: true);

                var tank = plan.TankDataEstimate.Single(t => t.TimeStampUTC == hour);
                Assert.Equal((3d, 0d), (tank.ExpectedBoilerProd.Value, tank.Value.Value));
            }
            finally
            {
                site.OptimizeSettingsNew = settings;
            }
        }

        // Editing deadlines per market, in local time before the delivery start.
        [Theory]
        [InlineData(MarketType.Spot, "-1.11:30")]
        [InlineData(MarketType.ManuelReserveAvailable, "-1.09:15")]
        [InlineData(MarketType.PrimaryReserve, "-1.14:45")]
        [InlineData(MarketType.FNRD1, "-1.17:30")]
        [InlineData(MarketType.FNRD2, "-2.14:30")]
        [InlineData(MarketType.ManuelReserve, "09:03")]
        [InlineData(MarketType.Intraday, "09:01")]
        [InlineData(MarketType.IntradayBEB, "09:15")]
        public void EditingDeadline_PerMarket(MarketType market, string deadline)
        {
            var start = Day.AddHours(10);
            var parts = deadline.Split('.');
            var expected = parts.Length == 2 ? Day.AddDays(int.Parse(parts[0])).Add(TimeSpan.Parse(parts[1])) : Day.Add(TimeSpan.Parse(deadline));

            Assert.Equal(expected, new Block { MarketType = market }.GetDeadLineForEditingUTC(start).ToLocalTime());
        }

        // A change handler that fails a removal: the caller gets its error, and the next removal
        // still removes.
        [Fact]
        public void SmartPlanList_Remove_HandlerErrorReachesTheCaller()
        {
            var first = new Block();
            var second = new Block();
            var list = new SmartPlanList();
            list.AddRange(new List<Block> { first, second });
            var refuse = true;
            list.PlanListChanged += (s, b, t) => { if (refuse) { refuse = false; throw new InvalidOperationException("refused"); } };

            Assert.Throws<InvalidOperationException>(() => list.Remove(first));
            list.Remove(second);

            Assert.Empty(list);
        }
    }
}
