/*
 * Draws one site's electricity prices over the period its controller shows: the actual or
 * preliminary spot price, the price prognosis and a step line with the marginal price of each
 * electricity-producing unit. ForceRefresh is the entry point. It records the site and redraws
 * under a lock. Day-plan updates and price-cache reloads call RefreshLater, which reruns
 * ForceRefresh for the recorded site on the UI thread. The handlers subscribed in the constructor
 * are removed again in Dispose.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using ChpCurrency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.GUI.UserControls.Charts.NewCharts
{
    /// <summary>
    /// Spot prices of the plant's price area for the shown period: the actual (or preliminary)
    /// spot price, the price prognosis and the marginal price of each electricity producing unit,
    /// all in the display currency.
    /// </summary>
    public partial class ChartPrices : XtraUserControl, PBASChart
    {
        /// <summary>
        /// Lets only one thread at a time run the clear-and-rebuild of the chart's series.
        /// </summary>
        private readonly object _locker = new object();
        /// <summary>
        /// Last plant passed to ForceRefresh. While it is null, the event handlers and the
        /// ActualSpotPriceGraphType setter do nothing.
        /// </summary>
        private Site _site;
        private ViewType _actualSpotPriceGraphType = ViewType.StackedBar;

        /// <summary>
        /// Series are cleared after InitializeComponent so the chart starts empty. The reload
        /// handler is attached only if a price cache exists at this moment.
        /// </summary>
        public ChartPrices()
        {
            DoubleBuffered = true;
            InitializeComponent();
            chartControl1.Series.Clear();
            LocalizeView();
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
            if (DataManager.Instance.PriceCache != null)
            {
                DataManager.Instance.PriceCache.PricesReloaded += PriceCache_PricesReloaded;
            }
        }

        /// <summary>
        /// How the actual spot price is drawn (bars unless set otherwise).
        /// </summary>
        public ViewType ActualSpotPriceGraphType
        {
            get { return _actualSpotPriceGraphType; }
            // Redraws at once if a site is already shown, so the new view type takes effect
            // without waiting for an event.
            set
            {
                _actualSpotPriceGraphType = value;
                if (_site != null) ForceRefresh(_site);
            }
        }

        /// <summary>
        /// Replaces the designer's fixed texts with resource text and the current money unit for
        /// the Y axis.
        /// </summary>
        private void LocalizeView()
        {
            chartControl1.SmallChartText.Text = Resources.Chart_SmallChartText;
            ((XYDiagram)chartControl1.Diagram).AxisY.Title.Text = DataManager.Instance.MoneyUnitMWh;
        }

        /// <summary>
        /// Compares by reference, so only an update for the very Site instance on screen triggers a
        /// redraw.
        /// </summary>
        private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            if (_site != null && ReferenceEquals(e.Plant, _site)) RefreshLater();
        }

        private void PriceCache_PricesReloaded(object sender, string pNotification)
        {
            if (_site != null) RefreshLater();
        }

        /// <summary>
        /// The events may be raised off the UI thread, so BeginInvoke queues the redraw there
        /// without waiting. The lambda reads _site when it runs, not when it is queued.
        /// </summary>
        private void RefreshLater()
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ForceRefresh(_site)));
                return;
            }
            ForceRefresh(_site);
        }

        /// <summary>
        /// Returns without touching the chart when the plant has no controller or no spot prices
        /// are loaded. _site is set before drawing, so later events still target this plant even if
        /// drawing throws; errors are logged and not rethrown.
        /// </summary>
        public void ForceRefresh(Site pPlant)
        {
            if (pPlant?.Controller == null || DataManager.Instance.PriceCache?.SpotPrices == null) return;

            lock (_locker)
            {
                _site = pPlant;
                try
                {
                    DrawChartData(pPlant, pPlant.Controller.ShowFromLocal, pPlant.Controller.ShowToLocal);
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
        }

        private void DrawChartData(Site site, DateTime fromLocal, DateTime toLocal)
        {
            // An empty or reversed period leaves the old series in place.
            if (fromLocal >= toLocal) return;

            var spotPrices = DataManager.Instance.PriceCache.SpotPrices;
            // The hour starting at toLocal is dropped. Ordering by UTC keeps a local hour that
            // repeats at the autumn clock change in real time order.
            var prices = spotPrices.ForGeoID(site.GeoIdInt, fromLocal, toLocal)
                .Where(p => p.ForecastHour_Local < toLocal)
                .OrderBy(p => p.ForecastHour_UTC)
                .ToList();

            // Prices are stored in DKK and shown in the display currency, as in the scheduler.
            var converter = new CurrencyConverter(PbasServerDao.Instance);
            var displayCurrency = DataManager.Instance.Currency;
            // The exchange rate is taken for the UTC date of each hour.
            Func<double, DateTime, double> toDisplay = (dkk, hourUtc) =>
                Convert.ToDouble(converter.Convert(Convert.ToDecimal(dkk), ChpCurrency.DKK, displayCurrency, hourUtc.Date));
            var unit = " " + DataManager.Instance.MoneyUnitMWh;

            chartControl1.SuspendLayout();
            chartControl1.Series.Clear();

            var sActual = new Series(Resources.ChartPrices_ActualSpotPrice, _actualSpotPriceGraphType)
            {
                ArgumentScaleType = ScaleType.DateTime,
                CrosshairLabelPattern = Resources.ChartPrices_SpotPriceColon + " {V:0.00}" + unit,
                LabelsVisibility = DevExpress.Utils.DefaultBoolean.False
            };
            var sForecast = new Series(Resources.ChartPrices_PricePrognosis, ViewType.Line)
            {
                ArgumentScaleType = ScaleType.DateTime,
                CrosshairLabelPattern = Resources.ChartPrices_PrognosisColon + " {V:0.00}" + unit,
                LabelsVisibility = DevExpress.Utils.DefaultBoolean.False
            };
            ((LineSeriesView)sForecast.View).LineStyle.DashStyle = DashStyle.Dash;

            // Bars stand in the middle of their hour; lines and steps start at the hour.
            var barOffset = _actualSpotPriceGraphType == ViewType.StackedBar ? 30 : 0;
            // Hours without a value get no point rather than a zero.
            foreach (var p in prices)
            {
                if (p.ActualOrPremPrice.HasValue)
                    sActual.Points.Add(new SeriesPoint(p.ForecastHour_Local.AddMinutes(barOffset), toDisplay(p.ActualOrPremPrice.Value, p.ForecastHour_UTC)));
                if (p.ForecastPrice.HasValue)
                    sForecast.Points.Add(new SeriesPoint(p.ForecastHour_Local, toDisplay(p.ForecastPrice.Value, p.ForecastHour_UTC)));
            }

            chartControl1.Series.Add(sActual);
            chartControl1.Series.Add(sForecast);

            foreach (var powerUnit in site.Units.Where(u => u.ProducesElectricity).OrderBy(u => u.Name))
            {
                var name = Resources.ChartPrices_MarginPrice + " " + powerUnit.Name;
                var sMarginal = new Series(name, ViewType.StepLine)
                {
                    ArgumentScaleType = ScaleType.DateTime,
                    CrosshairLabelPattern = name + ": {V:0.00}" + unit,
                    LabelsVisibility = DevExpress.Utils.DefaultBoolean.False
                };
                // One point per local hour. For a period from 00:00 to 00:00 the next day this
                // gives 24 points, each held until the next by the step line.
                for (var hour = fromLocal; hour < toLocal; hour = hour.AddHours(1))
                {
                    sMarginal.Points.Add(new SeriesPoint(hour, (double)powerUnit.MarginalPriceForHour(hour)));
                }
                ((LineSeriesView)sMarginal.View).LineStyle.Thickness = 1;
                chartControl1.Series.Add(sMarginal);
            }

            // The stored update time is marked as UTC, then shown in local time as dd/MM HH:mm.
            // Without one, the title is just the prognosis label.
            var updated = spotPrices.GetLastUpdateTime(site.GeoId);
            chartControl1.Titles[0].Text = updated.HasValue
                ? Resources.ChartPrices_PricePrognosisUpdated + " " + DateTime.SpecifyKind(updated.Value, DateTimeKind.Utc).ToLocalTime().ToString("dd/MM HH:mm")
                : Resources.ChartPrices_PricePrognosis;

            // BaseChart keeps the first annotation and replaces the rest; these charts have only
            // the day labels, so all of them are replaced.
            chartControl1.Annotations.Clear();
            // Adds the day labels to the annotations that were just cleared, so they are not added
            // twice.
            BaseChart.PrettyDateFormatXAxis(chartControl1, fromLocal, toLocal, false);
            chartControl1.ResumeLayout();
            chartControl1.Refresh();
        }
    }
}
