using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.DataAndControllers.Services.GasNomination;
using Brivero.Planner.DataAndControllers.Services.GrpPlanning;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.UserControls;
using CHPUtils;
using DevExpress.XtraEditors;
using NodaTime;
using Xunit;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // Group planning's currency and the plant gas estimate, through the planner's own code against the stand-in.
    [Collection("Planner")]
    public class MarketSeedTests
    {
        public MarketSeedTests(PlannerFixture fx)
        {
            fx.EnsureLoggedIn();
        }

        // A German plant's bids, new or read back from the server, are saved in euro (its area maps to an area of the euro markets, not NO's SEK).
        [Fact]
        public void GroupPlanning_GermanPlant_SavesInEuro()
        {
            var site = new Site { BalanceArea = BalanceArea.Germany };

            var currency = new CurrencyConverter(PbasServerDao.Instance).GetMarketDefaultCurrency(MarketType.Spot, GeoIdMapping.Map(site.GeoId));

            Assert.Equal(Currency.EUR, currency);
            Assert.Equal(Currency.EUR, new CurrencyConverter(PbasServerDao.Instance).GetMarketDefaultCurrency(MarketType.Intraday, GeoIdMapping.Map(site.BalanceArea)));
        }

        // "Add regulating power" first clears the day's unlocked bids of the units with a regulation market chosen;
        // a bid that starts at the midnight ending that day belongs to the next day and stays in the plan.
        [Fact]
        public void GroupPlanning_ClearDay_LeavesTheNextDaysBid()
        {
            var site = DataManager.Instance.LoadedPlants.First(p => p.PowerplantId == 101);
            var day = PlannerFixture.Day(2);
            var selector = new UnitMarketSelector(DragDropPlanner.PlannerMode.AllPowerStuff);
            selector.ShowUnit(site, day);
            var row = selector.UnitVsMarkets.First();
            row.RegUp = true;
            Func<int, Block> intraday = hour => new Block
            {
                PowerUnit = row.Unit, Unit = row.Unit, PowerUnitId = row.Unit.PowerunitID, MarketType = MarketType.Intraday, Status = Status.Created,
                Direction = MarketDirection.Up, FromUtc = day.AddHours(hour).DKLocalToUTC(), ToUtc = day.AddHours(hour + 3).DKLocalToUTC(), Mw = 1, Price = 80,
            };
            var sameDay = intraday(9);
            var nextDay = intraday(24);
            var plan = site.Controller.DayPlan;
            plan.Plans.Clear();
            plan.DeletedPlans.Clear();
            plan.Plans.AddRange(new[] { sameDay, nextDay });

            new GrpPlanningService().ClearRegFromPlan(site, selector, new DateEdit { DateTime = day }, day);

            Assert.Equal(new[] { nextDay }, plan.Plans);
            Assert.Equal(new[] { sameDay }, plan.DeletedPlans);
        }

        // Group planning's unit and market grid: a price update while it is open keeps the
        // markets the user ticked.
        [Fact]
        public void UnitMarketSelector_PriceUpdate_KeepsTheTickedMarkets()
        {
            var selector = new UnitMarketSelector(DragDropPlanner.PlannerMode.AllPowerStuff);
            selector.ShowUnit(DataManager.Instance.LoadedPlants.First(p => p.PowerplantId == 101), PlannerFixture.Day(1));
            var row = selector.UnitVsMarkets.First();
            var ticked = row.RegUp = !row.RegUp;

            typeof(UnitMarketSelector).GetMethod("Instance_PricesUpdated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(selector, new object[] { DataManager.Instance, EventArgs.Empty });

            Assert.Equal(ticked, selector.UnitVsMarkets.Single(r => r.Unit == row.Unit).RegUp);
        }

        // At 03:00 the present gas day is yesterday's (06 to 06); its row holds the readings up to midnight.
        [Fact]
        public void GasEstimate_AtNight_ShowsThePresentGasDay()
        {
            var site = new MasterdataService(null).GetSitesByIds(new List<Guid> { Guid.Parse("84ab214b-412c-53e5-b0b6-dd268d1cbd4b") }).Single();
            site.PowerplantId = 345;
            var night = DateTime.Now.Date.AddHours(3);

            var days = GasNominationControl.GasDays(new GasNominationService(), site, new List<GasNominationHelper>(), night, false);

            var last = days.Last();
            Assert.Equal(night.Date.AddDays(-1), last.TimeLocal.Date);
            Assert.Equal(new DateTime(1, 1, 1, 23, 0, 0).ToShortTimeString(), last.HourValues.Last().Tid);
        }

        // The FRR-A wizard finds Jutland's FRR-A units (the DK1 area) and saves a month's availability: the typed
        // MWh and price on the DK1 master unit, counted as sold.
        [Fact]
        public void FrrA_SaveAvailability_PostsTheMonthsBids()
        {
            var frr = new FrrService();
            var areas = frr.GetBalanceAreaFromName("Jutland");
            frr.GetSites(areas, true);
            var month = PlannerFixture.Day(0).AddDays(1 - PlannerFixture.Day(0).Day).AddMonths(2);
            var monthUtc = month.DKLocalToUTC();
            Assert.True(frr.GetFrrAvailability(monthUtc, month.AddMonths(1).DKLocalToUTC(), areas, false).Min(x => x.Value) > 0);

            var blocks = frr.CreateFrrMonthAheadBids(monthUtc, 1, 400, 0.6m, areas);
            var errors = frr.SaveMonthAhead(blocks, monthUtc, areas);

            Assert.Empty(errors);
            Assert.Equal(1, frr.LoadCurrentSoldAvailMwh(month.AddDays(3), areas.Single()));
            var master = new BidApiDao(DataManager.Instance.GetAuthClient()).GetBidsByUnits(monthUtc, monthUtc.AddDays(1), new List<Guid> { Guid.Parse("e9dedd23-f0ae-4404-bcbf-631f2c73439d") });
            Assert.Contains(master, b => b.BidType.Name == BidType.FrrAAvailability && b.TotalQuantityMw == 1 && b.Price == 400);
        }

        // Opening the FRR-A screen, as the Extra menu does, loads the availability of the month it shows, which
        // is set at load while the load started by the constructor's balance area still runs.
        [Fact]
        public void FrrA_Open_LoadsTheMonthsAvailability()
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var form = new Form())
                {
                    form.Controls.Add(new FrrAvailability());
                    form.Show();
                    var console = form.Controls.Find("tbConsole", true).Single();
                    for (var end = DateTime.Now.AddSeconds(60); console.Text == "" && DateTime.Now < end; Thread.Sleep(20))
                        Application.DoEvents();

                    Assert.StartsWith("Fandt rådighed", console.Text);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        // OK of the SRL dialog saves the unit's weekly SRL bids (plant 103's SRL unit, three weeks ahead).
        [Fact]
        public void Srl_Save_StoresTheWeeksBids()
        {
            var site = new MasterdataService(null).GetSitesByIds(new List<Guid> { Guid.Parse("a3c61f0e-2b7d-5e94-8f15-6d0c4b9e1030") }).Single();
            var unit = site.Units.Single(u => u.Name == "Motor S");
            var bid = new Block { PowerUnit = unit, MarketType = MarketType.SRLAvailabilityBid, Direction = MarketDirection.Up };
            var dao = new BidApiDao(DataManager.Instance.GetAuthClient());
            var srl = new SrlService(bid, dao);
            var week = new SrlService.SrlNodaTimeItem(SystemClock.Instance.GetCurrentInstant().InUtc().Plus(Duration.FromDays(21)));

            var errors = srl.SaveSrl(week, 0, 0, 3, 100);

            Assert.Empty(errors);
            var span = srl.GetSrlWeek(week);
            Assert.Contains(dao.GetBidsByUnits(span.StartOfWeekUtc, span.EndOfWeekUtc, new List<Guid> { unit.Id }), b => b.BidType.Name == BidType.SRLAvailabilityBid && b.TotalQuantityMw == 3);
        }
    }
}
