using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls.Charts.NewCharts
{
    /// <summary>
    /// Production plan of a plant: per unit the planned electricity per hour (stacked bars; up bids
    /// count positive, down bids negative, rejected bids not at all) and the measured effect of the
    /// unit (line).
    /// </summary>
    public partial class PlanChart : XtraUserControl, PBASChart
    {
        private readonly object _locker = new object();
        private Site _site;

        public PlanChart()
        {
            DoubleBuffered = true;
            InitializeComponent();
            chartControl1.Series.Clear();
            LocalizeView();
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
        }

        private void LocalizeView()
        {
            chartControl1.SmallChartText.Text = Resources.Chart_SmallChartText;
            ((XYDiagram)chartControl1.Diagram).AxisY.Title.Text = Resources.PlanChart_MeasuredEffect;
        }

        private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            if (IsDisposed || _site == null || !ReferenceEquals(e.Plant, _site)) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ForceRefresh(_site)));
                return;
            }
            ForceRefresh(_site);
        }

        /// <summary>
        /// Draws the site's plan for the period its controller shows. Does nothing until the site
        /// has a day plan.
        /// </summary>
        public void ForceRefresh(Site pPlant)
        {
            if (pPlant?.Controller?.DayPlan == null) return;

            lock (_locker)
            {
                _site = pPlant;
                try
                {
                    DrawChartData(pPlant.Controller.DayPlan, pPlant.Controller.ShowFromLocal, pPlant.Controller.ShowToLocal);
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
        }

        private void DrawChartData(DayPlanPackage plan, DateTime fromLocal, DateTime toLocal)
        {
            if (fromLocal >= toLocal) return;

            var fromUtc = fromLocal.ToUniversalTime();
            var toUtc = toLocal.ToUniversalTime();
            var plans = plan.Plans.ToList();

            chartControl1.SuspendLayout();
            chartControl1.Series.Clear();

            foreach (var unit in plan.Site.Units.OrderBy(u => u.Name))
            {
                // Planned MWh per hour (UTC keys); the table runs a day past the end, so it is cut
                // to the shown period.
                var hours = PlanCalculator.GetHoursTotalMWh(fromUtc, toUtc, UpDownMarketEnm.Up, plans, new List<int> { unit.PowerunitID });
                var planned = hours?.Where(h => h.Key >= fromUtc && h.Key < toUtc && Math.Abs(h.Value.MWh) > 0.0001).OrderBy(h => h.Key).ToList();
                if (planned != null && planned.Any())
                {
                    var sPlan = new Series(unit.Name, ViewType.StackedBar)
                    {
                        ArgumentScaleType = ScaleType.DateTime,
                        CrosshairLabelPattern = unit.Name + ": {V:0.00} MWh",
                        LabelsVisibility = DevExpress.Utils.DefaultBoolean.False
                    };
                    // Bars stand in the middle of their hour.
                    foreach (var h in planned)
                    {
                        sPlan.Points.Add(new SeriesPoint(h.Key.ToLocalTime().AddMinutes(30), h.Value.MWh));
                    }
                    chartControl1.Series.Add(sPlan);
                }

                var measured = plan.UnitData?
                    .Where(r => r.PowerUnitId == unit.PowerunitID && r.Effect.HasValue && r.TimeStampUtc >= fromUtc && r.TimeStampUtc <= toUtc)
                    .OrderBy(r => r.TimeStampUtc)
                    .ToList();
                if (measured != null && measured.Any())
                {
                    var name = unit.Name + " - " + Resources.PlanChart_MeasuredEffect;
                    var sMeasured = new Series(name, ViewType.Line)
                    {
                        ArgumentScaleType = ScaleType.DateTime,
                        CrosshairLabelPattern = name + ": {V:0.00} MW",
                        LabelsVisibility = DevExpress.Utils.DefaultBoolean.False
                    };
                    foreach (var r in measured)
                    {
                        sMeasured.Points.Add(new SeriesPoint(r.TimeStampUtc.ToLocalTime(), r.Effect.Value));
                    }
                    ((LineSeriesView)sMeasured.View).LineStyle.Thickness = 2;
                    chartControl1.Series.Add(sMeasured);
                }
            }

            chartControl1.Titles[0].Text = plan.Site.Name;
            // BaseChart keeps the first annotation and replaces the rest; these charts have only
            // the day labels, so all of them are replaced.
            chartControl1.Annotations.Clear();
            BaseChart.PrettyDateFormatXAxis(chartControl1, fromLocal, toLocal, false);
            chartControl1.ResumeLayout();
            chartControl1.Refresh();
        }
    }
}
