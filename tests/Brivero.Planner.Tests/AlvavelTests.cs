using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.GrpPlanning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.UserControls.ALVAVEL;
using Brivero.Planner.PBASServer;
using CHPUtils;
using Xunit;

namespace Brivero.Planner.Tests
{
    // The ALVAVEL user's jobs, through the planner's own code against the stand-in server.
    [Collection("Planner")]
    public class AlvavelTests
    {
        public AlvavelTests(PlannerFixture fx)
        {
            fx.EnsureLoggedIn();
        }

        // Logs in as the ALVAVEL user and loads the plants the splash screen loads for it (names
        // starting with "ALVAVEL"), in the seed bids' currency, runs the job, then takes those
        // plants out again.
        private static void WithAlvavelPlants(Action<List<Site>> job)
        {
            var dm = DataManager.Instance;
            Assert.Equal("OK", dm.Login("usr01", "alvavel"));
            dm.Currency = Brivero.Chp.CHPEnums.Currency.EUR;
            dm.LoadUserPlants();
            var before = dm.LoadedPlants.ToList();
            dm.LoadPlants(dm.AvailablePlantsV1.Where(p => p.Name.ToLower().StartsWith("alvavel")).Select(p => p.PumaId).ToList());
            var plants = dm.LoadedPlants.Except(before).ToList();
            try
            {
                job(plants);
            }
            finally
            {
                dm.LoadedPlants.RemoveAll(plants.Contains);
            }
        }

        private static List<FNRBidCandidate> Click(FNRBidWizard wizard, string handler, string grid)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(FNRBidWizard).GetMethod(handler, flags).Invoke(wizard, new object[] { wizard, EventArgs.Empty });
            var control = (DevExpress.XtraGrid.GridControl)typeof(FNRBidWizard).GetField(grid, flags).GetValue(wizard);
            return (List<FNRBidCandidate>)control.DataSource;
        }

        // FNR bid wizard: "Get PBAS bids" pairs tomorrow's FNR-D1 up and down bids of the FNR
        // plants, "Show D2 plan" shows the e-boiler's FNR-D2 bids and "Create new FNR-D2 plan"
        // builds the e-boiler's eight hours at the D2 prices of the global settings.
        [Fact]
        public void FnrWizard_GetsTheD1BidsAndCreatesTheD2Plan()
        {
            WithAlvavelPlants(plants =>
            {
                var day = PlannerFixture.Day(1);
                foreach (var plant in plants.Where(p => p.IsFnr))
                    plant.Controller.DayPlan.Plans.AddRange(plant.Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC()));
                var wizard = new FNRBidWizard();

                var d1 = Click(wizard, "btnGetPBASBids_Click", "gridControl1");
                Assert.Equal(new[] { "2261/2261 120 x6", "2501/626 100 x3", "626/626 150 x6" },
                    d1.GroupBy(c => c.UpPowerUnit.PowerunitID + "/" + c.DownPowerUnit.PowerunitID + " " + c.BidPrice.ToString("0"))
                        .Select(g => g.Key + " x" + g.Count()).OrderBy(k => k));

                var shown = Click(wizard, "btnShowFNRD2Plan_Click", "gridControl4");
                Assert.Equal(8, shown.Count(c => c.UpPowerUnit.PowerunitID == 626 && c.DownPowerUnit.PowerunitID == 626 && c.BidMW == 4.9m));

                var created = Click(wizard, "btnCreateNewFNRD2Plan_Click", "gridControl4");
                Assert.Equal(new[] { 150m, 150m, 150m, 120m, 120m, 120m, 100m, 100m }, created.Select(c => c.BidPrice));
                Assert.All(created, c => Assert.Equal(626, c.UpPowerUnit.PowerunitID));
                Assert.Equal(day.DKLocalToUTC(), created.First().HourUTC);
            });
        }

        // FNR bid wizard, D2 save (plant 229, e-boiler 626), twice: the server then holds only the
        // second plan's D2 bids, and every FNR bid of the day comes back with its MW in both
        // directions. The wizard's closing message box is closed; the day's original bids are saved back.
        [Fact]
        public void FnrWizard_SecondD2Save_ReplacesTheFirst()
        {
            WithAlvavelPlants(plants =>
            {
                var day = PlannerFixture.Day(1);
                var plant = plants.Single(p => p.PowerplantId == 229);
                var original = plant.Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC());
                foreach (var p in plants.Where(p => p.IsFnr))
                    p.Controller.DayPlan.Plans.AddRange(p.Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC()));
                var wizard = new FNRBidWizard();
                var spin = (DevExpress.XtraEditors.SpinEdit)typeof(FNRBidWizard).GetField("spinPrice_0_3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                var closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList().ForEach(f => f.Close());
                closer.Start();
                foreach (var price in new[] { 95m, spin.Value })
                {
                    spin.Value = price;
                    Click(wizard, "btnCreateNewFNRD2Plan_Click", "gridControl4");
                    Click(wizard, "btnSaveToPBAS_Click", "gridControl4");
                }
                closer.Stop();

                var fnr = plant.Controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC())
                    .Where(b => b.MarketType == MarketType.FNRD1 || b.MarketType == MarketType.FNRD2).ToList();
                Assert.Equal(new[] { "0-3 150", "3-6 120", "6-8 100" }, fnr.Where(b => b.MarketType == MarketType.FNRD2 && b.Direction == Brivero.Chp.CHPEnums.MarketDirection.Up)
                    .OrderBy(b => b.FromUtc).Select(b => b.FromLocal.Hour + "-" + b.ToUtc.UTCToDKLocal().Hour + " " + b.Price.ToString("0")));
                Assert.Equal(6, fnr.Count(b => b.MarketType == MarketType.FNRD2));
                Assert.Equal(3, fnr.Count(b => b.MarketType == MarketType.FNRD1));
                Assert.All(fnr, b => Assert.Equal(4.9m, b.Mw));

                plant.Controller.DayPlan.Plans = new System.Collections.Concurrent.ConcurrentBag<Block>(original);
                Assert.Equal("OK", plant.Controller.SubmitDay(day, false).Result.ResultText);
            });
        }

        // FNR bid wizard: a click on a save button while a save runs (the panel's DoEvents passes
        // it on) starts no second save. The day saved holds no bids.
        [Fact]
        public void FnrWizard_SaveClickedDuringASave_SavesOnce()
        {
            WithAlvavelPlants(plants =>
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var wizard = new FNRBidWizard();
                T Field<T>(string name) => (T)typeof(FNRBidWizard).GetField(name, flags).GetValue(wizard);
                var form = new System.Windows.Forms.Form();
                form.Controls.Add(wizard);
                form.Show();
                Field<DevExpress.XtraEditors.DateEdit>("dateEditFNRD1").DateTime = PlannerFixture.Day(40);
                Field<DevExpress.XtraGrid.GridControl>("gridControl1").DataSource = new List<FNRBidCandidate>();
                var save = Field<DevExpress.XtraEditors.SimpleButton>("btnSaveFNRD1");
                var status = Field<DevExpress.XtraEditors.LabelControl>("labelStatus");
                int saves = 0;
                status.TextChanged += (s, e) => { if (status.Text == "Sletter eksisterende bud") saves++; else if (saves == 1) save.PerformClick(); };
                var closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
                closer.Start();
                save.PerformClick();
                closer.Stop();
                form.Close();

                Assert.Equal(1, saves);
            });
        }

        // FNR bid wizard: the hour-band prices of the engines and of the e-boiler follow the
        // Danish hour of the D1 day: local 00-05 is the night band, local 23 the last band.
        [Fact]
        public void FnrWizard_PriceBands_FollowTheLocalHour()
        {
            WithAlvavelPlants(plants =>
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var wizard = new FNRBidWizard();
                var engines = (List<FNRBidHourPriceEngine>)((DevExpress.XtraGrid.GridControl)typeof(FNRBidWizard).GetField("gridControl2", flags).GetValue(wizard)).DataSource;
                var boilers = (List<FNRBidHourPriceBoiler>)((DevExpress.XtraGrid.GridControl)typeof(FNRBidWizard).GetField("gridControl3", flags).GetValue(wizard)).DataSource;

                Assert.Equal(PlannerFixture.Day(1), engines.First().HourUTC.UTCToDKLocal());
                Assert.Equal((128d, 110d), (engines.First().BidPriceUp_02, boilers.First().MinPrice_90));
                Assert.Equal((75d, 75d), (engines.Single(r => r.HourUTC.UTCToDKLocal().Hour == 23).BidPriceUp_02, boilers.Single(r => r.HourUTC.UTCToDKLocal().Hour == 23).MinPrice_90));
            });
        }

        // ALVAVEL gas estimate, "Save to ALVAVEL" by a user who is not ALVAVEL: the worker stores
        // nothing, and the message says that the nomination was not saved.
        [Fact]
        public void GasEstimate_SaveByANonAlvavelUser_SaysNotSaved()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Assert.False(DataManager.Instance.IsALVAVEL);
            var list = new GasUsageList();
            T Field<T>(string name) => (T)typeof(GasUsageList).GetField(name, flags).GetValue(list);
            Field<List<GasUsageGridHelper>>("_dataToShow").Add(new GasUsageGridHelper { PlantID = 101, PlantName = "101 Nordby", GasDay = DateTime.Today, HourLocal = DateTime.Today.AddHours(7), EngineUsage = 2 });
            // The recalculation after the save ends by clearing the status text.
            var status = Field<DevExpress.XtraEditors.LabelControl>("labelStatus");
            bool recalculated = false;
            status.TextChanged += (s, e) => recalculated |= status.Text == "";
            string shown = null;
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                .ForEach(f => { shown = (string)f.GetType().GetField("msgbox_text", flags).GetValue(f); f.Close(); });
            closer.Start();
            typeof(GasUsageList).GetMethod("btnSaveToALVAVEL_Click", flags).Invoke(list, new object[] { list, EventArgs.Empty });
            for (var until = DateTime.Now.AddSeconds(60); !recalculated && DateTime.Now < until;)
                System.Windows.Forms.Application.DoEvents();
            closer.Stop();

            Assert.Equal("The gas nomination could not be saved.", shown);
        }

        // ALVAVEL gas nomination: rows sent with the unit id that the screens take from the
        // plant's name are stored for that plant, the save answers no error, and both screens'
        // read-backs (by plant) find them.
        [Fact]
        public void GasNomination_SavedForThePlant_IsReadBack()
        {
            WithAlvavelPlants(plants =>
            {
                var plant = plants.Single(p => p.PowerplantId == 202);
                var hour = PlannerFixture.Day(3).AddHours(10);
                var row = new BRIVEROGasNomination { UnitID = plant.SiteData.DisplayName.Substring(0, 3), HourLocal = hour, DeliveryDay = hour.Date, ExpectedGasUsageEnginesMWh = 7.5, ExpectedGasUsageBoilerMWh = 1.25, LastUpdate = DateTime.Now };

                Assert.Equal(string.Empty, PbasServerDao.Instance.UpdateAlvavelGasNomination(new List<BRIVEROGasNomination> { row }));

                var saved = PbasServerDao.Instance.GetAlvavelGasNominationJson(hour.AddDays(-1).DKLocalToUTC(), hour.AddDays(1).DKLocalToUTC())
                    .Single(n => n.PowerplantID == 202 && n.HourLocal == hour);
                Assert.Equal(7.5, saved.ExpectedGasUsageEnginesMWh);
                var planned = PbasServerDao.Instance.GetGasNominationPlanJson(new List<int> { 202 }, hour.DKLocalToUTC(), hour.AddHours(1).DKLocalToUTC())
                    .Single().Nominations.Single();
                Assert.Equal((7.5, 1.25), (planned.NominatedMwhEngine, planned.NominatedMwhHeatSource));
                Assert.InRange(planned.LastNominated.Value, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow);
            });
        }
    }
}
