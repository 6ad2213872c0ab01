/*
 * Draws a site's hourly heat usage for the period its controller shows, as four named series. Two
 * bar series come from the plan's forecast rows: expected and actual heat purchase. A third bar
 * series comes from the alternative heat rows, summed per hour. A line series shows measured heat
 * from other sources, taken from the plant readings. The site comes from the constructor and is
 * replaced on each ForceRefresh. The update button redraws that stored site, while the
 * DayPlanUpdated handler prefers the plant the workspace shows. ForceRefresh delegates to ShowDay,
 * which is public and holds the lock around drawing; drawing errors are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Charts.NewCharts
{
    /// <summary>
    /// Heat usage of the plant per hour: the expected heat purchase (forecast offtake), the
    /// measured heat purchase, the expected contribution from other heat sources and the measured
    /// heat from other sources.
    /// </summary>
    public partial class HeatUsageChart : XtraUserControl, PBASChart
    {
        /// <summary>
        /// Taken in ShowDay only, so ForceRefresh assigns _site outside it.
        /// </summary>
        private readonly object _locker = new object();
        private Site _site;

        public HeatUsageChart(Site site)
        {
            // A null site is allowed; ForceRefresh then returns at once until a site with a day
            // plan is passed.
            _site = site;
            DoubleBuffered = true;
            InitializeComponent();
            LocalizeView();
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
        }

        private void LocalizeView()
        {
            chartControl1.SmallChartText.Text = Resources.Chart_SmallChartText;
            chartControl1.Titles[0].Text = Resources.HeatUsageControl_Title;
            btnUpdate.Text = Resources.HeatUsageControl_Update;
            SetSeriesText("ExpectedHeatPurchase", Resources.HeatUsageControl_ExpectedHeatPurchase);
            SetSeriesText("HeatPurchase", Resources.HeatUsageControl_HeatPurchase);
            SetSeriesText("OtherSources", Resources.HeatUsageControl_ContributionFromOtherSources);
            SetSeriesText("MeasuredOtherSources", Resources.HeatUsageControl_MeasuredHeatFromOtherSources);
        }

        private void SetSeriesText(string seriesName, string text)
        {
            chartControl1.Series[seriesName].LegendText = text;
            // {V:0.00} shows two decimals, e.g. 1.234 shows as "1.23 MWh".
            chartControl1.Series[seriesName].CrosshairLabelPattern = text + ": {V:0.00} MWh";
        }

        private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            // The chart follows the plant that the plant workspace shows.
            var plant = GUIHelper.CurrentPowerplant ?? _site;
            // When CurrentPowerplant is set it takes precedence over _site, so an update for _site
            // alone is ignored. plant is captured here, so the queued redraw uses the site matched
            // in this check.
            if (IsDisposed || plant == null || !ReferenceEquals(e.Plant, plant)) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ForceRefresh(plant)));
                return;
            }
            ForceRefresh(plant);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Does nothing when _site is null or has no day plan yet.
            ForceRefresh(_site);
        }

        public void ForceRefresh(Site pPlant)
        {
            if (pPlant?.Controller?.DayPlan == null) return;
            _site = pPlant;
            // Reads the display period from the controller on each call, so the chart follows any
            // change of the shown period.
            ShowDay(pPlant.Controller.DayPlan, pPlant.Controller.ShowFromLocal, pPlant.Controller.ShowToLocal);
        }

        /// <summary>
        /// Draws the heat usage of the plan from fromLocal to toLocal.
        /// </summary>
        public void ShowDay(DayPlanPackage plan, DateTime fromLocal, DateTime toLocal)
        {
            // A caller may pass any plan here; _site is not updated by ShowDay.
            if (plan == null || fromLocal >= toLocal) return;

            lock (_locker)
            {
                try
                {
                    DrawChartData(plan, fromLocal, toLocal);
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
        }

        private void DrawChartData(DayPlanPackage plan, DateTime fromLocal, DateTime toLocal)
        {
            var fromUtc = fromLocal.ToUniversalTime();
            var toUtc = toLocal.ToUniversalTime();
            Func<DateTime, DateTime> toLocalHour = utc => DateTime.SpecifyKind(utc, DateTimeKind.Utc).ToLocalTime();

            // The window is half-open, [fromUtc, toUtc); a null list only clears these series.
            var forecast = (plan.ForecastData ?? new List<HeatForecast>())
                .Where(f => f.PeriodStart_UTC >= fromUtc && f.PeriodStart_UTC < toUtc)
                .OrderBy(f => f.PeriodStart_UTC)
                .ToList();

            chartControl1.SuspendLayout();
            var sExpected = chartControl1.Series["ExpectedHeatPurchase"];
            var sPurchase = chartControl1.Series["HeatPurchase"];
            var sOther = chartControl1.Series["OtherSources"];
            var sMeasuredOther = chartControl1.Series["MeasuredOtherSources"];
            sExpected.Points.Clear();
            sPurchase.Points.Clear();
            sOther.Points.Clear();
            sMeasuredOther.Points.Clear();

            // Bars stand in the middle of their hour.
            foreach (var f in forecast)
            {
                var hour = toLocalHour(f.PeriodStart_UTC);
                // A row starting at 12:00 UTC, seen at UTC+1, is plotted at 13:30 local. Rows
                // without a value add no bar.
                if (f.ExpectedAbPlantMWh.HasValue) sExpected.Points.Add(new SeriesPoint(hour.AddMinutes(30), (double)f.ExpectedAbPlantMWh.Value));
                if (f.ActualHeatUsage.HasValue) sPurchase.Points.Add(new SeriesPoint(hour.AddMinutes(30), (double)f.ActualHeatUsage.Value));
            }

            // Grouping is by exact hour key, so two sources at 12:00 with 1.5 and 0.7 MWh give one
            // 2.2 MWh bar.
            var otherSources = (plan.AlternativeHeat ?? new List<HelperClasses.HeatProductionHelper>())
                .Where(h => h.Hour_UTC >= fromUtc && h.Hour_UTC < toUtc)
                .GroupBy(h => h.Hour_UTC)
                .OrderBy(g => g.Key);
            foreach (var g in otherSources)
            {
                sOther.Points.Add(new SeriesPoint(toLocalHour(g.Key).AddMinutes(30), g.Sum(h => h.HeatMWh)));
            }

            // A null IsForecast counts as measured. These points keep their own reading time and
            // are not shifted by 30 minutes.
            var measuredOther = (plan.PlantData ?? new List<DataAndControllers.Model.OnlineData.TankReading>())
                .Where(r => r.HeatProductionValue2.HasValue && r.IsForecast != true && r.TimeStampUtc >= fromUtc && r.TimeStampUtc < toUtc)
                .OrderBy(r => r.TimeStampUtc);
            foreach (var r in measuredOther)
            {
                sMeasuredOther.Points.Add(new SeriesPoint(toLocalHour(r.TimeStampUtc), r.HeatProductionValue2.Value));
            }

            // BaseChart keeps the first annotation and replaces the rest; these charts have only
            // the day labels, so all of them are replaced.
            chartControl1.Annotations.Clear();
            BaseChart.PrettyDateFormatXAxis(chartControl1, fromLocal, toLocal, false);
            chartControl1.ResumeLayout();
            chartControl1.Refresh();
        }
    }
}
