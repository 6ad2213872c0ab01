using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Brivero.BidApi.Dto.V1;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Extensions;
using CHPUtils;
using PBASTypes;
using Xunit;
using Currency = Brivero.Chp.CHPEnums.Currency;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // The planner's jobs that need no window, through its own code against the stand-in server.
    [Collection("Planner")]
    public class JobTests
    {
        private readonly PlannerFixture _fx;

        public JobTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        // Start path §1.6: the chosen plants are loaded with their units, ids, tank data and a
        // controller of their own.
        [Fact]
        public void LoadPlants_LoadsUnitsAndControllers()
        {
            var site = _fx.Plant(101);

            Assert.Equal(new[] { 1011, 1012, 1013, 1014 }, site.Units.Select(u => u.PowerunitID).OrderBy(i => i));
            Assert.All(site.Units, u => Assert.Same(site, u.Site));
            Assert.Same(site, site.Controller.Site);
            Assert.Equal(60, site.TankCapacityTemp);
            Assert.Equal(GeoID.DK1, site.GeoId);
        }

        // The plan of a day for the opened plant, as the plan worker fetches it.
        [Fact]
        public void DayPlan_OfTomorrow_HoldsTheStoredBids()
        {
            var day = PlannerFixture.Day(1);
            var blocks = _fx.Plant(101).Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC());

            var spot = blocks.Single(b => b.PowerUnitId == 1011);
            Assert.Equal((MarketType.Spot, day.AddHours(6), day.AddHours(22), 4.5m, Status.Created),
                (spot.MarketType, spot.FromLocal, spot.ToLocal, spot.Mw, spot.Status));
            Assert.Equal(new[] { 7, 16 }, blocks.Where(b => b.PowerUnitId == 1012 && b.MarketType == MarketType.Block).Select(b => b.FromLocal.Hour).OrderBy(h => h));
            Assert.Contains(blocks, b => b.PowerUnitId == 1013 && b.MarketType == MarketType.HeatProduction && b.Mw == 5);
        }

        // Open plant or Refresh when the plan worker failed (here the bid fetch): the error is
        // logged and the loading ends, instead of reading the result throwing on the UI thread.
        [Fact]
        public void PlanLoad_FailedWorker_EndsTheLoading()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var controller = _fx.Plant(101).Controller;
            var current = typeof(SiteService).GetField("_currentWorker", flags);
            var saved = current.GetValue(controller);
            var worker = new BackgroundWorker();
            current.SetValue(controller, worker);
            var main = typeof(GUIHelper).GetField("form", BindingFlags.NonPublic | BindingFlags.Static);
            var form = (PBASPlannerForm)FormatterServices.GetUninitializedObject(typeof(PBASPlannerForm));
            GC.SuppressFinalize(form);
            form.PlantLoading = true;
            main.SetValue(null, form);
            try
            {
                var failed = new RunWorkerCompletedEventArgs(null, new WebException("bids not fetched"), false);
                typeof(SiteService).GetMethod("planWorker_RunWorkerCompleted", flags).Invoke(controller, new object[] { worker, failed });
            }
            finally
            {
                main.SetValue(null, null);
                current.SetValue(controller, saved);
            }

            Assert.False(form.PlantLoading);
        }

        // Save plan (SaveDialog's steps through SaveService) for each kind of block the save
        // sends to its own host: bids, comments, maintenance periods and heat production.
        [Theory]
        [InlineData(MarketType.Spot, 2)]
        [InlineData(MarketType.Comment, 3)]
        [InlineData(MarketType.Breakdown, 4)]
        [InlineData(MarketType.HeatProduction, 5)]
        public void SavePlan_StoresTheNewBlock(MarketType market, int daysAhead)
        {
            var site = _fx.Plant(101);
            var controller = site.Controller;
            var unit = _fx.Unit(market == MarketType.HeatProduction ? 1013 : 1011);
            var day = PlannerFixture.Day(daysAhead);
            Func<List<Block>> load = () => controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC());

            controller.DayPlan.Plans.Clear();
            controller.DayPlan.DeletedPlans.Clear();
            controller.DayPlan.Plans.AddRange(load());
            var text = "test " + Guid.NewGuid();
            var mw = 1 + (DateTime.UtcNow.Millisecond % 9 + 1) / 10m;
            controller.DayPlan.AddBlock(new Block
            {
                PowerUnit = unit, Unit = unit, MarketType = market, Status = Status.Created, Direction = MarketDirection.Up,
                FromUtc = day.AddHours(9).DKLocalToUTC(), ToUtc = day.AddHours(13).DKLocalToUTC(), Mw = mw, Price = 321, Comment = text,
            }, default(DateTime), false, false);

            var save = new SaveService();
            var days = save.PrepareDirtyDaysForSave(new List<SaveHelper> { save.CreateSaveHelper(controller, day, false) }, controller);
            Assert.True(days[0].Save);
            days = save.SavePlan(days, controller, false);
            Assert.Equal("OK", days[0].Status);

            var stored = load().Where(b => b.MarketType == market && b.FromLocal == day.AddHours(9) && b.ToLocal == day.AddHours(13)).ToList();
            Assert.NotEmpty(stored);
            if (market == MarketType.Comment)
                Assert.Contains(stored, b => b.Comment == text);
            else
                Assert.Contains(stored, b => b.PowerUnitId == unit.PowerunitID && (market == MarketType.Breakdown || b.Mw == mw));
        }

        // A day plan saved in time zone CET covers the day's Danish hours: saved again, it
        // replaces the bids it saved for the day's first and last hour, which load again at those hours.
        [Fact]
        public void SavePlan_InCet_ReplacesTheBidsOfTheDaysFirstAndLastHour()
        {
            var unit = _fx.Unit(1011);
            var day = PlannerFixture.Day(7);
            var dao = new BidApiDao(DataManager.Instance.GetAuthClient());
            Action<decimal> save = mw => dao.SaveBidPlan(new AssetBidSeriesV1 { AssetBids = BidMapping.Map(new[] { 0, 23 }.Select(hour => new Block
            {
                PowerUnit = unit, Unit = unit, MarketType = MarketType.Spot, Status = Status.Created, Direction = MarketDirection.Up,
                FromUtc = day.AddHours(hour).DKLocalToUTC(), ToUtc = day.AddHours(hour + 1).DKLocalToUTC(), Mw = mw, Price = 321,
            })) }, day.DKLocalToUTC(), new List<string> { unit.Id.ToString() }, ValidatorSetting.DoNotValidate, "CET");

            save(1.1m);
            save(1.2m);

            var stored = _fx.Plant(101).Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC()).Where(b => b.PowerUnitId == 1011);
            Assert.Equal(new[] { (0, 1.2m), (23, 1.2m) }, stored.Select(b => (b.FromLocal.Hour, b.Mw)).OrderBy(x => x));
        }

        // Change plant comment: the comment is stored and comes back with the plant's master data.
        [Fact]
        public void PlantComment_IsStoredWithThePlant()
        {
            var site = _fx.Plant(102);
            var text = "comment " + Guid.NewGuid();

            Assert.True(PbasServerDao.Instance.SetPlantComment(102, text));

            Assert.Equal(text, new MasterdataService().GetSitesByIds(new List<Guid> { site.Id }).Single().Comments);
        }

        // Plant taxes saved on the server and unit taxes saved through the controller are
        // read back by the controller's tax manager.
        [Fact]
        public void Taxes_SavedForPlantAndUnit_AreReadBack()
        {
            var site = _fx.Plant(102);
            var unit = _fx.Unit(1021);
            var controller = site.Controller;
            try
            {
                PbasServerDao.Instance.UpsertTax(102, null, (int)TaxTypes.Energiafgift, 41.5m, Currency.DKK);
                controller.ReloadTaxes();
                Assert.True(controller.HasCustomPlantTaxes);
                Assert.Equal(41.5m, controller.GetPlantTax(TaxTypes.Energiafgift).Value);

                controller.SetUnitTax(unit, TaxTypes.CO2Afgift, 7.25m);
                controller.SaveCustomPlantTaxes();
                controller.SaveCustomUnitTaxes(unit.PowerunitID);
                controller.ReloadTaxes();
                Assert.True(controller.UnitHasCustomTaxValue(unit.PowerunitID));
                Assert.Equal(7.25m, controller.GetUnitTax(unit, TaxTypes.CO2Afgift).Value);
            }
            finally
            {
                controller.SetUnitTaxToDefault(unit.PowerunitID);
                controller.SaveCustomUnitTaxes(unit.PowerunitID);
                PbasServerDao.Instance.DeleteTax(102, null, (int)TaxTypes.Energiafgift);
                controller.ReloadTaxes();
            }
        }

        // Reload prices: spot and gas prices reach the cache, and Danish hours get the
        // three-tier tariff (227 night and weekend, 486 shoulder, 643 morning peak).
        [Fact]
        public void ReloadPrices_FillsSpotGasAndThreeTierPrices()
        {
            var cache = DataManager.Instance.PriceCache;
            var reloaded = new ManualResetEventSlim();
            PricesReloadedEventHandler handler = (s, m) => reloaded.Set();
            cache.PricesReloaded += handler;
            try
            {
                while (cache.IsBusy) Thread.Sleep(50);
                cache.Trigger(true);
                Assert.True(reloaded.Wait(TimeSpan.FromSeconds(60)));
            }
            finally
            {
                cache.PricesReloaded -= handler;
            }

            var tomorrow = PlannerFixture.Day(1);
            Assert.Equal(24, cache.SpotPrices.ForGeoID((int)GeoID.DK1).Count(p => p.ForecastHour_Local.Date == tomorrow));
            Assert.Contains(cache.GasPrices, g => g.gasMarket == "TTF");

            var dk = cache.SpotPrices.GetAllDK();
            Assert.NotEmpty(dk);
            foreach (var p in dk)
            {
                var t = p.ForecastHour_Local;
                var weekend = t.DayOfWeek == DayOfWeek.Saturday || t.DayOfWeek == DayOfWeek.Sunday;
                var expected = weekend || t.Hour >= 21 || t.Hour < 6 ? 227
                    : t.Hour >= 8 && t.Hour < 12 ? 643
                    : t.Hour >= 17 && t.Hour < 19 && (t.Month < 4 || t.Month > 9) ? 643
                    : 486;
                Assert.True(expected == p.ThreeTierPrice, t + ": " + p.ThreeTierPrice);
            }
        }

        // Prices are converted through DKK with the server's exchange rates (the save converts to
        // each market's currency, the currency selector back to the user's).
        [Theory]
        [InlineData(Currency.EUR, Currency.DKK, 100, 746)]
        [InlineData(Currency.DKK, Currency.EUR, 746, 100)]
        [InlineData(Currency.EUR, Currency.SEK, 64, 746)]
        public void CurrencyConverter_UsesTheServersRates(Currency from, Currency to, decimal value, decimal expected)
        {
            var converter = new CurrencyConverter(PbasServerDao.Instance);
            Assert.Equal(expected, Math.Round(converter.Convert(value, from, to, DateTime.UtcNow), 2));
        }
    }
}
