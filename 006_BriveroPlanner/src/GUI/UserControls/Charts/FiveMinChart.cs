/*
 * Draws a plant's power data as a time chart of fifteen line series. There is a Real, a Plan and a
 * Db line for the total and for each of the GT1, GT2, DT and EK groups, all bound by member name
 * to the rows of a day plan's FiveMinChartDataHelper. The constructor builds and styles the series
 * and subscribes to the static day-plan event. Each update runs RefreshChart, then ForceRefresh,
 * then DrawChartData, which rebinds the data, sets the axis ranges, midnight lines and
 * elapsed-time strip, and relabels groups for the plant type. Checkboxes under the chart choose
 * which groups are attached, and UpdateSeriesVisibility adds or removes series to match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CHPUtils;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.GUI.Forms;
using Brivero.Planner.PBASServer;

using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Charts
{
    /// <summary>
    /// User control holding a swift-plot chart above a bottom strip of five checkboxes. The fifteen
    /// series objects are created once in the constructor and are only attached to or detached from
    /// the chart, never rebuilt.
    /// </summary>
    public sealed class FiveMinChart : XtraUserControl, PBASChart
    {
        /// <summary>
        /// Three series per group, bound in SetUpChartSeries to the TotalReal, TotalPlan and
        /// TotalDB members. The unit groups below follow the same pattern, with one base colour per
        /// unit and opacity, thickness and dash telling the three kinds apart.
        /// </summary>
        private readonly Series _sTotalReal;
        private readonly Series _sTotalPlan;
        private readonly Series _sTotalDb;

        private readonly Series _sGt1Real;
        private readonly Series _sGt2Real;
        private readonly Series _sDtReal;
        private readonly Series _sEkReal;

        private readonly Series _sGt1Plan;
        private readonly Series _sGt2Plan;
        private readonly Series _sDtPlan;
        private readonly Series _sEkPlan;

        private readonly Series _sGt1Db;
        private readonly Series _sGt2Db;
        private readonly Series _sDtdb;
        private readonly Series _sEkdb;

        /// <summary>
        /// Visible X window, copied from the site controller on each draw; it also bounds the
        /// midnight lines and the grey elapsed-time strip.
        /// </summary>
        private DateTime _showFromLocal;
        private DateTime _showToLocal;

        /// <summary>
        /// Last drawn day plan. It stays null until DrawChartData first gets past its checks, and
        /// while it is null RefreshChart only repaints.
        /// </summary>
        private DayPlanPackage _plan;

        /// <summary>
        /// Lock taken by the mouse, checkbox, refresh and drawing paths; being static, the one
        /// field is shared by all instances of the control.
        /// </summary>
        static object _locker;

        private System.ComponentModel.IContainer components;
        private ChartControl chartControl1;
        private ToolTipController toolTipController1;
        private CheckEdit checkTotal;
        private PanelControl panelControl1;
        private CheckEdit checkDT;
        private CheckEdit checkGT2;
        private CheckEdit checkGT1;
        private CheckEdit checkEK;

     
        /// <summary>
        /// Hands the inner ChartControl to callers that hold this control through PBASChart.
        /// </summary>
        public ChartControl Chart => chartControl1;

        /// <summary>
        /// The series must exist before SetUpChartSeries, which also reads the checkboxes created
        /// by InitializeComponent. The designer's two template series are cleared first so only the
        /// fifteen series here can appear, and a setup failure is logged rather than thrown to the
        /// form.
        /// </summary>
        public FiveMinChart()
        {
            _locker = new object();
            DoubleBuffered = true;
            //Inventory
            _sEkdb = new Series("EK gemt i PBAS", ViewType.SwiftPlot);
            _sDtdb = new Series("DT gemt i PBAS", ViewType.SwiftPlot);
            _sGt2Db = new Series("GT2 gemt i PBAS", ViewType.SwiftPlot);
            _sGt1Db = new Series("GT1 gemt i PBAS", ViewType.SwiftPlot);
            _sEkPlan = new Series("EK effektplan", ViewType.SwiftPlot);
            _sDtPlan = new Series("DT effektplan", ViewType.SwiftPlot);
            _sGt2Plan = new Series("GT2 effektplan", ViewType.SwiftPlot);
            _sGt1Plan = new Series("GT1 effektplan", ViewType.SwiftPlot);
            _sEkReal = new Series("EK måling", ViewType.SwiftPlot);
            _sDtReal = new Series("DT måling", ViewType.SwiftPlot);
            _sGt2Real = new Series("GT2 måling", ViewType.SwiftPlot);
            _sGt1Real = new Series("GT1 måling", ViewType.SwiftPlot);

            _sTotalDb = new Series("Gemt effektplan i PBAS", ViewType.SwiftPlot);
            _sTotalPlan = new Series("Samlet effektplan", ViewType.SwiftPlot);
            _sTotalReal = new Series("Samlet måling", ViewType.SwiftPlot);
            InitializeComponent();
            chartControl1.MouseEnter += chartControl1_MouseEnter;
            chartControl1.MouseLeave += chartControl1_MouseLeave;
            chartControl1.MouseUp += chartControl1_MouseUp;

            // Static event: the subscription keeps this control reachable until Dispose removes
            // the handler.
            EventPusher.DayPlanUpdated += Instance_DayPlanUpdated;

            try
            {
                chartControl1.Series.Clear();
                SetUpChartSeries();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The event arguments are ignored; the redraw always takes its data from the site of the
        /// plan drawn last.
        /// </summary>
        private void Instance_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            RefreshChart();
        }

        /// <summary>
        /// async void so the event handler can start it without awaiting. When DataManager reports
        /// busy, it first awaits a task built from the busy check before touching the chart. With a
        /// plan already drawn, it redraws through ForceRefresh, which pulls that site's current
        /// DayPlan and window; otherwise it only repaints the control.
        /// </summary>
        private async void RefreshChart()
        {
            if (DataManager.Instance.IsBusy)
            {
                Func<bool> func = () => DataManager.Instance.IsBusy;
                await TaskHelper.GetWaitTask(1, func);
            }

            if (_plan != null)
            {
                if (_plan.Site != null)
                {
                    ForceRefresh(_plan.Site);
                }
            }

            else
            {
                if (chartControl1 != null)
                {
                    lock (_locker)
                    {
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Repaints the chart under the shared lock after any mouse button release.
        /// </summary>
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            lock (_locker)
            {
                if (chartControl1 != null)
                {
                    chartControl1.Refresh();
                }
            }
        }

        /// <summary>
        /// Turns the border white and moves focus back to the user control when the pointer leaves
        /// the chart.
        /// </summary>
        private void chartControl1_MouseLeave(object sender, EventArgs e)
        {
            lock (_locker)
            {
                if (chartControl1 != null)
                {
                    chartControl1.BorderOptions.Visible = true;
                    chartControl1.BorderOptions.Color = Color.White;
                    chartControl1.BorderOptions.Thickness = 1;
                    Select();
                }
            }
        }

        /// <summary>
        /// Marks the chart with a sky-blue border and gives it focus while the pointer is over it.
        /// </summary>
        private void chartControl1_MouseEnter(object sender, EventArgs e)
        {
            lock (_locker)
            {
                if (chartControl1 != null)
                {
                    chartControl1.BorderOptions.Visible = true;
                    chartControl1.BorderOptions.Color = Color.SkyBlue;
                    chartControl1.BorderOptions.Thickness = 1;
                    chartControl1.Select();
                }
            }
        }

        /// <summary>
        /// Shared handler for all five checkboxes. It attaches or detaches series to match the
        /// boxes, then RefreshData rereads the bound rows so newly attached series get their
        /// points.
        /// </summary>
        private void checkBoxes_CheckedChanged(object sender, EventArgs e)
        {
            lock (_locker)
            {
                UpdateSeriesVisibility();

              
                chartControl1.RefreshData();
            }
        }

        /// <summary>
        /// Public redraw entry point; a missing link from site to controller to day plan makes it a
        /// no-op. DrawChartData takes the same lock again, which works because a C# lock can be
        /// re-entered by the thread that holds it.
        /// </summary>
        public void ForceRefresh(Site plant)
        {
            lock (_locker)
            {
                if (plant != null && plant.Controller != null && plant.Controller.DayPlan != null)
                {
                    var plan = plant.Controller.DayPlan;
                    DrawChartData(plan, plant.Controller.ShowFromLocal,plant.Controller.ShowToLocal);
                }
            }
        }


        /// <summary>
        /// Binds and styles the fifteen series once. For plants that are not large, the method
        /// returns before any binding or styling, and it adds no series here.
        /// </summary>
        private void SetUpChartSeries()
        {
            if (!GUIHelper.CurrentPowerplant.IsLargePlant)
            {
                return;
            }
            // Every series takes its X value from the TimeStampLocal member of each row in the
            // bound source; the Y member is set per series below.
            _sGt1Real.ArgumentDataMember = _sGt1Plan.ArgumentDataMember = _sGt1Db.ArgumentDataMember = "TimeStampLocal";
            _sGt2Real.ArgumentDataMember = _sGt2Plan.ArgumentDataMember = _sGt2Db.ArgumentDataMember = "TimeStampLocal";
            _sDtReal.ArgumentDataMember = _sDtPlan.ArgumentDataMember = _sDtdb.ArgumentDataMember = "TimeStampLocal";
            _sEkReal.ArgumentDataMember = _sEkPlan.ArgumentDataMember = _sEkdb.ArgumentDataMember = "TimeStampLocal";
            _sTotalReal.ArgumentDataMember = _sTotalPlan.ArgumentDataMember = _sTotalDb.ArgumentDataMember = "TimeStampLocal";

            //Plan
            _sGt1Plan.View.Color = Color.FromArgb(150, Color.DarkGreen);
            // Each unit keeps one base colour across its three series, and only alpha varies: 200
            // for Real, 150 for Plan and 100 for Db, so Db is always the palest line of a unit.
            _sGt2Plan.View.Color = Color.FromArgb(150, Color.Navy);
            _sDtPlan.View.Color = Color.FromArgb(150, Color.DarkRed);
            _sEkPlan.View.Color = Color.FromArgb(150, Color.Purple);
            _sTotalPlan.View.Color = Color.FromArgb(150, Color.OrangeRed);
            (_sGt1Plan.View as SwiftPlotSeriesView).LineStyle.Thickness = 2;
            (_sGt2Plan.View as SwiftPlotSeriesView).LineStyle.Thickness = 2;
            (_sDtPlan.View as SwiftPlotSeriesView).LineStyle.Thickness = 2;
            (_sEkPlan.View as SwiftPlotSeriesView).LineStyle.Thickness = 2;
            (_sTotalPlan.View as SwiftPlotSeriesView).LineStyle.Thickness = 2;
            (_sGt1Plan.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Dash;
            (_sGt2Plan.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Dash;
            (_sDtPlan.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Dash;
            (_sEkPlan.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Dash;
            (_sTotalPlan.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Dash;
            (_sGt1Plan.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sGt2Plan.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sDtPlan.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sEkPlan.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sTotalPlan.View as SwiftPlotSeriesView).Antialiasing = true;
            // {V:0.00} prints the point value with two decimals, so 12.346 shows as "12.35 MW".
            // Several of these patterns are replaced later by LocalizeView and by the
            // plant-specific labels in DrawChartData.
            _sGt1Plan.CrosshairLabelPattern = "GT1 " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
            _sGt2Plan.CrosshairLabelPattern = "GT2 " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
            _sDtPlan.CrosshairLabelPattern = "DT " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
            _sEkPlan.CrosshairLabelPattern = "EK " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
            _sTotalPlan.CrosshairLabelPattern = Resources.FiveMinChart_Total + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
            // Each series reads its Y value from the named member of the same rows that supply
            // TimeStampLocal.
            _sGt1Plan.ValueDataMembers.AddRange(new string[] { "GT1Plan" });
            _sGt2Plan.ValueDataMembers.AddRange(new string[] { "GT2Plan" });
            _sDtPlan.ValueDataMembers.AddRange(new string[] { "DTPlan" });
            _sEkPlan.ValueDataMembers.AddRange(new string[] { "EKPlan" });
            _sTotalPlan.ValueDataMembers.AddRange(new string[] { "TotalPlan" });

            //Real
            _sGt1Real.View.Color = Color.FromArgb(200, Color.DarkGreen);
            _sGt2Real.View.Color = Color.FromArgb(200, Color.Navy);
            _sDtReal.View.Color = Color.FromArgb(200, Color.DarkRed);
            _sEkReal.View.Color = Color.FromArgb(200, Color.Purple);
            _sTotalReal.View.Color = Color.FromArgb(200, Color.OrangeRed);
            (_sGt1Real.View as SwiftPlotSeriesView).LineStyle.Thickness = 3;
            (_sGt2Real.View as SwiftPlotSeriesView).LineStyle.Thickness = 3;
            (_sDtReal.View as SwiftPlotSeriesView).LineStyle.Thickness = 3;
            (_sEkReal.View as SwiftPlotSeriesView).LineStyle.Thickness = 3;
            (_sTotalReal.View as SwiftPlotSeriesView).LineStyle.Thickness = 3;
            (_sGt1Real.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sGt2Real.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sDtReal.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sEkReal.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sTotalReal.View as SwiftPlotSeriesView).Antialiasing = true;
            _sGt1Real.CrosshairLabelPattern = "GT1 " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
            _sGt2Real.CrosshairLabelPattern = "GT2 " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
            _sDtReal.CrosshairLabelPattern = "DT " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
            _sEkReal.CrosshairLabelPattern = "EK " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
            _sTotalReal.CrosshairLabelPattern = Resources.FiveMinChart_Total + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
            _sGt1Real.ValueDataMembers.AddRange(new string[] { "GT1Real" });
            _sGt2Real.ValueDataMembers.AddRange(new string[] { "GT2Real" });
            _sDtReal.ValueDataMembers.AddRange(new string[] { "DTReal" });
            _sEkReal.ValueDataMembers.AddRange(new string[] { "EKReal" });
            _sTotalReal.ValueDataMembers.AddRange(new string[] { "TotalReal" });

            //Inventory
            _sGt1Db.View.Color = Color.FromArgb(100, Color.DarkGreen);
            // Db lines are 10 px wide and solid, forming a broad, faint band in the unit's colour
            // beside the 3 px Real and 2 px dashed Plan lines.
            _sGt2Db.View.Color = Color.FromArgb(100, Color.Navy);
            _sDtdb.View.Color = Color.FromArgb(100, Color.DarkRed);
            _sEkdb.View.Color = Color.FromArgb(100, Color.Purple);
            _sTotalDb.View.Color = Color.FromArgb(100, Color.OrangeRed);
            (_sGt1Db.View as SwiftPlotSeriesView).LineStyle.Thickness = 10;
            (_sGt2Db.View as SwiftPlotSeriesView).LineStyle.Thickness = 10;
            (_sDtdb.View as SwiftPlotSeriesView).LineStyle.Thickness = 10;
            (_sEkdb.View as SwiftPlotSeriesView).LineStyle.Thickness = 10;
            (_sTotalDb.View as SwiftPlotSeriesView).LineStyle.Thickness = 10;
            (_sGt1Db.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sGt2Db.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sDtdb.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sEkdb.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sTotalDb.View as SwiftPlotSeriesView).Antialiasing = true;
            (_sGt1Db.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Solid;
            (_sGt2Db.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Solid;
            (_sDtdb.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Solid;
            (_sEkdb.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Solid;
            (_sTotalDb.View as SwiftPlotSeriesView).LineStyle.DashStyle = DashStyle.Solid;
            _sGt1Db.CrosshairLabelPattern = "GT1 PBAS: {V:0.00} MW";
            _sGt2Db.CrosshairLabelPattern = "GT2 PBAS: {V:0.00} MW";
            _sDtdb.CrosshairLabelPattern = "DT PBAS: {V:0.00} MW";
            _sEkdb.CrosshairLabelPattern = "EK PBAS: {V:0.00} MW";
            _sTotalDb.CrosshairLabelPattern = Resources.FiveMinChart_Total + " PBAS: {V:0.00} MW";
            _sGt1Db.ValueDataMembers.AddRange(new string[] { "GT1DB" });
            _sGt2Db.ValueDataMembers.AddRange(new string[] { "GT2DB" });
            _sDtdb.ValueDataMembers.AddRange(new string[] { "DTDB" });
            _sEkdb.ValueDataMembers.AddRange(new string[] { "EKDB" });
            _sTotalDb.ValueDataMembers.AddRange(new string[] { "TotalDB" });

            // LocalizeView runs after the patterns above and overwrites those of the GT1, GT2 and
            // DT plan lines and of all three totals, so changes to those texts belong there.
            LocalizeView();
            // The designer checks only checkTotal, so at this point only the three total series
            // are added to the chart.
            UpdateSeriesVisibility();
        }

        /// <summary>
        /// Binds the chart to the plan's data helper and configures the axes for the given window,
        /// all under the lock. Any exception is logged and not rethrown.
        /// </summary>
        private void DrawChartData(DayPlanPackage dayPlan, DateTime fromLocal, DateTime toLocal)
        {
            try
            {
                lock (_locker)
                {
                    if (dayPlan != null)
                    {
                        // Returning here, before SuspendLayout, leaves layout untouched and keeps
                        // the previous _plan and window.
                        if (GUIHelper.PBASMain == null
                            || !dayPlan.Site.Units.Any())
                        {
                            return;
                        }

                        this.SuspendLayout();
                        chartControl1.SuspendLayout();

                        _showFromLocal = fromLocal;
                        _showToLocal = toLocal;

                        _plan = dayPlan;

                        // The source is replaced only when the plan carries a different helper
                        // object; RefreshData below rereads the rows in both cases.
                        if (chartControl1.DataSource == null || chartControl1.DataSource != _plan.FiveMinChartDataHelper)
                        {

                            chartControl1.DataSource = _plan.FiveMinChartDataHelper;
                        }


                        chartControl1.RefreshData();

                        if (chartControl1.DataSource != null)
                        {
                            var d = (SwiftPlotDiagram)chartControl1.Diagram;
                            // The X measure unit is minutes (set in InitializeComponent), so
                            // GridSpacing 120 gives a major grid line every two hours. MinorCount
                            // adds two minor lines between them, and labels read HH:mm.
                            d.AxisX.Range.SetMinMaxValues(_showFromLocal, _showToLocal);
                            d.AxisX.MinorCount = 2;
                            d.AxisX.GridSpacing = 120;
                            d.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.Custom;
                            d.AxisX.Label.DateTimeOptions.FormatString = "HH:mm";
                            d.AxisX.GridLines.Visible = true;
                            d.AxisY.GridLines.Visible = true;
                            d.AxisY.GridSpacing = 10;
                            d.AxisY.MinorCount = 1;
                            d.AxisY.GridLines.MinorVisible = true;
                            // Both Y limits are padded by 10%, with consumption plotted as
                            // negative. With max consumption 20 and max production 100, the axis
                            // runs from -22 to 110.
                            d.AxisY.Range.SetMinMaxValues(-1 * _plan.Site.PlantMaxEffectConsumption * 1.1, _plan.Site.PlantMaxEffectProduction * 1.1);

                            //start og slut af dagen, ca
                            d.AxisX.ConstantLines.Clear();
                            // Adds an unlabelled line at midnight for each day after the window's
                            // first day that is reached before the end. For a window from day 1
                            // 10:00 to day 3 10:00, the loop tests day 2 10:00 and draws at day 2
                            // 00:00, then stops at day 3 10:00, which is not before the end.
                            for (DateTime date = _showFromLocal.AddDays(1); date < _showToLocal; date = date.AddDays(1))
                            {
                                d.AxisX.ConstantLines.Add(new ConstantLine("", date.Date) { ShowInLegend = false });
                            }

                            d.AxisX.Strips.Clear();
                            // Greys the span from the window start to the current time when the
                            // start lies before the day ceiling of now. The strip ends at the
                            // clock time of this draw and moves only on the next redraw.
                            if (_showFromLocal < DateTime.Now.Ceiling(CHPUtils.DateTimeResolution.Day))
                            {
                                d.AxisX.Strips.Add(new Strip("", _showFromLocal, DateTime.Now) { ShowInLegend = false, Color = Color.FromArgb(50, Color.Gray) });
                            }

                            // Shows only the boxes the current plant has. Hidden boxes keep their
                            // Checked state, which is the only thing UpdateSeriesVisibility reads.
                            UpdateCheckBoxVisibilities();
                            // For the central plant flagged IsNordjyllandsværket, the GT1 and GT2
                            // boxes and series get NJV labels, and the EK box is hidden.
                            // Non-central plants get the GT labels back. Other central plants keep
                            // whatever labels the previous draw left.
                            if (GUIHelper.CurrentPowerplant.IsCentralPlant)
                            {
                                if (GUIHelper.CurrentPowerplant.IsNordjyllandsværket)
                                {
                                    checkGT1.Visible = true;
                                    checkGT1.Text = "NJV3";
                                    checkGT2.Visible = true;
                                    checkGT2.Text = "EK";
                                    checkEK.Visible = false;
                                    _sGt1Db.CrosshairLabelPattern = "NJV3 PBAS: {V:0.00} MW";
                                    _sGt2Db.CrosshairLabelPattern = "NJV4 PBAS: {V:0.00} MW";
                                    _sGt1Real.CrosshairLabelPattern = "NJV3 " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
                                    _sGt2Real.CrosshairLabelPattern = "NJV EK " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
                                    _sGt1Plan.CrosshairLabelPattern = "NJV3 " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
                                    _sGt2Plan.CrosshairLabelPattern = "NJV EK " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
                                }
                            }
                            else
                            {
                                checkGT2.Text = "GT2";
                                _sGt1Db.CrosshairLabelPattern = "GT1 PBAS: {V:0.00} MW";
                                _sGt2Db.CrosshairLabelPattern = "GT2 PBAS: {V:0.00} MW";
                                _sGt1Real.CrosshairLabelPattern = "GT1 " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
                                _sGt2Real.CrosshairLabelPattern = "GT2 " + Resources.FiveMinChart_Measurement + ": {V:0.00} MW";
                                _sGt1Plan.CrosshairLabelPattern = "GT1 " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
                                _sGt2Plan.CrosshairLabelPattern = "GT2 " + Resources.FiveMinChart_Effectplan + ": {V:0.00} MW";
                            }
                        }

                        // Runs after the checkbox changes above so chart membership matches the
                        // current boxes before layout resumes.
                        UpdateSeriesVisibility();
                        chartControl1.ResumeLayout();
                        this.ResumeLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Each checkbox switches the Real, Plan and Db series of its group together. Because Add
        /// appends, a series switched back on goes to the end of the chart's collection, so the
        /// collection order follows toggle history rather than this list.
        /// </summary>
        private void UpdateSeriesVisibility()
        {
            _sTotalReal.Visible = _sTotalPlan.Visible = _sTotalDb.Visible = checkTotal.Checked;
            _sGt1Real.Visible = _sGt1Plan.Visible = _sGt1Db.Visible = checkGT1.Checked;
            _sGt2Real.Visible = _sGt2Plan.Visible = _sGt2Db.Visible = checkGT2.Checked;
            _sDtReal.Visible = _sDtPlan.Visible = _sDtdb.Visible = checkDT.Checked;
            _sEkReal.Visible = _sEkPlan.Visible = _sEkdb.Visible = checkEK.Checked;

            AddOrRemove(_sGt1Plan);
            AddOrRemove(_sGt2Plan);
            AddOrRemove(_sDtPlan);
            AddOrRemove(_sEkPlan);

            AddOrRemove(_sGt1Real);
            AddOrRemove(_sGt2Real);
            AddOrRemove(_sDtReal);
            AddOrRemove(_sEkReal);

            AddOrRemove(_sGt1Db);
            AddOrRemove(_sGt2Db);
            AddOrRemove(_sDtdb);
            AddOrRemove(_sEkdb);

            AddOrRemove(_sTotalPlan);
            AddOrRemove(_sTotalReal);
            AddOrRemove(_sTotalDb);
        }

        /// <summary>
        /// Without GT2, the GT1 box is relabelled GT and the GT2 box is hidden. The DT and EK boxes
        /// are shown only when the plant has those units.
        /// </summary>
        private void UpdateCheckBoxVisibilities()
        {
            if (GUIHelper.CurrentPowerplant.HasGt2)
            {
                checkGT2.Visible = true;
                checkGT1.Text = "GT1";
            }
            else
            {
                checkGT2.Visible = false;
                checkGT1.Text = "GT";
            }

            if (GUIHelper.CurrentPowerplant.HasDt)
            {
                checkDT.Visible = true;
            }
            else
            {
                checkDT.Visible = false;
            }

            if (GUIHelper.CurrentPowerplant.HasEk)
            {
                checkEK.Visible = true;
            }
            else
            {
                checkEK.Visible = false;
            }
        }

        /// <summary>
        /// Keeps chart membership in line with Visible. The Contains checks make repeated calls
        /// no-ops, so this can run on every redraw without adding a series twice.
        /// </summary>
        private void AddOrRemove(Series s)
        {
            if (s.Visible)
            {
                if (!chartControl1.Series.Contains(s))
                {
                    chartControl1.Series.Add(s);
                }
            }
            else
            {
                if (chartControl1.Series.Contains(s))
                {
                    chartControl1.Series.Remove(s);
                }
            }
        }

        /// <summary>
        /// Sets resource-based crosshair and legend texts for the totals and the GT1, GT2 and DT
        /// plan lines, plus the Total box text. DrawChartData may overwrite the GT1 and GT2 plan
        /// patterns again.
        /// </summary>
        private void LocalizeView()
        {
            _sGt1Plan.CrosshairLabelPattern = Resources.FiveMinChart_sGT1Plan + ": {V:0.00} MW";
            _sGt2Plan.CrosshairLabelPattern = Resources.FiveMinChart_sGT2Plan + ": {V:0.00} MW";
            _sDtPlan.CrosshairLabelPattern = Resources.FiveMinChart_sDTPlan + ": {V:0.00} MW";
            _sTotalPlan.CrosshairLabelPattern = Resources.FiveMinChart_TotalEffektplan + ": {V:0.00} MW";

            _sTotalPlan.LegendText = Resources.FiveMinChart_TotalEffektplan;

            _sTotalReal.CrosshairLabelPattern = Resources.FiveMinChart_Totalmeasurement + ": {V:0.00} MW";
            _sTotalReal.LegendText = Resources.FiveMinChart_Totalmeasurement;
            _sTotalDb.CrosshairLabelPattern = Resources.FiveMinChart_TotalPBASEffektplan + ": {V:0.00} MW";
            _sTotalDb.LegendText = Resources.FiveMinChart_TotalPBASEffektplan;

            checkTotal.Text = Resources.FiceMinChart_Total;
        }

        /// <summary>
        /// Removes the static event handler first, so a disposed control no longer receives
        /// day-plan updates and is not held by the event. Designer components are disposed next,
        /// then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventPusher.DayPlanUpdated -= Instance_DayPlanUpdated;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the chart is docked Fill above a bottom panel of checkboxes docked
        /// Left. Docking starts from the last added control, so checkTotal, added last, sits
        /// leftmost, giving the order Total, GT1, GT2, DT, EK that the Location values show. The
        /// panel, added after the chart, docks first, and the chart fills the rest. The two series
        /// built here are cleared by the constructor, and the minute measure unit set here is what
        /// GridSpacing counts in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CrosshairFreePosition crosshairFreePosition1 = new CrosshairFreePosition();
            SwiftPlotDiagram swiftPlotDiagram1 = new SwiftPlotDiagram();
            Series series1 = new Series();
            SwiftPlotSeriesView swiftPlotSeriesView1 = new SwiftPlotSeriesView();
            Series series2 = new Series();
            SwiftPlotSeriesView swiftPlotSeriesView2 = new SwiftPlotSeriesView();
            SwiftPlotSeriesView swiftPlotSeriesView3 = new SwiftPlotSeriesView();
            this.chartControl1 = new ChartControl();
            this.toolTipController1 = new ToolTipController(this.components);
            this.checkTotal = new CheckEdit();
            this.panelControl1 = new PanelControl();
            this.checkEK = new CheckEdit();
            this.checkDT = new CheckEdit();
            this.checkGT2 = new CheckEdit();
            this.checkGT1 = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGT1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = Color.White;
            this.chartControl1.BorderOptions.Visible = false;
            this.chartControl1.CrosshairOptions.ArgumentLineColor = Color.DodgerBlue;
            crosshairFreePosition1.OffsetY = 20;
            this.chartControl1.CrosshairOptions.CommonLabelPosition = crosshairFreePosition1;
            this.chartControl1.CrosshairOptions.ShowArgumentLabels = true;
            this.chartControl1.CrosshairOptions.ShowGroupHeaders = false;
            this.chartControl1.CrosshairOptions.ValueLineColor = Color.FromArgb(192, 0, 0);
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Minute;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Minute;
            swiftPlotDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            swiftPlotDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            swiftPlotDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = swiftPlotDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
            this.chartControl1.Legend.BackColor = Color.Transparent;
            this.chartControl1.Legend.Border.Visible = false;
            this.chartControl1.Legend.Direction = LegendDirection.LeftToRight;
            this.chartControl1.Legend.EquallySpacedItems = false;
            this.chartControl1.Legend.HorizontalIndent = 0;
            this.chartControl1.Legend.MarkerSize = new Size(22, 15);
            this.chartControl1.Legend.VerticalIndent = 1;
            this.chartControl1.Location = new Point(0, 0);
            this.chartControl1.MinimumSize = new Size(0, 100);
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentScaleType = ScaleType.DateTime;
            series1.Name = "GM1_Template";
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            series2.ArgumentScaleType = ScaleType.DateTime;
            series2.LabelsVisibility = DefaultBoolean.False;
            series2.Name = "Målt produktion";
            swiftPlotSeriesView2.LineStyle.Thickness = 4;
            series2.View = swiftPlotSeriesView2;
            this.chartControl1.SeriesSerializable = new Series[] {
                series1,
                series2};
            this.chartControl1.SeriesTemplate.View = swiftPlotSeriesView3;
            this.chartControl1.Size = new Size(1004, 278);
            this.chartControl1.SmallChartText.Text = "Forstør grafen for at se indhold.";
            this.chartControl1.TabIndex = 0;
            this.chartControl1.ToolTipEnabled = DefaultBoolean.False;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.ToolTipType = ToolTipType.SuperTip;
            // 
            // checkTotal
            // 
            this.checkTotal.Dock = DockStyle.Left;
            this.checkTotal.EditValue = true;
            this.checkTotal.Location = new Point(0, 0);
            this.checkTotal.Name = "checkTotal";
            this.checkTotal.Properties.Caption = "Total";
            this.checkTotal.Size = new Size(59, 19);
            this.checkTotal.TabIndex = 1;
            this.checkTotal.CheckedChanged += new EventHandler(this.checkBoxes_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEK);
            this.panelControl1.Controls.Add(this.checkDT);
            this.panelControl1.Controls.Add(this.checkGT2);
            this.panelControl1.Controls.Add(this.checkGT1);
            this.panelControl1.Controls.Add(this.checkTotal);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 278);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1004, 22);
            this.panelControl1.TabIndex = 2;
            // 
            // checkEK
            // 
            this.checkEK.Dock = DockStyle.Left;
            this.checkEK.Location = new Point(215, 0);
            this.checkEK.Name = "checkEK";
            this.checkEK.Properties.Caption = "EK";
            this.checkEK.Size = new Size(33, 19);
            this.checkEK.TabIndex = 6;
            this.checkEK.CheckedChanged += new EventHandler(this.checkBoxes_CheckedChanged);
            // 
            // checkDT
            // 
            this.checkDT.Dock = DockStyle.Left;
            this.checkDT.Location = new Point(163, 0);
            this.checkDT.Name = "checkDT";
            this.checkDT.Properties.Caption = "DT";
            this.checkDT.Size = new Size(52, 19);
            this.checkDT.TabIndex = 4;
            this.checkDT.CheckedChanged += new EventHandler(this.checkBoxes_CheckedChanged);
            // 
            // checkGT2
            // 
            this.checkGT2.Dock = DockStyle.Left;
            this.checkGT2.Location = new Point(111, 0);
            this.checkGT2.Name = "checkGT2";
            this.checkGT2.Properties.Caption = "GT2";
            this.checkGT2.Size = new Size(52, 19);
            this.checkGT2.TabIndex = 3;
            this.checkGT2.CheckedChanged += new EventHandler(this.checkBoxes_CheckedChanged);
            // 
            // checkGT1
            // 
            this.checkGT1.Dock = DockStyle.Left;
            this.checkGT1.Location = new Point(59, 0);
            this.checkGT1.Name = "checkGT1";
            this.checkGT1.Properties.Caption = "GT1";
            this.checkGT1.Size = new Size(52, 19);
            this.checkGT1.TabIndex = 2;
            this.checkGT1.CheckedChanged += new EventHandler(this.checkBoxes_CheckedChanged);
            // 
            // FiveMinChart
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FiveMinChart";
            this.Size = new Size(1004, 300);
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGT1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
