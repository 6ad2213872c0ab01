using System;
using System.Linq;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using CHPUtils;
using Xunit;

// The planner keeps its state in the DataManager singleton, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brivero.Planner.Tests
{
    // Logs in once as the seed's planner and loads two of the user's plants the way the splash
    // screen does (DataManager.Login, LoadUserPlants, LoadPlants).
    public class PlannerFixture
    {
        public PlannerFixture()
        {
            EnsureLoggedIn();
            var dm = DataManager.Instance;
            dm.LoadUserPlants();
            dm.LoadPlants(dm.AvailablePlantsV1.Where(p => p.PowerPlantId == 101 || p.PowerPlantId == 102).Select(p => p.PumaId).ToList());
        }

        // Other tests log in again (a new, empty price cache) or with a wrong password (no user):
        // log in and load the gas and spot prices again then, as the main window does.
        public void EnsureLoggedIn()
        {
            var dm = DataManager.Instance;
            if (dm.User?.LoginID != "planner")
                Assert.Equal("OK", dm.Login("planner", "planner"));
            if (!dm.GasPrices.Any())
                dm.LoadInitialData();
            // The main window's timer loads the spot prices into a new login's cache.
            if (dm.PriceCache.SpotPrices.GetLastUpdate() == null)
            {
                var reloaded = new System.Threading.ManualResetEventSlim();
                dm.PriceCache.PricesReloaded += (s, m) => reloaded.Set();
                while (dm.PriceCache.IsBusy) System.Threading.Thread.Sleep(50);
                dm.PriceCache.Trigger(true);
                Assert.True(reloaded.Wait(TimeSpan.FromSeconds(60)));
            }
            dm.Currency = Brivero.Chp.CHPEnums.Currency.DKK;
        }

        public Site Plant(int id) => DataManager.Instance.LoadedPlants.First(p => p.PowerplantId == id);

        public Unit Unit(int id) => DataManager.Instance.LoadedPlants.SelectMany(p => p.Units).First(u => u.PowerunitID == id);

        // A Danish local day, as the planner's date editor gives it.
        public static DateTime Day(int daysAhead) => DateTime.UtcNow.UTCToDKLocal().Date.AddDays(daysAhead);
    }

    [CollectionDefinition("Planner")]
    public class PlannerCollection : ICollectionFixture<PlannerFixture>
    {
    }
}
