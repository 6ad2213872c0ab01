using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brivero.Planner.Extensions;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.GUI.UserControls.Charts.ChartsHelpers;
using Brivero.Planner.GUI.UserControls.Reports;
using Brivero.Planner.GUI.UserControls.WELNOLIA;
using Brivero.Planner.PBASServer;
using CHPUtils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace Brivero.Planner.Tests
{
    // Jobs of the plant workspace's charts, reports and dialogs, through the planner's own code.
    [Collection("Planner")]
    public class WorkspaceTests
    {
        private readonly PlannerFixture _fx;

        public WorkspaceTests(PlannerFixture fx)
        {
            _fx = fx;
            fx.EnsureLoggedIn();
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // The plant's tank is a tank unit, and the online data of the plant's heat and
        // tank come through it.
        [Fact]
        public void PlantTank_CarriesTheHeatAndTankData()
        {
            var site = _fx.Plant(101);

            Assert.Equal("Akkumuleringstank", site.TankUnits.Single().Name);
            var now = DateTime.UtcNow;
            Assert.NotEmpty(new OnlineDataService().GetDataPackForSite(site, now.AddHours(-2), now, false).PlantHeatAndTankData);
        }

        // The day report of "See details" shows the engine heat and earnings of the day summary row.
        [Fact]
        public void DaySummaryReport_ShowsTheRowsFigures()
        {
            var site = _fx.Plant(101);
            var controller = site.Controller;
            var day = PlannerFixture.Day(1);
            controller.DayPlan.Plans.Clear();
            controller.DayPlan.DeletedPlans.Clear();
            controller.DayPlan.Plans.AddRange(controller.GetBlocks(day.DKLocalToUTC(), day.AddDays(1).DKLocalToUTC()));
            controller.ShowFromLocal = day;
            controller.ShowToLocal = day.AddDays(1);
            var summary = controller.GetDaySummaryData().Single();

            var rows = (List<DaySummaryDataHelper>)All(new DaySummaryReport(summary, site)).OfType<GridControl>().Single().DataSource;

            Assert.True(summary.Heat > 0);
            Assert.Equal(summary.Heat, rows.Single(r => r.Name == DaySummaryBindingObject.EngineHeatProductionDataName).DataSum());
            Assert.Equal(summary.TotalEarning, rows.Single(r => r.Name == DaySummaryBindingObject.TotalEarningsVsGasBoiler).DataSum(), 6);
        }

        // The date markers of the portfolio gas nomination chart over days from yesterday on
        // shade the time gone once, and the odd days' bands can be seen.
        [Fact]
        public void ChartDateMarkers_ShadeTheTimeGoneOnce_AndShowTheDayBands()
        {
            var chart = new ChartControl { Diagram = new XYDiagram() };
            var from = PlannerFixture.Day(-1);

            new ChartDateMarkerHelper().DrawChartDateMarkers(chart, "Nu", "", from.DKLocalToUTC(), from.AddDays(4).DKLocalToUTC(), DashStyle.Solid);

            var strips = ((XYDiagram)chart.Diagram).AxisX.Strips.Cast<Strip>().ToList();
            Assert.Single(strips, s => s.Name == "");
            Assert.All(strips, s => Assert.NotEqual(0, s.Color.A));
        }

        // The data browser plots the calculated tags (negative ids) as well as the measured ones.
        [Fact]
        public void DataBrowser_PlotsCalculatedTags()
        {
            var browser = new DataBrowser(_fx.Plant(101));
            var selector = All(browser).OfType<TagSelector>().Single();
            selector.Tags.Add(new T_Skv5minDataDefinition2 { Id = -99, TagName = "AKKTOTAL", LongDescription = "Total indhold af akkumuleringstank", Selected = true });

            All(browser).OfType<SimpleButton>().Single(b => b.Name == "btnShow").PerformClick();

            var series = All(browser).OfType<ChartControl>().Single().Series.Cast<Series>().Single();
            Assert.Equal("Total indhold af akkumuleringstank", series.Name);
            Assert.NotEmpty(series.Points.Cast<SeriesPoint>());
        }

        // The unit master data fill the marginal price calculation and compute it again when
        // an efficiency is edited.
        [Fact]
        public void UnitMasterData_ComputesTheMarginalPrice()
        {
            var dialog = new MetaDataDialog();
            var results = new List<Tuple<double, double, double>>();
            dialog.Shown += (s, e) =>
            {
                var motor = All(dialog).OfType<UnitMetaData>().Single(m => m.PowerUnitID == 1011);
                Func<Tuple<double, double, double>> read = () => Tuple.Create(motor.GasforbrugTotal, motor.MarginalPrice,
                    (motor.VarmeprisMinusEl - motor.VarmeprisKedel) * motor.HeatEff / motor.PowerEff);
                results.Add(read());
                motor.PowerEff = 0.40;
                results.Add(read());
                dialog.Close();
            };
            dialog.ShowPlantSettings(_fx.Plant(101), 0);

            // Motor 1: 42 % power and 92 % total efficiency, so 1 MWh heat takes 2 MWh gas, 181.82 m3.
            Assert.Equal(181.82, results[0].Item1);
            Assert.Equal(174.83, results[1].Item1);
            Assert.All(results, r => Assert.InRange(r.Item2 - r.Item3, -0.05, 0.05));
            Assert.NotEqual(results[0].Item2, results[1].Item2);
        }
    }
}
