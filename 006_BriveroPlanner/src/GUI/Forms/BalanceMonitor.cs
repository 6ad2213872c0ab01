/*
 * Shows a plant's measured and planned series for a two-day window in a chart, two hourly tables,
 * a five-minute balance table, per-unit PQ diagrams and an optional tank gauge. A BackgroundWorker
 * loads tag data and plan data for the window held in _fromUtc/_toUtc. Its completion handler
 * rebinds every view from the new _siteTags list on the UI thread. Loads start from the date
 * picker, the update button, the currency box and a timer. A date change made while a load is
 * running is queued through _reloadPending; the other triggers are dropped while the worker is
 * busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Services.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.GUI.UserControls.BalanceMonitor;
using Brivero.Planner.PBASServer;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Brivero.Planner.GUI.Forms
{
    public sealed partial class BalanceMonitor : XtraForm
    {
        #region Fields

        private readonly Site _plant;
        /// <summary>
        /// Starts at MinValue so the first timer tick is always past the interval and refreshes at
        /// once.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;
        private readonly BalanceMonitorService _service;
        private readonly OnlineDataService _onlineDataService;
        private readonly ConstantLine _nowLine;
        private readonly HourGrid _hourGridDwh;
        private readonly HourGrid _hourGridPbas;
        /// <summary>
        /// Sits on the third tab page (index 2), filled with the same tag list as the chart.
        /// </summary>
        private readonly BalanceGrid _balanceGrid;
        private readonly BackgroundWorker _dataWorker;
        /// <summary>
        /// Holds the PqDiagram and LinearGauge objects docked on the right side. The refresh
        /// methods find them again here by type.
        /// </summary>
        private readonly List<object> _splitDiagrams;
        /// <summary>
        /// Tag identifiers for the plant, fetched once in the constructor and reused by every
        /// background load.
        /// </summary>
        private readonly List<string> _tagList;
        /// <summary>
        /// Start of the shown window in UTC: the picked local day's midnight converted to UTC.
        /// _toUtc is always two days later.
        /// </summary>
        private DateTime _fromUtc;
        private DateTime _toUtc;
        private DateTime _lastUpdatedUtc;
        /// <summary>
        /// Set when the date changes during a running load, so the completion handler starts one
        /// more load for the new window.
        /// </summary>
        private bool _reloadPending;
        /// <summary>
        /// Replaced wholesale after each load. Its ShowInChart flags, edited through the series
        /// grid, are carried into the next load by tag type.
        /// </summary>
        private List<Tag> _siteTags;
        private List<Series> _chrtSeries;

        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// PowerPlan Balance TOOL
        /// </summary>
        public BalanceMonitor(Site plant)
        {
            // Must run first: every control the rest of the constructor touches is created here.
            InitializeComponent();

            _plant = plant;
            _service = new BalanceMonitorService(plant, null);
            _onlineDataService = new OnlineDataService(null, null);
            _siteTags = new List<Tag>();

            _nowLine = new ConstantLine("Nu", DateTime.Now);
 
            _dataWorker = new BackgroundWorker();

            _splitDiagrams = new List<object>();
 
            _dataWorker.DoWork += DataWorker_DoWork;
            _dataWorker.RunWorkerCompleted += DataWorker_RunWorkerCompleted;

            // Docking below reads _siteTags and _service, so the tags must be fetched before
            // DockControlls runs.
            _tagList = _service.GetTagList(plant.PowerplantId);
            _siteTags = _service.GetTags(_tagList);

            // The DWH grid starts with rows mapped from the initial tags. The other grid starts
            // empty until the first load returns plan data.
            _hourGridDwh = new HourGrid(plant.Name, _service.MaptagToGridModel(_siteTags), true, plant.GeoId, null);

            _hourGridPbas = new HourGrid("Brivero", new List<GridModel>(), true, plant.GeoId, null);

            _balanceGrid = new BalanceGrid();
        
            DockControlls();

            showInChart.CheckedChanged += ShowInChart_CheckedChanged;

            // The editor starts with a null value, so this assignment changes it and raises
            // DateTimeChanged. That handler sets _fromUtc/_toUtc and the chart range and starts
            // the first load.
            ddlDdayFrom.DateTime = DateTime.Today;

            // Starts or stops the timer according to the checkbox, which the designer sets to
            // checked.
            AutoUpdate();

            // The designer leaves the hourly table tab selected. This switches the form to open on
            // the chart tab.
            tabGroup.SelectedTabPageIndex = 0;

            chrtTagSeries.CrosshairOptions.ShowGroupHeaders = false;

        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds one series per tag that has ShowInSelector set, so tags hidden from the selector
        /// grid never reach the chart. Each series starts visible or hidden according to the tag's
        /// ShowInChart flag.
        /// </summary>
        private List<Series> CreateFlatSeriesList(IEnumerable<Tag> flatTags)
        {
            
            var chartSerieList = new List<Series>();
            var tags = flatTags.ToList();

            var flaseTagsToSerie = tags.Where(tag => tag.ShowInSelector);
            foreach (var tag in flaseTagsToSerie)
            {
                var tagSerie = CreateSerieFromTag(tag);

                tagSerie.Points.AddRange(CreatePoints(tag.TagData).ToArray());
                tagSerie.Visible = tag.ShowInChart;
                chartSerieList.Add(tagSerie);
            }

            return chartSerieList;
        }

        /// <summary>
        /// Same filtering and visibility rule as CreateFlatSeriesList, but each timestamp's
        /// readings are reduced to one two-valued point by CreateRangePoints.
        /// </summary>
        private List<Series> CreateRangeSeries(IEnumerable<Tag> valueTags)
        {
            var chartSerieList = new List<Series>();

            var rangeTagsToSerie = valueTags.Where(tag => tag.ShowInSelector);

            foreach (var rangeSerie in rangeTagsToSerie)
            {
                var serie = CreateSerieFromTag(rangeSerie);

                serie.Points.AddRange(CreateRangePoints(rangeSerie.TagData).ToArray());
                serie.Visible = rangeSerie.ShowInChart;
                chartSerieList.Add(serie);
            }
            return chartSerieList;
        }

        /// <summary>
        /// Series.Tag stores the TagType. SetChartSeries and ShowInChart_CheckedChanged cast it
        /// back, so every series added to the chart must come from here. Name equals GuiName, which
        /// is how the checkbox handler finds the matching tag.
        /// </summary>
        private Series CreateSerieFromTag(Tag tag)
        {
            var serie = new Series()
            {
                Name = tag.GuiName,
                LegendText = tag.GuiName,
                Visible = true,
                Tag = tag.Type,
                View = GetSeriesType(tag.Type),            
                CrosshairLabelPattern = "{A:HH:mm} - {S}:  {V}",                
            };
            return serie;
        }

        /// <summary>
        /// Chooses the view and colour for a tag type. Types without a case fall back to a plain
        /// LineSeriesView. The three range types get RangeAreaSeriesView, which needs the
        /// two-valued points from CreateRangePoints. Alpha 100 of 255 makes the area fills partly
        /// see-through.
        /// </summary>
        private SeriesViewBase GetSeriesType(TagType tagType)
        {
            SeriesViewBase seriesView = new LineSeriesView();

            switch (tagType)
            {
                case TagType.DrivingPlanFnrOp:
                case TagType.TotalUpperLowerBriveroPlan:
                    seriesView = new RangeAreaSeriesView()
                    {
                        Color = Color.DarkGray
                    };
                    break;

                case TagType.DrivingPlanFnrDown:
                    seriesView = new RangeAreaSeriesView()
                    {
                        Color = Color.LightGray
                    };
                    break;
                case TagType.TotalAktorplan:
                    seriesView = new AreaSeriesView()
                    {
                        Color = Color.FromArgb(100, Color.SteelBlue)
                    };
                    break;

                case TagType.AktorPlan:
                    seriesView = new AreaSeriesView()
                    {
                        Color = Color.FromArgb(100, Color.LightSteelBlue)
                    };
                    break;

                case TagType.SpotPlan:
                    seriesView = new AreaSeriesView()
                    {
                        Color = Color.FromArgb(100, Color.DarkRed)
                    };
                    break;

                case TagType.DrivingPlanUnitDwh:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.OrangeRed,
                        LineStyle = { Thickness = 2, DashStyle = DashStyle.Dot }
                    };
                    break;

                case TagType.DrivingPlanUnitBrivero:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.DarkRed,
                        LineStyle = { Thickness = 2 }
                    };
                    break;

                case TagType.OnlinePowerReadingTotal:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.DarkRed,
                        LineStyle = { Thickness = 5 }
                    };
                    break;
                case TagType.OnlinePowerReading:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.DeepSkyBlue,
                        LineStyle = { Thickness = 5 }
                    };
                    break;

                case TagType.OnlineHeatReading:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.OrangeRed,
                        LineStyle = { Thickness = 5 }
                    };
                    break;

                // Both imbalance types use AreaSeriesView. CreateChartPane only moves area views
                // into the lower pane, so changing these to another view type would leave them in
                // the main pane.
                case TagType.TotalImbalanceUp:
                    seriesView = new AreaSeriesView()
                    {
                        Color = Color.DarkSeaGreen,
                    };
                    break;

                case TagType.TotalImbalanceDown:
                    seriesView = new AreaSeriesView()
                    {
                        Color = Color.IndianRed,
                    };
                    break;

                case TagType.DrivingPlanTotalDwh:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.FromArgb(100, Color.OrangeRed),
                        LineStyle = { Thickness = 10, }
                    };
                    break;
                case TagType.DrivingPlanTotalBrivero:
                    seriesView = new SplineSeriesView()
                    {
                        Color = Color.DarkRed,
                        LineStyle = { Thickness = 2, }
                    };
                    break;
            }
            return seriesView;
        }

        /// <summary>
        /// Converts readings to points on local time, rounding values to two decimals (12.3456
        /// becomes 12.35). Nothing is grouped, so duplicate timestamps give duplicate points.
        /// </summary>
        private static List<SeriesPoint> CreatePoints(IEnumerable<OnlineReading> chartSeries)
        {
            var pointList = new List<SeriesPoint>();
            foreach (var item in chartSeries)
            {
                var value = Math.Round(item.Value, 2);
                var point = new SeriesPoint(item.TimeStampLocal, value);
                pointList.Add(point);
            }
            return pointList;
        }

        /// <summary>
        /// Groups readings by UTC timestamp and keeps the highest value per group. The point spans
        /// from that value down to 0. Readings of 5 and 12 at one timestamp give a point (local
        /// time, 12, 0). The local time is taken from the first reading in each group. Input with
        /// no readings gives an empty list.
        /// </summary>
        private static List<SeriesPoint> CreateRangePoints(IList<OnlineReading> rangeValues)
        {
            var pointlist = new List<SeriesPoint>();
            var timeStampGroups = rangeValues.Select(data => data.TimestampUtc).Distinct();
            foreach (var timeStampUtc in timeStampGroups)
            {
                var timemeasures = rangeValues.Where(data => data.TimestampUtc == timeStampUtc).ToList();
                var topValue = timemeasures.Select(value => value.Value).Max();
                
                var point = new SeriesPoint(timemeasures[0].TimeStampLocal, new[] { topValue , 0 });
              
                pointlist.Add(point);
            }
                       
            return pointlist;
        }

        /// <summary>
        /// Starts a load only when none is running. A request made while busy is dropped, not
        /// queued, unlike a date change. The update button stays disabled until the completion
        /// handler re-enables it.
        /// </summary>
        private void TriggerRefresh()
        {
            if (!_dataWorker.IsBusy)
            {
                btnUpdate.Enabled = false;
                _dataWorker.RunWorkerAsync(ddlDdayFrom.DateTime.Date);
            }

        }

        /// <summary>
        /// Rebuilds every series from _siteTags. The three range types go through CreateRangeSeries
        /// and all other tags through the flat builder.
        /// </summary>
        private void SetChartSeries()
        {
            chrtTagSeries.Series.Clear();

            var flatSeries = _siteTags.Where(tag => tag.Type != TagType.DrivingPlanFnrOp && tag.Type != TagType.DrivingPlanFnrDown && tag.Type != TagType.TotalUpperLowerBriveroPlan).ToList();
            var valueTags = _siteTags.Where(tag => tag.Type == TagType.DrivingPlanFnrOp || tag.Type == TagType.DrivingPlanFnrDown || tag.Type == TagType.TotalUpperLowerBriveroPlan);

            var chartSeriesList = CreateFlatSeriesList(flatSeries);
            chartSeriesList.AddRange(CreateRangeSeries(valueTags));

            // Collects the up and down imbalance series so CreateChartPane can move them into
            // their own lower pane. They still belong to the chart's series collection added
            // below.
            var imbalanceUp = chartSeriesList.Where(serie => (TagType)serie.Tag == TagType.TotalImbalanceUp).ToList();
            imbalanceUp.AddRange(chartSeriesList.Where(serie => (TagType)serie.Tag == TagType.TotalImbalanceDown).ToList());

            chrtTagSeries.Series.AddRange(chartSeriesList.ToArray());

            // Must follow the AddRange above, because the panes and axes are assigned to series
            // already in the chart.
            CreateChartPane(imbalanceUp);

            _chrtSeries = chartSeriesList;
            _chrtSeries.AddRange(imbalanceUp);
        }

        /// <summary>
        /// Replaces all extra panes and secondary Y axes with one new pane and one axis each.
        /// Repeated reloads therefore do not pile up panes. Area-view series passed in are moved
        /// there. The new pane is stacked vertically under the default pane and given weight 0.2,
        /// so it takes a small share of the height. If the diagram is not an XYDiagram, nothing is
        /// changed.
        /// </summary>
        private void CreateChartPane(IEnumerable<Series> seriesToAdd)
        {
            var diagram = chrtTagSeries.Diagram as XYDiagram;
            diagram?.Panes.Clear();
            diagram?.Panes.Add(new XYDiagramPane());
            diagram?.SecondaryAxesY.Clear();
            diagram?.SecondaryAxesY.Add(new SecondaryAxisY());

            foreach (var serie in seriesToAdd)
            {
                if (serie.View is AreaSeriesView areaserie)
                {
                    areaserie.AxisX = diagram?.AxisX;
                    areaserie.AxisY = diagram?.SecondaryAxesY[0];
                    if (areaserie.AxisY != null)
                    {
                        areaserie.AxisY.Alignment = AxisAlignment.Near;
                    }

                    areaserie.Pane = diagram?.Panes[0];
                }
            }

            if (diagram != null)
            {
                diagram.PaneLayoutDirection = PaneLayoutDirection.Vertical;
                diagram.Panes[0].SizeMode = PaneSizeMode.UseWeight;
                diagram.Panes[0].Weight = 0.2;
            }           
        }

        /// <summary>
        /// Fixes the X axis to the loaded two-day window in local time. Constant lines mark the
        /// start, the point GetDKLocalDayEndhourInUTC gives for the first day, and the end. Each is
        /// labelled with its short date. Setting both the visible and the scrolling range keeps the
        /// user from scrolling outside the loaded data.
        /// </summary>
        private void SetChartRange(Axis2D axisX)
        {
            var start = _fromUtc.UTCToDKLocal();
            var midPoint = _fromUtc.GetDKLocalDayEndhourInUTC().UTCToDKLocal();
            var end = _toUtc.UTCToDKLocal();

            ////set constant lines
            axisX.ConstantLines.Clear();
            axisX.ConstantLines.Add(new ConstantLine(start.ToShortDateString(), start) { ShowInLegend = false });
            axisX.ConstantLines.Add(new ConstantLine(midPoint.ToShortDateString(), midPoint) { ShowInLegend = false });
            axisX.ConstantLines.Add(new ConstantLine(end.ToShortDateString(), end) { ShowInLegend = false });

            //set nowline
            axisX.ConstantLines.Add(_nowLine);           

            //Set range and scroll
            axisX.Range.SetMinMaxValues(start, end);
            axisX.Range.ScrollingRange.SetMinMaxValues(start, end);

            //styling
            _nowLine.ShowInLegend = false;
            _nowLine.LineStyle.DashStyle = DashStyle.Dot;
        }

        /// <summary>
        /// Builds the non-chart views once, in the constructor. The gauge is added only when the
        /// site has a tank-reading tag. Its scale uses the site's MaxTankCapacity, or 100 when that
        /// is missing.
        /// </summary>
        private void DockControlls()
        {
            DockHourGrids();

            DockBalanceGrid();

            var tag = _siteTags.FirstOrDefault(t => t.Type == TagType.OnlineAkkTankReading);
            if (tag != null)
            {
                double maxCap = 100;
                if (_plant?.SiteData.MaxTankCapacity != null)
                {
                    maxCap = _plant.SiteData.MaxTankCapacity.Value;
                }
                DockGauge("Akk. Tank", maxCap);
            }

            var block = _service.GetUnitBlocks();
            DockPqDiagrams(block);          
        }

        private void DockHourGrids()
        {
            // Tab index 1 is the hourly table page. Moving the second item to the left of the
            // first puts the PBAS grid on the left and the DWH grid on the right.
            var page = tabGroup.TabPages[1];
            var split = new LayoutControlGroup { TextVisible = false, GroupBordersVisible = false };
            var ctrl = split.AddItem();
            ctrl.TextVisible = false;
            ctrl.Control = _hourGridDwh;
            var ctrl2 = split.AddItem();
            ctrl2.TextVisible = false;
            ctrl2.Control = _hourGridPbas;
            ctrl2.Move(ctrl, InsertType.Left);
            page.Add(split);
        }

        private void DockBalanceGrid()
        {
            var page = tabGroup.TabPages[2];
            var split = new LayoutControlGroup { TextVisible = false, GroupBordersVisible = false };
            var ctrl = split.AddItem();
            ctrl.TextVisible = false;
            ctrl.Control = _balanceGrid;
            page.Add(split);
        }

        /// <summary>
        /// Adds one PqDiagram per unit to the right-hand group, built from the unit's normal and
        /// on-speed min/max outlines. The diagram is remembered in _splitDiagrams so
        /// RefreshPqDiagrams can update it by its Blok after each load.
        /// </summary>
        private void DockPqDiagrams(IEnumerable<Unit> block)
        {
            foreach (var blok in block)
            {
                var coordinates = _service.GetPqCoordinates(blok);
                var minMaxPoints = coordinates[PqCoordinatesType.Area];
                var speedMinMaxPoints = coordinates[PqCoordinatesType.AreaOnSpeed];

                var pqDiagram = new PqDiagram(blok, minMaxPoints, speedMinMaxPoints);
                
                var split = layoutDiagramGrp.AddItem();
                split.Control = pqDiagram;
                OrderControls(split);
                _splitDiagrams.Add(pqDiagram);
            }
        }

        private void DockGauge(string title, double maxCap)
        {
            var gauge = new LinearGauge(title, maxCap);
            var split = layoutDiagramGrp.AddItem();
            var ctrl = new GaugeControl { Controls = { gauge }, AutoLayout = true, Dock = DockStyle.Fill};
            split.Control = ctrl;
            OrderControls(split);
            _splitDiagrams.Add(gauge);
        }

        /// <summary>
        /// Stacks the right-hand items vertically. Once more than one item exists, the given item
        /// is placed above the item before it in the group's list. A single item is left where it
        /// is. Item captions are hidden either way.
        /// </summary>
        private void OrderControls(BaseLayoutItem ctrl)
        {
            var index = layoutDiagramGrp.Items.IndexOf(ctrl);

            if (layoutDiagramGrp.Items.Count > 1)
            {
                var below = layoutDiagramGrp.Items[index - 1];
                if (below != null)
                    ctrl.Move(below, InsertType.Top);
            }

            ctrl.TextVisible = false;
        }

        /// <summary>
        /// The progress bar counts 20 units per second of interval. The default of 120 s gives a
        /// maximum of 2400, matching the value RefreshTimer_Tick computes.
        /// </summary>
        private void AutoUpdate()
        {
            if (checkAutoUpdate.Checked)
            {
                progressBarCtrl.Properties.Maximum = (int)spinEUpdateInterval.Value * 20;
                refreshTimer.Enabled = true;
                refreshTimer.Start();
            }
            else
            {
                refreshTimer.Enabled = false;
                refreshTimer.Stop();
            }
        }

        /// <summary>
        /// Maps the combo position to a currency in the designer's item order: 0 gives EUR, 1 gives
        /// DKK. Any other index, such as -1 with no selection, falls back to EUR.
        /// </summary>
        private Currency GetSelectedCurrency()
        {
            var result = Currency.EUR;

            switch (ddlValuta.SelectedIndex)
            {
                case 0:
                    result = Currency.EUR;
                    break;

                case 1:
                    result = Currency.DKK;
                    break;
            }

            return result;

        }

        private ToolTipController CreateToolTipController()
        {
            var toolTipController = new ToolTipController() { ShowBeak = true };

            return toolTipController;
        }

        #endregion

        #region Events
         private void ShowInChart_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox edit to the bound Tag before ShowInChart is read below. Without
            // it, the tag would still hold the value from before the click.
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();

            var series = chrtTagSeries.Series.Cast<Series>(); 
            // Only series whose stored TagType occurs among the current tags are considered. Each
            // one is matched to its tag by GuiName. If two tags share a GuiName, the first one
            // wins.
            var serieSelection = series.Where(s => _siteTags.Select(tag => tag.Type).Contains((TagType)s.Tag)).ToList();

            using (var serieEnum = serieSelection.GetEnumerator())
            {
                while (serieEnum.MoveNext())
                {
                    var serie = serieEnum.Current;
                    var tag = _siteTags.FirstOrDefault(t => t.GuiName == serie.Name);
                    if(tag != null)
                        serie.Visible = tag.ShowInChart;
                }
            }   
            
            chrtTagSeries.Refresh();
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
            TriggerRefresh();
        }

        private void checkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            AutoUpdate();
        }

        /// <summary>
        /// Refreshes once the interval has passed since the last trigger. _lastRefresh is reset
        /// even when TriggerRefresh skipped a busy worker. Between refreshes the label shows either
        /// a loading message or the last completion time.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now > _lastRefresh.AddSeconds((int)spinEUpdateInterval.Value))
            {
                TriggerRefresh();
                _lastRefresh = DateTime.Now;
            }
            else
            {
                if (_dataWorker.IsBusy)
                {
                    labelLastUpdate.Text = @"Henter data...";
                }
                else
                {
                    labelLastUpdate.Text = _lastUpdatedUtc.UTCToDKLocal().ToString("g");
                }                
            }
            // Remaining time in 20ths of a second. With a 120 s interval and 30 s elapsed: 2400 −
            // 600 = 1800.
            var ticks = (int)(spinEUpdateInterval.Value * 20.0M - (decimal)((DateTime.Now - _lastRefresh).TotalSeconds * 20));
            progressBarCtrl.EditValue = ticks;
            
        }

        /// <summary>
        /// Runs on the worker thread and reads the window from _fromUtc/_toUtc, not from the
        /// argument passed to RunWorkerAsync. Site totals computed from the DWH tags are appended
        /// before the flags are copied.
        /// </summary>
        private void DataWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var currency = GetSelectedCurrency();
            var dwhTags = _service.GetTags(_tagList);
            var tagdata = _service.GetDwhData(_plant.PowerplantId, dwhTags, _fromUtc, _toUtc, currency);
            var pbasdata = _service.GetPbasData(_plant, _fromUtc, _toUtc, currency);
            var totalTags = _service.GetTotalTagsForSite(tagdata);

            tagdata.AddRange(totalTags);

            var endResult = new List<Tag>();
            foreach (var tag in tagdata)
            {
                // Carries the user's chart visibility into the new tag objects by matching on
                // type, so a reload does not reset the checkboxes.
                var visTag = _siteTags.FirstOrDefault(t => t.Type == tag.Type);
                if (visTag != null)
                    tag.ShowInChart = visTag.ShowInChart;

                endResult.Add(tag);
            }
            // Element order is a contract with the completion handler: index 0 is the tag list,
            // index 1 the PBAS grid rows.
            e.Result = new List<object> { endResult , pbasdata};
        }

        private void DataWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                // If DoWork threw, reading e.Result rethrows that error. It lands in the catch
                // below and is logged, and the views keep their old data.
                var resultList = e.Result as List<object>;
                if (resultList?[0] != null)
                {
                    _siteTags = resultList[0] as List<Tag>;
                    var pbasdata = resultList[1] as List<GridModel>;
                    var maptoGrid = _service.MaptagToGridModel(_siteTags);
                    if (_siteTags != null)
                    {


                        // Only selector tags are listed. ExpandAllGroups is needed after rebinding
                        // because the view groups rows by Group.
                        gridSeries.DataSource = _siteTags.Where(tag => tag.ShowInSelector);
                        gridView1.ExpandAllGroups();
                        SetChartSeries();
                        _hourGridDwh.DataSource = maptoGrid.OrderBy(d => d.TimeStampLocal).ToList();
                        if (pbasdata != null)
                        {
                            // Each hourly grid receives the other source as its comparison data:
                            // DWH is compared against PBAS and PBAS against DWH. All lists are
                            // sorted by local time first.
                            _hourGridDwh.DataToCompare = pbasdata.OrderBy(d => d.TimeStampLocal).ToList();
                            _hourGridPbas.DataSource = pbasdata.OrderBy(d => d.TimeStampLocal).ToList();
                        }
                        _hourGridPbas.DataToCompare = maptoGrid.OrderBy(d => d.TimeStampLocal).ToList();
                        
                        _balanceGrid.RefreshDataSource(_siteTags);
                        RefreshPqDiagrams(_siteTags);
                    }

                    // Runs whenever the result held tags, even if the cast to List<Tag> failed. It
                    // makes its own synchronous service call on the UI thread.
                    RefreshTankGauge();
                }

                // Recorded even when the result was empty, so the label shows the time of the last
                // completed attempt.
                _lastUpdatedUtc = DateTime.Now.DKLocalToUTC();
            }
            catch (Exception error)
            {
                DataManager.Instance.AddBriveroLog(error, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success and failure alike. The button is re-enabled, and a date change
                // queued during the load starts a new load for the new window.
                btnUpdate.Enabled = true;
                if (_reloadPending)
                {
                    _reloadPending = false;
                    TriggerRefresh();
                }
            }
        }

        /// <summary>
        /// Only online power and heat readings feed the PQ diagrams, grouped per unit by the
        /// service. A diagram whose unit has no entry keeps its previous points. A null mapping
        /// result is replaced by an empty point list.
        /// </summary>
        private void RefreshPqDiagrams(List<Tag> tags)
        {
            var pqTags = tags.Where(tag => tag.Type == TagType.OnlinePowerReading).ToList();
            pqTags.AddRange(tags.Where(tag => tag.Type == TagType.OnlineHeatReading));
            var blockFromTag = _service.GetUnitBlockFromTag(pqTags, _plant.PowerplantId);
            var diaList = _splitDiagrams.Where(d => d is PqDiagram).Cast<PqDiagram>();
            foreach (var dia in diaList)
            {
                if (blockFromTag.Keys.Contains(dia.Blok))
                {
                    var points = _service.MapTagToPoints(blockFromTag[dia.Blok]) ?? new List<PqPoint>();
                    dia.RefreshData(points);
                }
            }
        }

        private void RefreshTankGauge()
        {
            var gauge = _splitDiagrams.Where(d => d is LinearGauge).Cast<LinearGauge>().FirstOrDefault();
            if (gauge != null)
            {

                // Fetches from five days before the window start, so the latest tank value is
                // found even when the shown day has no reading yet. The newest reading by UTC time
                // is used. No readings or a null value give 0.
                var result = _onlineDataService.GetDataPackForSite(_plant, _fromUtc.AddDays(-5), _toUtc, false);
                var siteHeatReadings = result.PlantHeatAndTankData;
                siteHeatReadings = siteHeatReadings.OrderByDescending(t => t.TimeStampUtc).ToList();
                var value = siteHeatReadings.Select(t => t.TankValue).FirstOrDefault();

                gauge.SetVaule(value.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Disables the button until the load completes. The window and chart range are
        /// recalculated before any load starts, so the worker always reads the new dates.
        /// </summary>
        private void dateEdit1_DateTimeChanged(object sender, EventArgs e)
        {
            btnUpdate.Enabled = false;

            _fromUtc = ddlDdayFrom.DateTime.Date.DKLocalToUTC();
            // Always exactly two days, so the window covers the picked day and the next one.
            _toUtc = _fromUtc.AddDays(2);

            var diagram = chrtTagSeries.Diagram as XYDiagram;
            SetChartRange(diagram?.AxisX);

            gridView1.ExpandAllGroups();

            if (!_dataWorker.IsBusy)
            {
                _dataWorker.RunWorkerAsync(ddlDdayFrom.DateTime.Date);
            }
            else
            {
                // A load is running, so the new window is picked up by the completion handler
                // instead of being lost.
                _reloadPending = true;
            }
        }

        /// <summary>
        /// Shades the last-update cell green with an alpha that falls 10 per minute of age. The
        /// cast applies to the minutes before the multiplication. Two minutes old gives 235, five
        /// minutes gives 205, and from 26 minutes on the alpha is 0. A timestamp in the future
        /// would exceed 255 and is capped. Errors while drawing are logged rather than thrown.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column == colLastUpdateLocal)
                {
                    var updated = (DateTime)e.CellValue;
                    var gone = DateTime.Now - updated;
                    var result = Math.Max(0, 255 - (int)gone.TotalMinutes * 10);
                    if (result > 255)
                        result = 255;
                    e.Appearance.BackColor = Color.FromArgb(result, Color.Green);
                }

            }
            catch (Exception ex)
            {

                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Exports the PBAS hourly grid for the picked day. The DWH button below does the same for
        /// the DWH grid.
        /// </summary>
        private void btnOpenPbasExcel_Click(object sender, EventArgs e)
        {
            _hourGridPbas.DoExcel(ddlDdayFrom.DateTime);
        }

        private void btnOpenDwhExcel_Click(object sender, EventArgs e)
        {
            _hourGridDwh.DoExcel(ddlDdayFrom.DateTime);
        }

        /// <summary>
        /// Reloads so all views show values in the new currency. The change is ignored if a load is
        /// already running.
        /// </summary>
        private void ddlValuta_SelectedIndexChanged(object sender, EventArgs e)
        {
            TriggerRefresh();
        }
        #endregion

    }
}
