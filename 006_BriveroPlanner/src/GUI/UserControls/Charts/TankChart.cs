/*
 * Loads a tank's data through TankService for a time window and draws it as DevExpress chart
 * series, then reloads it in the background. RefreshTankData sets the window and replaces _tank
 * under the lock. RefreshChart then builds series from _tank, draws date markers, caps the Y axis
 * and restarts the timer. It must run after RefreshTankData, since it reads _tank, _fromUtc and
 * _toUtc. DayPlanUpdated events and timer ticks run RefreshTankData on the background worker, and
 * the worker's completion calls RefreshChart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Services.Tank;
using Brivero.Planner.GUI.UserControls.Charts.ChartsHelpers;
using Brivero.Planner.Properties;
using CHPUtils;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls.Charts
{
    public partial class TankChart : UserControl
    {
        #region SCADAmembers
        readonly TankService _service;

        /// <summary>
        /// Held while RefreshTankData writes the window and _tank. The field is static and each
        /// constructor assigns a new object to it.
        /// </summary>
        private static object _locker;
        /// <summary>
        /// Read by GetSeriesColor. It holds the tank from the most recent
        /// refresh of this TankChart.
        /// </summary>
        private DataAndControllers.Model.Tank.Tank _tank;
        /// <summary>
        /// UTC window of the last load, which RefreshChart hands to the date marker helper. It is
        /// MinValue until the first load.
        /// </summary>
        private DateTime _fromUtc;
        private DateTime _toUtc;

        /// <summary>
        /// Factor for the top edge of the upper-limit range area, applied to the highest value in
        /// that series: a maximum of 200 gives 210.
        /// </summary>
        private const double TankMaxMargin = 1.05;

        readonly ChartDateMarkerHelper _chartDateHelper;
        readonly BackgroundWorker _refreshWorker;
        #endregion

        #region Constructor
        public TankChart(Site plant, Unit unit = null)
        {
            // Assigned before the RefreshTankData call at the end of the constructor, which locks
            // on it.
            _locker = new object();

            _service = new TankService(plant);
            InitializeComponent();
            _chartDateHelper = new ChartDateMarkerHelper();
            _fromUtc = DateTime.MinValue;
            _toUtc = DateTime.MinValue;

            //setup chart reload
            RefreshTimer = new Timer { Interval = 600000};
            // 600000 ms is ten minutes between ticks.
            RefreshTimer.Tick += RefreshTimer_Tick;
            RefreshTimer.Start();

            // DoWork loads data away from the UI thread. RunWorkerCompleted then calls
            // RefreshChart, which touches the chart control.
            _refreshWorker = new BackgroundWorker();
            _refreshWorker.DoWork += refreshWorker_DoWork;
            _refreshWorker.RunWorkerCompleted += refreshWorker_RunWorkerCompleted;

            EventPusher.DayPlanUpdated += Event_DayPlanUpdated;
            // Removes the handler from the static event on dispose so the event no longer holds
            // this control.
            Disposed += (s, e) => { EventPusher.DayPlanUpdated -= Event_DayPlanUpdated; RefreshTimer.Dispose(); };

            _plant = plant;

            // The first load and draw run synchronously in the constructor.
            RefreshTankData(plant, unit);
            RefreshChart();
        }

        #endregion

        #region localmembers

        private readonly Site _plant;

        public Timer RefreshTimer
        {
            get;
            set;
        }
        #endregion

        #region RefreshData
        public void RefreshTankData(Site plant, object unit = null)
        {
            lock (_locker)
            {
                // The window starts one day before the shown local start. Showing from a local
                // midnight loads from the midnight before, converted to UTC.
                _fromUtc = GUIHelper.PBASMain.ShowFromLocal.DKLocalToUTC().AddDays(-1);
                _toUtc = GUIHelper.PBASMain.ShowToLocal.DKLocalToUTC();

                _tank = _service.GetTankUnit(unit);

                // Replaces the tank from GetTankUnit with the one returned with series for the
                // window.
                _tank = _service.GetSeriesForTank(_tank, _fromUtc,
                    _toUtc);
            }
        }
        #endregion

        #region Refresh chart

        public void RefreshChart()
        {
            //remove all series
            SetChartSeriesSeries();
            _chartDateHelper.DrawChartDateMarkers(chartTank, Resources.PortfolioGasNomination_AxisX_MarkerNow, "placeHolder-Title", _fromUtc, _toUtc, DashStyle.Solid);
            var diagram = chartTank.Diagram as XYDiagram;
            // The Y axis ends 5% above the tank's upper limit, so a limit of 400 gives 420.
            if (diagram != null) diagram.AxisY.Range.MaxValue = _tank.UpperLimit*1.05;
            BaseChart.PrettyDateFormatXAxis(chartTank, GUIHelper.PBASMain.ShowFromLocal, GUIHelper.PBASMain.ShowToLocal, false);
            chartTank.RefreshData();
            // Restarting makes the next tick come a full interval after this redraw.
            ResetTimer();
        }
        #endregion

        #region ChartBuilder

        private void SetChartSeriesSeries()
        {
            // Series are rebuilt on each refresh, which also drops the designer's placeholder
            // series.
            chartTank.Series.Clear();
            List<ChartUnitData> chartSeries = _service.CreateChartSeries(_tank);

            var gridSeries = CreateFlatSeriesList(chartSeries);

            chartTank.Series.AddRange(gridSeries.ToArray());

            // The Y label suffix comes from the first series' unit. With no series, the previous
            // suffix (" m³" from the designer) stays.
            if (chartSeries.Any())
            {
                var unitPostfix = " " + chartSeries.Select(u => u.GuiMeasurementUnit).First();

                var diagram = chartTank.Diagram as XYDiagram;
                if (diagram != null) diagram.AxisY.Label.EndText = unitPostfix;
            }
        }

        private List<Series> CreateFlatSeriesList(IEnumerable<ChartUnitData> chartSeries)
        {
            var seriesList = new List<Series>();

            //then create series for each unit
            foreach (ChartUnitData unitSerie in chartSeries)
            {
                Series series = CreateSerieFromUnitData(unitSerie,
                    unitSerie.GuiMeasurementUnit);

                // Only an upper-limit series shown as a range area gets a second value per point.
                // Its area runs from each reading up to the highest reading times 1.05, so
                // readings peaking at 300 reach 315.
                if (series.View.GetType() == typeof(RangeAreaSeriesView) && unitSerie.Type == TankSeriesType.UpperLimit)
                {
                    var maximum = unitSerie.Data.Max(d => d.Value);
                    var rangePoint = maximum * TankMaxMargin;
                    series.Points.AddRange(CreatePoints(unitSerie.Data, rangePoint).ToArray());
                }
                else
                {
                    //All the other line tank data series
                    series.Points.AddRange(CreatePoints(unitSerie.Data).ToArray());
                }



                series.Visible = true;
                seriesList.Add(series);
            }

            return seriesList;
        }

        private Series CreateSerieFromUnitData(ChartUnitData chartSeries, string labelUnit)
        {
            // {V:0} shows the value with no decimals. Range areas switch to {V1:0}, the first of
            // the point's two values, which is the reading and not the top edge.
            string labelPatternSeries = ": {V:0} " + labelUnit;
            Color color = GetSeriesColor();
            SeriesViewBase type = GetSeriesType(chartSeries.Type, color);
            if (type.GetType() == typeof(RangeAreaSeriesView))
            {
                labelPatternSeries = ": {V1:0} " + labelUnit;
            }

            var cSeries = new Series { Name = chartSeries.GuiName };
            cSeries.LegendText = chartSeries.GuiName;
            cSeries.Visible = true;
            // The series type is kept in Tag with the series.
            cSeries.Tag = chartSeries.Type;
            cSeries.View = type;
            cSeries.CrosshairLabelPattern = chartSeries.GuiName + " " + labelPatternSeries;
            cSeries.ArgumentScaleType = ScaleType.DateTime;
            cSeries.ValueScaleType = ScaleType.Numerical;

            return cSeries;
        }

        private static List<SeriesPoint> CreatePoints(IEnumerable<DataAndControllers.Model.OnlineData.OnlineReading> chartSeries,
            double rangePoint = 0)
        {
            var points = new List<SeriesPoint>();
            // Null data gives an empty list, so the series is still added, without points.
            if (chartSeries == null) return points;

            foreach (var chartData in chartSeries)
            {
                // Each point carries two values. rangePoint defaults to 0 for views that use only
                // the first value.
                SeriesPoint p = new SeriesPoint(chartData.TimeStampLocal, new []{chartData.Value, rangePoint});
                points.Add(p);
            }

            return points;
        }

        private static SeriesViewBase GetSeriesType(TankSeriesType tagType, Color dataColor)
        {
            // Any type without a case below falls back to a plain line view.
            SeriesViewBase type = new LineSeriesView();
            switch (tagType)
            {
                case TankSeriesType.OnlineReading:
                    type = new SplineSeriesView { Color = dataColor, LineStyle = { Thickness = 5 } }; break;
                case TankSeriesType.Prognosis:
                    type = new SplineSeriesView { Color = dataColor, LineStyle = { DashStyle = DashStyle.Dash } }; break;
                case TankSeriesType.UpperLimit:
                    type = new RangeAreaSeriesView { Color = Color.LightGray, Transparency = 70 }; break;
                case TankSeriesType.ChargePoint:
                    type = new LineSeriesView { Color = Color.Gray, LineStyle = { DashStyle = DashStyle.Dot, Thickness = 2 } }; break;
                case TankSeriesType.LowerLimit:
                    type = new AreaSeriesView() { Color = Color.LightGray, Transparency = 70 }; break;
            }

            return type;
        }

        private Color GetSeriesColor()
        {
            Color color = Color.DodgerBlue;

            // Production tanks get dark red, all others DodgerBlue. Only the OnlineReading and
            // Prognosis views use this colour; the other cases set their own.
            if (_tank.Type != TankType.Production) return color;

            color = Color.DarkRed;

            return color;
        }

        #endregion

        #region Event_handling

        private void Event_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            // If a load is already running, this request is dropped rather than queued.
            if (!_refreshWorker.IsBusy) _refreshWorker.RunWorkerAsync();
        }

        private void ResetTimer()
        {
            RefreshTimer.Stop();
            RefreshTimer.Start();
        }

        void RefreshTimer_Tick(object sender, EventArgs e)
        {

            // Reloads only while the main plant control's active chart tab is 8. Otherwise the
            // timer stops and stays stopped until ResetTimer runs in the next RefreshChart.
            if (GUIHelper.PBASMain.MainPlantControl.ActiveChartTab == 8)
            {
                if (!_refreshWorker.IsBusy) _refreshWorker.RunWorkerAsync();
            }
            else
            {
                RefreshTimer.Stop();
            }
        }

        private void refreshWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The current _tank is passed as the unit argument, so GetTankUnit receives the tank
            // from the previous load.
            RefreshTankData(_plant, _tank);
        }

        private void refreshWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork finishes, so the chart is built from the freshly loaded _tank.
            RefreshChart();
        }

        private void chrtTank_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairAxisLabelElement element in e.CrosshairAxisLabelElements)
            {
                // The cast holds because every series uses a DateTime argument scale. Labels show
                // day-month and time, for example 05-03 14:30.
                DateTime time = (DateTime)element.AxisValue;
                element.Text = time.ToString("dd-MM HH:mm");
            }
        }


        #endregion

    }
}
