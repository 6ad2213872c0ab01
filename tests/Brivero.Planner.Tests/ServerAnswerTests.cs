using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Newtonsoft.Json;
using Xunit;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.Tests
{
    // Jobs whose saves the planner reads back from what the stand-in server answers.
    [Collection("Planner")]
    public class ServerAnswerTests
    {
        private readonly PlannerFixture _fx;

        public ServerAnswerTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        // The splash screen's LoadPlants for one site, as after a new login; the site it adds is
        // taken out again so that the fixture's plants stay the loaded ones.
        private static Site LoadAgain(Guid siteId)
        {
            var loaded = DataManager.Instance.LoadedPlants;
            var count = loaded.Count;
            DataManager.Instance.LoadPlants(new List<Guid> { siteId });
            var site = loaded.Skip(count).SingleOrDefault();
            loaded.RemoveRange(count, loaded.Count - count);
            return site;
        }

        // Saves the site with the unit's efficiency set, and waits for the PUT to land (the
        // planner does not wait for it).
        private static void SaveEfficiency(Site site, Unit unit, decimal efficiency)
        {
            unit.UnitData.PowerEfficiencyFactor = efficiency;
            new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(site));
            SpinWait.SpinUntil(() => new MasterdataService().GetSitesByIds(new List<Guid> { site.Id }).Single().Units.First(u => u.Id == unit.Id).UnitData.PowerEfficiencyFactor == efficiency, 5000);
        }

        // Master data: the dialog's Save sends the site without the units' custom data, and
        // the plant loads again with its units.
        [Fact]
        public void MasterData_Saved_PlantLoadsAgain()
        {
            var site = _fx.Plant(102);

            new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(site));

            var again = LoadAgain(site.Id);
            Assert.NotNull(again);
            Assert.Equal(site.Units.Select(u => u.PowerunitID), again.Units.Select(u => u.PowerunitID));
        }

        // Master data on 101: Motor 1's efficiency saved, the plant loads again with it, its
        // tank (which the save doesn't send) and its units.
        [Fact]
        public void MasterData_EfficiencySaved_PlantKeepsItsTankAndUnits()
        {
            var site = _fx.Plant(101);
            var unit = site.Units.First(u => u.PowerunitID == 1011);
            var efficiency = unit.UnitData.PowerEfficiencyFactor;
            try
            {
                SaveEfficiency(site, unit, 0.40m);

                var again = LoadAgain(site.Id);
                Assert.Equal(0.40m, again.Units.First(u => u.Id == unit.Id).UnitData.PowerEfficiencyFactor);
                Assert.Equal("Akkumuleringstank", again.TankUnits.Single().Name);
                Assert.Equal(site.Units.Select(u => (u.PowerunitID, u.UnitType.id)), again.Units.Select(u => (u.PowerunitID, u.UnitType.id)));
            }
            finally
            {
                SaveEfficiency(site, unit, efficiency);
            }
        }

        // Master data on 101: Motor 1's efficiency saved 42 -> 40 and back, each time from the
        // plant as loaded again; every unit's start costs load again as seeded.
        [Fact]
        public void MasterData_SavedTwice_UnitsKeepTheirStartCosts()
        {
            var seeded = _fx.Plant(101).Units.Select(u => u.UnitData.StartCosts).ToList();
            Assert.All(seeded, costs => Assert.Equal(new[] { 800, 1500, 2500, 3200, 3000 }, costs));
            var site = LoadAgain(_fx.Plant(101).Id);
            Func<Unit> motor = () => site.Units.First(u => u.PowerunitID == 1011);
            foreach (var efficiency in new[] { 0.40m, motor().UnitData.PowerEfficiencyFactor })
            {
                SaveEfficiency(site, motor(), efficiency);
                site = LoadAgain(site.Id);
                Assert.Equal(seeded, site.Units.Select(u => u.UnitData.StartCosts));
            }
        }

        // Site data whose start costs hold no plant start cost (key int.MaxValue) is written and
        // read back as JSON, as the gas plan sends a plant; its plant start cost reads 0.
        [Fact]
        public void SiteData_WithoutPlantStartCost_WritesAndReadsBackAsJson()
        {
            var data = new SiteData { StartCosts = new Dictionary<int, int> { { 2, 800 }, { 8, 1500 } } };

            var again = JsonConvert.DeserializeObject<SiteData>(JsonConvert.SerializeObject(data));

            Assert.Equal((800, 0), (again.StartCosts[2], again.StartCost));
        }

        // Optimisation settings: saved with the site's master data, shown after a new login.
        [Fact]
        public void OptimizeSettings_Saved_AreKeptOverANewLogin()
        {
            var site = _fx.Plant(102);
            var unit = site.Units.First(u => u.PowerunitID == 1021);
            var settings = unit.OptimizeSettings;
            var starts = settings.MaxNumberOfStarts;
            try
            {
                settings.MaxNumberOfStarts = starts + 4;
                new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(site));
                // The planner does not wait for its PUT (MasterDataApiDao.PostSite): give it time to land.
                SpinWait.SpinUntil(() => new MasterdataService().GetUnitOptimizeSettings(unit.Id).MaxNumberOfStarts == starts + 4, 5000);

                Assert.Equal("OK", DataManager.Instance.Login("planner", "planner"));
                var again = LoadAgain(site.Id);
                Assert.Equal(starts + 4, again.Units.First(u => u.PowerunitID == 1021).OptimizeSettings.MaxNumberOfStarts);
            }
            finally
            {
                settings.MaxNumberOfStarts = starts;
                new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(site));
                SpinWait.SpinUntil(() => new MasterdataService().GetUnitOptimizeSettings(unit.Id).MaxNumberOfStarts == starts, 5000);
            }
        }

        // Unit taxes: the unit's own taxes stand in place of the plant's, so a saved copy of
        // them with one tax raised by 7.5 raises the marginal price by 7.5 over the power efficiency.
        [Fact]
        public void UnitTaxes_OneRaised_RaisesTheMarginalPriceByItsShare()
        {
            var site = _fx.Plant(101);
            var motor = _fx.Unit(1011);
            // Read past the planner's two-minute price cache, as a new login does.
            Func<double> price = () => new PriceCalculationDao().GetMarginalPrice(motor.Id, null);
            var before = price();
            try
            {
                // As the unit's tax fields are filled, then saved (UnitMarginalPrice).
                var taxes = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12 }.ToDictionary(t => (TaxTypes)t, t => site.Controller.GetUnitTax(motor, (TaxTypes)t).Value);
                taxes[TaxTypes.CO2Afgift] += 7.5m;
                foreach (var tax in taxes) site.Controller.SetUnitTax(motor, tax.Key, tax.Value);
                site.Controller.SaveCustomUnitTaxes(1011);

                var share = new CurrencyConverter(PbasServerDao.Instance).Convert(7.5m / motor.UnitData.PowerEfficiencyFactor, new CurrencyProvider().GetCurrency(101), site.PlantCurrency, DateTime.UtcNow);
                Assert.InRange(price() - before, (double)share - 0.02, (double)share + 0.02);
            }
            finally
            {
                site.Controller.SetUnitTaxToDefault(1011);
                site.Controller.SaveCustomUnitTaxes(1011);
            }
        }

        // "use own taxes": No deletes the plant's taxes 1-8 and 10-12 (MarginalPriceView), the
        // view then reads every plant tax; Yes sets them all locally.
        [Fact]
        public void OwnTaxes_NoThenYes_ReadsAndSetsEveryPlantTax()
        {
            var controller = _fx.Plant(102).Controller;
            var types = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12 }.Select(t => (TaxTypes)t).ToList();
            var own = types.ToDictionary(t => t, t => controller.GetPlantTax(t).Value);
            try
            {
                types.ForEach(t => PbasServerDao.Instance.DeleteTax(102, null, (int)t));
                controller.ReloadTaxes();
                Assert.All(types, t => Assert.Equal(0m, controller.GetPlantTax(t).Value));

                types.ForEach(t => controller.SetPlantTax(t, 3m));
                Assert.Equal(3m, controller.GetPlantTax(TaxTypes.CO2Afgift).Value);
            }
            finally
            {
                foreach (var tax in own) PbasServerDao.Instance.UpsertTax(102, null, (int)tax.Key, tax.Value, Currency.DKK);
                controller.ReloadTaxes();
            }
        }
    }
}
