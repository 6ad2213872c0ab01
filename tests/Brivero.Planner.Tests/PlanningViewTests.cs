using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using CHPUtils;
using DevExpress.XtraScheduler;
using Xunit;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // The jobs of the planning view (DragDropPlanner): automatic planning, the properties of
    // the selected bids and the admin's convert to spot, on a plan of their own.
    [Collection("Planner")]
    public class PlanningViewTests : IDisposable
    {
        private readonly PlannerFixture _fx;
        private readonly DayPlanPackage _saved;
        private static readonly DateTime Day = PlannerFixture.Day(3);

        public PlanningViewTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
            _saved = Site.Controller.DayPlan;
            Site.Controller.DayPlan = new DayPlanPackage(Site, Day.DKLocalToUTC(), Day.AddDays(1).DKLocalToUTC(), false, true);
        }

        public void Dispose() => Site.Controller.DayPlan = _saved;

        private Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site Site => _fx.Plant(102);

        private Block AddBid(MarketType market)
        {
            var unit = _fx.Unit(1021);
            var block = new Block
            {
                PowerUnit = unit, Unit = unit, PowerUnitId = unit.PowerunitID, MarketType = market, Status = Status.Created,
                FromLocal = Day.AddHours(8), ToLocal = Day.AddHours(12), Mw = 2, Price = 50, Direction = MarketDirection.Up, Dirty = true,
            };
            Site.Controller.DayPlan.Plans.Add(block);
            return block;
        }

        private static T Find<T>(Control parent, string name = null) where T : Control =>
            parent.Controls.OfType<Control>().Select(c => c is T t && (name == null || c.Name == name) ? t : Find<T>(c, name)).FirstOrDefault(c => c != null);

        private DragDropPlanner ShowPlanningView()
        {
            var planner = new DragDropPlanner(DragDropPlanner.PlannerMode.AllPowerStuff);
            planner.ShowDay(Day, Day, Day.AddDays(1), Site, null, false);
            return planner;
        }

        // Gives the bid's appointment new times and runs the scheduler's check of a move, as a drag
        // does; true when the move is allowed.
        private static bool Move(DragDropPlanner planner, Block block, DateTime fromLocal, DateTime toLocal)
        {
            var app = planner.spotPlanner.Scheduler.Storage.Appointments.Items.OfType<PBASAppointment2>().Single(a => a.PB2 == block);
            app.Start = fromLocal;
            app.End = toLocal;
            var e = new PersistentObjectCancelEventArgs(app);
            typeof(SchedulerControl3).GetMethod("storage_AppointmentChanging", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(planner.spotPlanner, new object[] { null, e });
            return !e.Cancel;
        }

        // Move bid: a spot bid stretched to end at midnight on a unit that may not run in hour 20 is
        // refused, as it is when it ends before midnight.
        [Fact]
        public void MoveBid_EndingAtMidnightOverAnUnavailableHour_IsRefused()
        {
            var settings = _fx.Unit(1021).OptimizeSettings;
            var hours = settings.AvailableHours;
            settings.AvailableHours = string.Join(",", Enumerable.Range(1, 24).Where(h => h != 20));
            try
            {
                var block = AddBid(MarketType.Spot);
                using (var planner = ShowPlanningView())
                    Assert.False(Move(planner, block, Day.AddHours(18), Day.AddDays(1)));
            }
            finally
            {
                settings.AvailableHours = hours;
            }
        }

        // Move bid on the large plant 345 with the DT's bids tied to the GT's: a GT block bid moved across
        // midnight is refused, and the DT's block bid of that day stays in the planning view.
        [Fact]
        public void MoveBid_RefusedOnALargePlant_KeepsTheDtBid()
        {
            var dm = DataManager.Instance;
            if (!dm.LoadedPlants.Any(p => p.PowerplantId == 345))
                dm.LoadPlants(new List<Guid> { Guid.Parse("84ab214b-412c-53e5-b0b6-dd268d1cbd4b") });
            var site = _fx.Plant(345);
            var saved = site.Controller.DayPlan;
            var independent = dm.IndependantBidsForDT;
            site.Controller.DayPlan = new DayPlanPackage(site, Day.DKLocalToUTC(), Day.AddDays(1).DKLocalToUTC(), false, true);
            try
            {
                Func<int, Block> addBid = id => new Block
                {
                    PowerUnit = _fx.Unit(id), Unit = _fx.Unit(id), PowerUnitId = id, MarketType = MarketType.Block, Status = Status.Created,
                    FromLocal = Day.AddHours(8), ToLocal = Day.AddHours(12), Mw = 4, Price = 50, Direction = MarketDirection.Up, Dirty = true,
                };
                var gt = addBid(705);
                var dt = addBid(707);
                site.Controller.DayPlan.Plans.Add(gt);
                site.Controller.DayPlan.Plans.Add(dt);
                using (var planner = new DragDropPlanner(DragDropPlanner.PlannerMode.AllPowerStuff))
                {
                    planner.ShowDay(Day, Day, Day.AddDays(1), site, null, false);
                    // The view's "DT individual bids" box, switched off.
                    dm.IndependantBidsForDT = false;
                    Assert.False(Move(planner, gt, Day.AddHours(20), Day.AddDays(1).AddHours(2)));
                    Assert.Contains(planner.spotPlanner.Scheduler.Storage.Appointments.Items.OfType<PBASAppointment2>(), a => a.PB2 == dt);
                }
            }
            finally
            {
                dm.IndependantBidsForDT = independent;
                site.Controller.DayPlan = saved;
            }
        }

        // The planning view's scheduler is handed to the automatic planning, whose "Add
        // regulating power" puts reserve bids for the units chosen into the plan.
        [Fact]
        public void AutomaticPlanning_AddRegulatingPower_AddsReserveBids()
        {
            using (var planner = ShowPlanningView())
            using (var dialog = new OptimizeDialog(planner.spotPlanner))
            {
                dialog.OptimizeDay(Site, Day, Day.AddDays(1));
                dialog.Show();
                Find<UnitAutoPlanSelector>(dialog).UnitPlanOptions.ForEach(o => o.IncludeManualRegBid = true);
                Find<Button>(dialog, "btnAddReg").PerformClick();
            }

            Assert.Contains(Site.Controller.DayPlan.Plans, p => (p.MarketType == MarketType.ManuelReserve || p.MarketType == MarketType.mFRREnergy15) && p.PowerUnitId == 1021);
        }

        // A bid of the planning view shown in the property grid; an MW change reaches the bid
        // and marks it and its plan dirty for the save.
        [Fact]
        public void BidProperties_ChangeOfMW_MarksTheBidDirty()
        {
            var block = AddBid(MarketType.Spot);
            block.Dirty = false;
            using (var planner = ShowPlanningView())
            using (var grid = new PlanBlockPropertyGrid())
            {
                var app = planner.spotPlanner.Scheduler.Storage.Appointments.Items.OfType<PBASAppointment2>().Single(a => a.PB2 == block);
                grid.CreateControl();
                grid.SelectedObjects = new object[] { app };
                var cells = Find<DataGridView>(grid);
                var mwRow = cells.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "MW");
                mwRow.Cells[1].Value = 3.5m;
            }

            Assert.Equal((3.5m, true, true), (block.Mw, block.Dirty, Site.Controller.DayPlan.Dirty));
        }

        // A block bid as read from the server (PowerUnit set, no Unit) moved to another unit in
        // the property grid's unit row (PowerUnitId of its appointment) is saved for that unit.
        [Fact]
        public void BidProperties_ChangeOfUnit_IsTheUnitSaved()
        {
            var block = AddBid(MarketType.Block);
            block.Unit = null;
            using (var planner = ShowPlanningView())
                planner.spotPlanner.Scheduler.Storage.Appointments.Items.OfType<PBASAppointment2>().Single(a => a.PB2 == block).PowerUnitId = 1022;

            Assert.Equal(_fx.Unit(1022).Id, BidMapping.Map(new[] { block }).Single().Assets.Single().Id);
        }

        // A block bid of a unit without a five-minute plan is converted: the block bid is gone
        // from the plan and kept for the save as deleted.
        [Fact]
        public void ConvertToSpot_BlockBidOfUnitWithoutFiveMinutePlan()
        {
            var block = AddBid(MarketType.Block);

            Site.Controller.DayPlan.ConvertToSpot(block);

            Assert.DoesNotContain(block, Site.Controller.DayPlan.Plans);
            Assert.Contains(block, Site.Controller.DayPlan.DeletedPlans);
        }
    }
}
