using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.Extensions;
using CHPUtils;
using Xunit;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // Bid directions: production is Up (a sell), a down bid is Down (a buy), from the save to the
    // read-back, the day summary and the effect plan.
    [Collection("Planner")]
    public class DirectionTests
    {
        private readonly PlannerFixture _fx;

        public DirectionTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        private Block NewBlock(MarketType market, int unitId, DateTime day, int fromHour, int toHour, decimal mw, MarketDirection direction) =>
            new Block
            {
                PowerUnit = _fx.Unit(unitId), Unit = _fx.Unit(unitId), PowerUnitId = unitId, MarketType = market, Status = Status.Created,
                Direction = direction, FromUtc = day.AddHours(fromHour).DKLocalToUTC(), ToUtc = day.AddHours(toHour).DKLocalToUTC(),
                Mw = mw, Price = 80, Dirty = true,
            };

        // Save plan and read-back (Refresh): a spot bid, a down bid and a heat bid come
        // back with the direction they were saved with, and the spot bid counts as production.
        [Fact]
        public void SavePlan_BidsComeBackWithTheirDirection()
        {
            var controller = _fx.Plant(102).Controller;
            var day = PlannerFixture.Day(2);
            Func<List<Block>> load = () => controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC());
            controller.DayPlan.Plans.Clear();
            controller.DayPlan.DeletedPlans.Clear();
            controller.DayPlan.Plans.AddRange(load());
            foreach (var b in new[]
                     {
                         NewBlock(MarketType.Spot, 1021, day, 9, 12, 3.2m, MarketDirection.Up),
                         NewBlock(MarketType.Intraday, 1021, day, 10, 11, 1, MarketDirection.Down),
                         NewBlock(MarketType.HeatProduction, 1022, day, 5, 8, 4.5m, MarketDirection.Up),
                     })
                controller.DayPlan.AddBlock(b, default(DateTime), false, false);

            var save = new SaveService();
            var days = save.PrepareDirtyDaysForSave(new List<SaveHelper> { save.CreateSaveHelper(controller, day, false) }, controller);
            Assert.Equal("OK", save.SavePlan(days, controller, false)[0].Status);

            var stored = load();
            Assert.Equal(MarketDirection.Up, stored.Single(b => b.MarketType == MarketType.Spot && b.FromLocal == day.AddHours(9)).Direction);
            Assert.Equal(MarketDirection.Down, stored.Single(b => b.MarketType == MarketType.Intraday && b.FromLocal == day.AddHours(10)).Direction);
            Assert.Equal(MarketDirection.Up, stored.Single(b => b.MarketType == MarketType.HeatProduction && b.FromLocal == day.AddHours(5)).Direction);
            Assert.Equal(9.6, PlanCalculator.GetTotalMWh(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC(), stored), 3);
        }

        // Calculate the 5-minute effect plan: the plan's blocks go to the server as plan
        // blocks, and a down activation lowers the unit's effect.
        [Fact]
        public void CalculateEffectPlan_GivesTheSignedEffectOfTheBlocks()
        {
            var day = PlannerFixture.Day(3);
            var blocks = new List<Block>
            {
                NewBlock(MarketType.Spot, 1021, day, 9, 12, 3.2m, MarketDirection.Up),
                NewBlock(MarketType.IntradayActivation, 1021, day, 10, 11, 1, MarketDirection.Down),
            };

            var plan = PbasServerDao.Instance.GetCalculatedEffectPlan(_fx.Plant(102), day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC(), blocks);

            var effects = plan.UnitEffects[1021];
            Func<int, int, double> at = (h, m) => effects.Single(e => e.TimeUTC == day.AddHours(h).AddMinutes(m).DKLocalToUTC()).MW;
            Assert.Equal(new[] { 0, 3.2, 2.2, 3.2, 0 }, new[] { at(8, 55), at(9, 0), at(10, 30), at(11, 55), at(12, 0) }.Select(v => Math.Round(v, 3)));
        }
    }
}
