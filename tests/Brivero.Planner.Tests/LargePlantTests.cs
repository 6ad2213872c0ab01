using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using CHPUtils;
using Xunit;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // The large plant 345's block pricing, and the status of a bid made from the planning view's menu.
    [Collection("Planner")]
    public class LargePlantTests
    {
        private readonly PlannerFixture _fx;

        public LargePlantTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        private Block NewGtBlock(int daysAhead)
        {
            var dm = DataManager.Instance;
            if (!dm.LoadedPlants.Any(p => p.PowerplantId == 345))
                dm.LoadPlants(new List<Guid> { Guid.Parse("84ab214b-412c-53e5-b0b6-dd268d1cbd4b") });
            var day = PlannerFixture.Day(daysAhead);
            var bid = new Block
            {
                Guid = Guid.NewGuid(), PowerUnit = _fx.Unit(705), PowerUnitId = 705, MarketType = MarketType.Block, Status = Status.Created,
                Direction = MarketDirection.Up, FromUtc = day.AddHours(7).DKLocalToUTC(), ToUtc = day.AddHours(11).DKLocalToUTC(), Mw = 5, Dirty = true,
            };
            _fx.Plant(345).Controller.DayPlan.Plans.Add(bid);
            return bid;
        }

        // Create dependency: the parent of a new link is repriced from its unit's last run (a bid
        // made in the planning view knows its unit as PowerUnit only).
        [Fact]
        public void CreateDependency_RepricesTheParentBid()
        {
            var bid = NewGtBlock(6);
            var plan = _fx.Plant(345).Controller.DayPlan;

            var error = Record.Exception(() => plan.CalculateAndSetBlockBidPrice(bid.Guid));
            plan.Plans.Remove(bid);

            Assert.Null(error);
        }

        // "Calculate block-bid prices now": the day's block bids get their price from the last
        // run of the plant's GT/DT units.
        [Fact]
        public void CalculateBlockBidPrices_PricesTheDaysBlockBids()
        {
            var bid = NewGtBlock(6);
            var plan = _fx.Plant(345).Controller.DayPlan;
            var day = PlannerFixture.Day(6);
            var units = _fx.Plant(345).GetUnitByType(UnitTypes.GT, true);
            units.AddRange(_fx.Plant(345).GetUnitByType(UnitTypes.DT, true));

            var lastRun = plan.GetLastRun(units.First(), day.DKLocalToUTC().AddDays(-1), day.AddDays(1).DKLocalToUTC(), plan.Plans.ToList()).FirstOrDefault();
            plan.CalculateAndSetBlockBidPrice(day, day, MarketType.Block, lastRun);
            plan.Plans.Remove(bid);

            Assert.True(bid.Price > 0);
        }

        // Refresh whose fetched plan has no unit effects: the saved effects of the reloaded days
        // are dropped, those before them are kept.
        [Fact]
        public void Reload_WithoutUnitEffects_DropsTheDaysSavedEffects()
        {
            var controller = _fx.Plant(102).Controller;
            var day = PlannerFixture.Day(2).DKLocalToUTC();
            var saved = controller.DayPlan;
            controller.DayPlan = new DayPlanPackage(controller.Site, day, day.AddDays(1), false, true);
            controller.DayPlan.Power5MinPlanDb.UnitEffects[1021] = new[] { new Effect { TimeUTC = day.AddHours(-1), MW = 2 }, new Effect { TimeUTC = day.AddHours(10), MW = 3 } };
            var fetched = new DayPlanPackage(controller.Site, day, day.AddDays(1), false, true);
            try
            {
                typeof(SiteService).GetMethod("AddEffectPlanToDayPlan", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller, new object[] { fetched, day, day.AddDays(1) });

                Assert.Equal(new[] { day.AddHours(-1) }, controller.DayPlan.Power5MinPlanDb.UnitEffects[1021].Select(e => e.TimeUTC));
            }
            finally
            {
                controller.DayPlan = saved;
            }
        }

        // A spot bid from the right-click menu has the status Requested; it is saved and
        // comes back with it after Refresh.
        [Fact]
        public void SavePlan_RequestedBid_ComesBackWithItsStatus()
        {
            var controller = _fx.Plant(102).Controller;
            var day = PlannerFixture.Day(6);
            Func<List<Block>> load = () => controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC());
            controller.DayPlan.Plans.Clear();
            controller.DayPlan.DeletedPlans.Clear();
            controller.DayPlan.Plans.AddRange(load());
            controller.DayPlan.AddBlock(new Block
            {
                PowerUnit = _fx.Unit(1021), PowerUnitId = 1021, MarketType = MarketType.Spot, Status = Status.Requested, Direction = MarketDirection.Up,
                FromUtc = day.AddHours(14).DKLocalToUTC(), ToUtc = day.AddHours(16).DKLocalToUTC(), Mw = 2.5m, Price = 80, Dirty = true,
            }, default(DateTime), false, false);

            var save = new SaveService();
            var days = save.PrepareDirtyDaysForSave(new List<SaveHelper> { save.CreateSaveHelper(controller, day, false) }, controller);
            Assert.Equal("OK", save.SavePlan(days, controller, false)[0].Status);

            Assert.Equal(Status.Requested, load().Single(b => b.MarketType == MarketType.Spot && b.FromLocal == day.AddHours(14)).Status);
        }
    }
}
