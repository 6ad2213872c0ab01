/*
 * Draws the site's forecast temperature, wind speed and solar radiation for the period its
 * controller shows. A redraw starts either from a direct ForceRefresh call or from the
 * DayPlanUpdated event. The event is ignored until ForceRefresh has stored a site, and after that
 * it is acted on only for that same Site object. Each redraw runs under a lock. It clears the
 * three named series and refills them from the plan's forecast rows, then formats the date axis.
 * Exceptions thrown while drawing are logged and not rethrown.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Charts.NewCharts
{
    /// <summary>
    /// Weather forecast of the plant for the shown period, from the plan's forecast data:
    /// temperature and wind speed on the left axis, sun insolation on the right axis.
    /// </summary>
    public partial class ForecastChart : XtraUserControl, PBASChart
    {
        /// <summary>
        /// Held for the whole of each redraw in ForceRefresh, so _site and the series are changed
        /// by one caller at a time.
        /// </summary>
        private readonly object _locker = new object();
        /// <summary>
        /// Stays null until the first ForceRefresh with a day plan, and until then the event
        /// handler returns at once.
        /// </summary>
        private Site _site;

        public ForecastChart()
        {
            DoubleBuffered = true;
            InitializeComponent();
            LocalizeView();
            // The handler tests IsDisposed first, because an update can still be raised after the
            // control is gone.
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
        }

        private void LocalizeView()
        {
            chartControl1.SmallChartText.Text = Resources.Chart_SmallChartText;
            chartControl1.Titles[0].Text = Resources.ForecastChart_ChartTitle;
            chartControl1.Series["Temperature"].LegendText = Resources.ForecastChart_Temperature;
            // {V:0.0} shows the point value with one decimal, e.g. 12.34 shows as "12.3 °C".
            chartControl1.Series["Temperature"].CrosshairLabelPattern = Resources.ForecastChart_Temperature + ": {V:0.0} °C";
            chartControl1.Series["WindSpeed"].LegendText = Resources.ForecastChart_Windspeed;
            chartControl1.Series["WindSpeed"].CrosshairLabelPattern = Resources.ForecastChart_Windspeed + ": {V:0.0} m/s";
            chartControl1.Series["SunInsolation"].LegendText = Resources.ForecastChart_SunInsolation;
            chartControl1.Series["SunInsolation"].CrosshairLabelPattern = Resources.ForecastChart_SunInsolation + ": {V:0} W/m²";
        }

        private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            // Matching is by reference, so an update for a different Site instance is skipped even
            // if it describes the same plant.
            if (IsDisposed || _site == null || !ReferenceEquals(e.Plant, _site)) return;
            if (InvokeRequired)
            {
                // The redraw is queued on the UI thread without blocking the raiser. _site is read
                // only when the delegate runs, so a ForceRefresh in between decides which site is
                // drawn.
                BeginInvoke(new Action(() => ForceRefresh(_site)));
                return;
            }
            ForceRefresh(_site);
        }

        public void ForceRefresh(Site pPlant)
        {
            // A null site, controller or day plan leaves both the chart and _site unchanged.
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
            // An empty or reversed range draws nothing and keeps the old points on screen.
            if (fromLocal >= toLocal) return;

            var fromUtc = fromLocal.ToUniversalTime();
            var toUtc = toLocal.ToUniversalTime();
            // The window is half-open, so a row starting exactly at toLocal is left out. A null
            // ForecastData gives an empty list, and the chart is then only cleared.
            var forecast = (plan.ForecastData ?? new System.Collections.Generic.List<DataAndControllers.Model.ApiModel.Forecast.HeatForecast>())
                .Where(f => f.PeriodStart_UTC >= fromUtc && f.PeriodStart_UTC < toUtc)
                .OrderBy(f => f.PeriodStart_UTC)
                .ToList();

            chartControl1.SuspendLayout();
            var sTemp = chartControl1.Series["Temperature"];
            var sWind = chartControl1.Series["WindSpeed"];
            var sSun = chartControl1.Series["SunInsolation"];
            sTemp.Points.Clear();
            sWind.Points.Clear();
            sSun.Points.Clear();

            foreach (var f in forecast)
            {
                // SpecifyKind forces UTC, so ToLocalTime shifts the value even when it arrived
                // with Local kind.
                var hourLocal = DateTime.SpecifyKind(f.PeriodStart_UTC, DateTimeKind.Utc).ToLocalTime();
                // Each series gets a point only where its own value is present. A missing
                // temperature leaves a gap in that series alone, and the three series can hold
                // different point counts.
                if (f.ForecastTemp.HasValue) sTemp.Points.Add(new SeriesPoint(hourLocal, (double)f.ForecastTemp.Value));
                if (f.ForecastWindSpeed.HasValue) sWind.Points.Add(new SeriesPoint(hourLocal, (double)f.ForecastWindSpeed.Value));
                if (f.ForecastSolarRadiation.HasValue) sSun.Points.Add(new SeriesPoint(hourLocal, (double)f.ForecastSolarRadiation.Value));
            }

            // BaseChart keeps the first annotation and replaces the rest; these charts have only
            // the day labels, so all of them are replaced.
            chartControl1.Annotations.Clear();
            BaseChart.PrettyDateFormatXAxis(chartControl1, fromLocal, toLocal, false);
            // Pairs with the SuspendLayout above, so the chart lays out once after all points are
            // in.
            chartControl1.ResumeLayout();
            chartControl1.Refresh();
        }
    }
}
