using System;
using System.Linq;
using System.Windows.Forms;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using CHPUtils;
using Xunit;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.Tests
{
    // The jobs of the planning view (DragDropPlanner): automatic planning (J79), the properties of
    // the selected bids (J77) and the admin's convert to spot (J72), on a plan of their own.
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

        // J79: the planning view's scheduler is handed to the automatic planning, whose "Add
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

        // J77: a bid of the planning view shown in the property grid; an MW change reaches the bid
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

        // J77: a block bid as read from the server (PowerUnit set, no Unit) moved to another unit in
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

        // J72: a block bid of a unit without a five-minute plan is converted: the block bid is gone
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
