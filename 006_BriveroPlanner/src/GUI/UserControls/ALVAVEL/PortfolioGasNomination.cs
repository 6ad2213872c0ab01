/*
 * Fetches gas nomination plans for every loaded plant on a background worker and caches them. It
 * then turns the cached plans for the plants picked in the left-hand selector tree into three
 * bound views: per-plant rows for the pivot grid, per-hour sums across plants for the chart, and
 * gas-day master rows with hourly details for the banded grid. The fetch window lives in
 * _fromUtc/_toUtc and the plans in _gasNominationPlans. Both are written by Calculate and its
 * worker and read later by the selection path. Saving reads the pivot grid's bound rows back,
 * sends them to the server, and runs Calculate again on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.PBASServer;
using System.ComponentModel;
using DevExpress.XtraCharts;
using CHPUtils;
using PBASTypes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Brivero.Planner.GUI.UserControls.Charts.ChartsHelpers;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.DAL;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class PortfolioGasNomination : XtraUserControl
    {
        /// <summary>
        /// Cache filled by Calculate_DoWork on the worker thread and read by GetGasNominationData
        /// on the UI thread, which filters it to the selected plants. It is cleared at the start of
        /// every fetch.
        /// </summary>
        private readonly List<Brivero.Planner.PBASServer.GasNominationPlan> _gasNominationPlans;
        /// <summary>
        /// Start of the fetch window, set by Calculate before the worker starts. It also feeds the
        /// chart date markers, and is DateTime.MinValue until the first Calculate.
        /// </summary>
        private DateTime _fromUtc;
        /// <summary>
        /// End of the fetch window, set alongside _fromUtc; the same rules apply.
        /// </summary>
        private DateTime _toUtc;
        private readonly ChartDateMarkerHelper _chartDateHelper;
        /// <summary>
        /// Plant tree hosted in the left split panel; its focused node decides which plants
        /// SelectData aggregates.
        /// </summary>
        private readonly AlvavelPortfolioSelector _selector;
        
        /// <summary>
        /// Constructor of PortfolioGasNomination user control
        /// </summary>
        public PortfolioGasNomination()
        {
            // Must run first, because Init and LocalizeView write to the designer-created
            // controls.
            InitializeComponent();
            _chartDateHelper = new ChartDateMarkerHelper();
            _toUtc = DateTime.MinValue;
            _fromUtc = DateTime.MinValue;
            _gasNominationPlans = new List<Brivero.Planner.PBASServer.GasNominationPlan>();
            // The selector is created and set up here, then added to the panel and subscribed to
            // in Init.
            _selector = new AlvavelPortfolioSelector();
            _selector.Init();
            _selector.EnableOrDisableTreeList(false, false);
            _selector.Dock = DockStyle.Fill;
            // Init needs _selector to exist, so it runs after the selector setup above.
            Init();
            // The first data fetch is deferred to the Load event rather than run in the
            // constructor.
            Load += FormLoaded;
        }

        /// <summary>
        /// Converts a UTC time to local time in two steps through SmartDate's UTC+1 helpers.
        /// Nomination hours and last-nomination stamps both pass through here, so the grids and
        /// chart use one clock.
        /// </summary>
        private DateTime LocalTime(DateTime timeUtc)
        {
            return SmartDate.UTC1ToLocal(SmartDate.UTCToUTC1(timeUtc), 1);
        }


        /// <summary>Local initialization.</summary>
        private void Init()
        {
            LocalizeView();   
            // The progress box stays hidden until Calculate places and shows it.
            groupProgress.Visible = false;
            // Raises the designer's maximum of 5 to 100, so ReportProgress(6) in Calculate_DoWork
            // fills 6 of 100 units rather than overflowing the range.
            progressBar.Properties.Maximum = 100;
            SetUpChartConfig();

            splitContainerPortfolioNomination.Panel1.Controls.Add(_selector);
            _selector.NodeSelected += OnNodeSelected;
            // Plants are pushed to the tree only when some are already loaded; otherwise the
            // selector keeps whatever Init left it with.
            if (DataManager.Instance.LoadedPlants.Count > 0)
            {
                _selector.UpdatePlants(DataManager.Instance.LoadedPlants);
            }
        }


        /// <summary>
        /// Localized all visible strings in the user control
        /// </summary>
        private void LocalizeView()
        {
            gridTabPageData.Text = Resources.PortfolioGasNomination_GridTabDataCaption;
            gridTabPagePivot.Text = Resources.PortfolioGasNomination_GridTabPivotCaption;
            bandedGridViewDetail.ViewCaption = Resources.PortfolioGasNomination_GridDataCaption;

            //Grid view localization
            colGasDay.Caption = Resources.PortfolioGasNomination_GridColDay;
            colEstimatedTotal.Caption = Resources.PortfolioGasNomination_GridColEstimated;
            colNominatedTotal.Caption = Resources.PortfolioGasNomination_GridColNominated;
            colMeasuredTotal.Caption = Resources.PortfolioGasNomination_GridColMeasured;
            gridBandEstimated.Caption = Resources.PortfolioGasNomination_GridColEstimated; ;
            gridBandMeasured.Caption = Resources.PortfolioGasNomination_GridColMeasured; ;

            colTime.Caption = Resources.PortfolioGasNomination_GridColTime;
            colEstimated.Caption = Resources.PortfolioGasNomination_GridColTotal;
            colEstimatedHeatSource.Caption = Resources.PortfolioGasNomination_HeatSource;
            colEstimatedEngine.Caption = Resources.PortfolioGasNomination_Engine;
            colMeasured.Caption = Resources.PortfolioGasNomination_GridColTotal;
            colMeasuredEngine.Caption = Resources.PortfolioGasNomination_Engine;
            colMeasuredHeatSource.Caption = Resources.PortfolioGasNomination_HeatSource;
            colLastNomination.Caption = Resources.PortfolioGasNomination_GridColLastNomination;
            
            _day.Caption = Resources.PortfolioGasNomination_GridColDay;
            _hourLocal.Caption = Resources.PortfolioGasNomination_GridColTime;
            _estimated.Caption = Resources.PortfolioGasNomination_GridColEstimated;
            _mesasured.Caption = Resources.PortfolioGasNomination_GridColMeasured;
            _nominated.Caption = Resources.PortfolioGasNomination_GridColNominated;
            _estimatedEngine.Caption = Resources.PortfolioGasNomination_Engine;
            _estimatedHeatSource.Caption = Resources.PortfolioGasNomination_HeatSource;


            // Builds the suffixes used below. For the Estimated series, a caption of "Estimated"
            // gives the legend "Estimated (MWh)" and the crosshair pattern "Estimated: {V:0.00}
            // MWh", where {V:0.00} is the chart's placeholder for the point value with two
            // decimals.
            string mwhString = "MWh";
            string unitString = " (" + mwhString + ")";
            string crosshairString = ": {V:0.00} " + mwhString;

            //Chart setup
            chartControl.Series["Estimated"].LegendText = Resources.PortfolioGasNomination_GridColEstimated + unitString;
            // Series are looked up by the Name given in the designer, so these strings must match
            // those names exactly.
            chartControl.Series["Estimated"].CrosshairLabelPattern = Resources.PortfolioGasNomination_GridColEstimated + crosshairString;
            chartControl.Series["EstimatedHeatSource"].LegendText = Resources.PortfolioGasNomination_GridColEstimated + " " +
                                                                    Resources.PortfolioGasNomination_HeatSource + unitString;
            chartControl.Series["EstimatedHeatSource"].CrosshairLabelPattern = Resources.PortfolioGasNomination_GridColEstimated + " " +
                                                                                Resources.PortfolioGasNomination_HeatSource + crosshairString;
            chartControl.Series["EstimatedEngine"].LegendText = Resources.PortfolioGasNomination_GridColEstimated + " " +
                                                                Resources.PortfolioGasNomination_Engine + unitString;
            chartControl.Series["EstimatedEngine"].CrosshairLabelPattern = Resources.PortfolioGasNomination_GridColEstimated + " " +
                                                                            Resources.PortfolioGasNomination_Engine + crosshairString;
            chartControl.Series["Nominated"].LegendText = Resources.PortfolioGasNomination_GridColNominated + unitString;
            chartControl.Series["Nominated"].CrosshairLabelPattern = Resources.PortfolioGasNomination_GridColNominated + crosshairString;
            chartControl.Series["Measured"].LegendText = Resources.PortfolioGasNomination_GridColMeasured + unitString;
            chartControl.Series["Measured"].CrosshairLabelPattern = Resources.PortfolioGasNomination_GridColMeasured + crosshairString;
            // The temperature series is labelled in °C because it is drawn on the designer's
            // secondary Y axis, whose label ends in °C.
            chartControl.Series["AvgTemperatur"].LegendText = Resources.PortfolioGasNomination_AvgTemp + " °C";
            chartControl.Series["AvgTemperatur"].CrosshairLabelPattern = Resources.PortfolioGasNomination_AvgTemp + ": {V:0.00} °C";
            chartControl.Series["Approx"].LegendText = Resources.PortfolioGasNomination_GridColMeasuredOrNominated + unitString;
            chartControl.Series["Approx"].CrosshairLabelPattern =Resources.PortfolioGasNomination_GridColMeasuredOrNominated + crosshairString;

            //Main buttons and progress control
            btnSaveToALVAVEL.Text = Resources.PortfolioGasNomination_btnSave;
            btnRefreshRecalc.Text = Resources.PortfolioGasNomination_btnRefresh;
            btnExcelExport.Text = Resources.PortfolioGasNomination_btnExcelExport;
            btnGasNominationSettings.Text = Resources.PortfolioGasNomination_btnGasNominationSettings;
            groupProgress.Text = Resources.PortfolioGasNomination_ProgressCaption;

            cbShowEngine.Text = Resources.PortfolioGasNomination_Engine;
            cbShowHeatSource.Text = Resources.PortfolioGasNomination_HeatSource;
            lblLastNomination.Text = Resources.PortfolioGasNomination_GridColLastNomination;
        }

        /// <summary>
        /// Creates config and setup for XY chart in control.
        /// </summary>
        private void SetUpChartConfig()
        {
            // If the diagram is not an XYDiagram, the cast yields null and scrolling and zooming
            // stay unconfigured.
            var diagram = chartControl.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }

            diagram.EnableAxisXScrolling = true;
            diagram.EnableAxisXZooming = true;
            diagram.ScrollingOptions.UseMouse = true;
            diagram.ScrollingOptions.UseScrollBars = true;
            diagram.ZoomingOptions.UseMouseWheel = true;
            // Turns off the automatic scrolling range on the X axis.
            diagram.AxisX.Range.ScrollingRange.Auto = false;
        }

        #region DATA SELECTION & GRAPH CONFIG
        /// <summary><para>Selects data and resets values according to form state.</para>
        ///     <para>Used as event action method after form is loaded.</para></summary>
        /// <param name="sender">Source object that called the event.</param>
        /// <param name="e">Event details.</param>
        private void FormLoaded(object sender, EventArgs e)
        {
            Calculate();
        }


        private void Calculate()
        {
            // All three action buttons stay disabled while the worker runs, so no second load or
            // save can start until Calculate_Completed enables them again.
            btnSaveToALVAVEL.Enabled = false;
            btnRefreshRecalc.Enabled = false;
            btnGasNominationSettings.Enabled = false;
            DateTime now = DateTime.Now;
            // Snaps the current time to the start of its UTC+1 day. The window below reaches from
            // that day's start shifted back one day to its end shifted forward five days.
            now = SmartDate.GetUTC1StartTime(now, 1);
            var date = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
            _fromUtc = SmartDate.UTC1ToUTC(SmartDate.GetUTC1StartTime(date, 1)).AddDays(-1);
            _toUtc = SmartDate.UTC1ToUTC(SmartDate.GetUTC1EndTime(date, 1)).AddDays(5);
            groupProgress.BringToFront();
            // Places the progress box using the control's size. With the designer size 1311x829
            // and a box of 333x93, Left = 655 - 333 = 322 and Top = 276 - 93 = 183.
            groupProgress.Left = Width / 2 - groupProgress.Width;
            groupProgress.Top = Height / 3 - groupProgress.Height;
            groupProgress.Visible = true;
            // WorkerReportsProgress must be true, or the ReportProgress call in Calculate_DoWork
            // throws InvalidOperationException.
            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            bw.DoWork += Calculate_DoWork;
            bw.ProgressChanged += Calculate_ProgressChanged;
            bw.RunWorkerCompleted += Calculate_Completed;
            bw.RunWorkerAsync(new List<bool>());
        }

        void Calculate_DoWork(object sender, DoWorkEventArgs ev)
        {
            // Runs on the worker thread. Any exception is caught here and shown as a message, so
            // Calculate_Completed still runs and re-enables the buttons.
            try
            {
                ((BackgroundWorker)sender).ReportProgress(6, Resources.PortfolioGasNomination_MSG_GetGasNomination);
                // Every loaded plant is fetched, not just the selected ones; SelectData filters
                // later, so changing the selection needs no new fetch.
                var listPlantIds = DataManager.Instance.LoadedPlants.ToList().Select(p => p.PowerplantId).ToList();
                // Clearing before the fetch means a failed or null result leaves an empty cache
                // rather than the previous window's plans.
                _gasNominationPlans.Clear();
                List<GasNominationPlan> gasNomationPlan = PbasServerDao.Instance.GetGasNominationPlanJson(listPlantIds, _fromUtc, _toUtc);
                if (gasNomationPlan != null)
                {
                    _gasNominationPlans.AddRange(gasNomationPlan);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.PortfolioGasNomination_MSG_ErrorLoadData);
            }
        }

        private void Calculate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. UserState must be non-null, because ToString is called on it.
            progressBar.EditValue = e.ProgressPercentage;
            labelProgress.Text = e.UserState.ToString();
        }

        private void Calculate_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resets the progress UI so the next Calculate starts from zero with an empty label.
            groupProgress.Visible = false;
            progressBar.EditValue = 0;
            labelProgress.Text = "";
            btnSaveToALVAVEL.Enabled = true;
            btnRefreshRecalc.Enabled = true;
            btnGasNominationSettings.Enabled = true;
            // Re-applies the current tree focus so the views pick up the fresh cache. If no node
            // is focused, the views keep their previous binding.
            PlantTreeStructure pts = _selector.FocusedNode();

            if (pts != null)
            {
                OnNodeSelected(this, pts);
            }
            bandedGridViewMain.RefreshData();
            bandedGridViewDetail.RefreshData();
           
            gridGasNomination.Refresh();
            gridGasNomination.RefreshDataSource();
            // Keeps the detail groups collapsed after the rebind.
            bandedGridViewDetail.CollapseAllGroups();
            gridGasNomination.Update();
            gridTabControl.Refresh();
            gridTabControl.Update();
            gridTabPageData.Refresh();
            gridTabPageData.Update();
            // FindForm is null when the control is not on a form. Otherwise the form grows by one
            // pixel on every completed load, which forces it to lay out again.
            if (FindForm() != null)
            {
                FindForm().Refresh();
                FindForm().Width = FindForm().Width + 1;
            }
        }

        private void OnNodeSelected(object sender, PlantTreeStructure pts)
        {
            // Resolves the focused tree node into the list of plant sites whose data is shown.
            List<Site> plants = _selector.GetPlants(pts);
            SelectData(plants);
        }

        private void SelectData(List<Site> plants)
        {
            List<GasNominationData> data = GetGasNominationData(plants);
            //Prepare hour values
            List<GasNominationData> gasNominationDataPerHour = new List<GasNominationData>();
            // Groups all plants' rows by local hour and gas day, so each hour becomes one row
            // summed across the selection.
            var dataGroupedPerHour = data.GroupBy(gn => new { gn.HourLocal, gn.GasDay });
            foreach (var groupPerHourValue in dataGroupedPerHour)
            {
                // The hour is compared with DateTime.Now, so past hours show measurements only and
                // future hours show estimates only. At 14:30, the 14:00 row gets null estimates
                // and summed measurements, and the 15:00 row gets null measurements. Nominations
                // and temperature are kept for every hour; temperature is averaged and
                // LastNomination takes the latest stamp, which is null if every stamp in the group
                // is null.
                DateTime hour = groupPerHourValue.Key.HourLocal;

                gasNominationDataPerHour.Add( new GasNominationData
                {
                    HourLocal = groupPerHourValue.Key.HourLocal,
                    GasDay = groupPerHourValue.Key.GasDay,
                    EstimatedEngine = hour < DateTime.Now ? null : groupPerHourValue.Sum(gn => gn.EstimatedEngine),
                    EstimatedHeatSource = hour < DateTime.Now ? null : groupPerHourValue.Sum(gn => gn.EstimatedHeatSource),
                    NominatedEngine = groupPerHourValue.Sum(gn => gn.NominatedEngine),
                    NominatedHeatSource = groupPerHourValue.Sum(gn => gn.NominatedHeatSource),
                    MeasuredEngine = hour > DateTime.Now ? null : groupPerHourValue.Sum(gn => gn.MeasuredEngine),
                    MeasuredHeatSource = hour > DateTime.Now ? null : groupPerHourValue.Sum(gn => gn.MeasuredHeatSource),
                    AvgTemp = groupPerHourValue.Average(gn => gn.AvgTemp),
                    LastNomination = groupPerHourValue.Max(gn => gn.LastNomination)
                });
            }
            
            //Prepare GasNominationDays
            List<GasNominationDay> dataGroupedPerGasDay =
                gasNominationDataPerHour.GroupBy(gn => gn.GasDay)
                    .Select(g => new GasNominationDay { GasDay = g.Key, HourValues = g.ToList()}).ToList();
           
            // The raw per-plant rows go to the pivot grid, the hourly sums to the chart, and the
            // gas-day rows to the banded grid. Each day's HourValues list feeds the detail level
            // named "HourValues" in the designer.
            RefreshData(data, gasNominationDataPerHour,dataGroupedPerGasDay);
        }

        private void RefreshData(List<GasNominationData> gasNominationData, List<GasNominationData> gasNominationHourValues, List<GasNominationDay> gasNominationDays)
        {
            // The chart series read HourLocal as the argument and the hourly sums as values.
            chartControl.DataSource = gasNominationHourValues;
            // Draws date markers on the chart, passing the fetch window bounds.
            _chartDateHelper.DrawChartDateMarkers(chartControl, Resources.PortfolioGasNomination_AxisX_MarkerNow, Resources.PortfolioGasNomination_AxisX_MarkerNow, _fromUtc, _toUtc, DevExpress.XtraCharts.DashStyle.Dot);
            chartControl.RefreshData();

            gridGasNomination.DataSource = gasNominationDays;
            // The pivot grid gets the per-plant rows, and btnSaveToALVAVEL_Click reads this
            // DataSource back as the rows to save.
            pivotGridGasNomination.DataSource = gasNominationData;
            
            gridGasNomination.RefreshDataSource();
            pivotGridGasNomination.RefreshData();
            bandedGridViewDetail.CollapseAllGroups();
            // Max over nullable DateTime ignores nulls and returns null for an empty list or when
            // every value is null. In that case the label keeps its previous text.
            DateTime? lastNomination = gasNominationData.Max(nd => nd.LastNomination);
            if (lastNomination.HasValue)
            {
                lblLastNomination.Text = Resources.PortfolioGasNomination_GridColLastNomination + " " +
                                         lastNomination.Value.ToShortDateString() + " " + lastNomination.Value.ToShortTimeString();
            }

        }

        private List<GasNominationData> GetGasNominationData(List<Site> plants)
        { 
            var data = new List<GasNominationData>();
            // Only cached plans whose PlantId is among the selected plants' PowerplantId values
            // are expanded into rows.
            var plantIds = plants.Select(p => p.PowerplantId).ToList();

            _gasNominationPlans
                .Where(p => plantIds.Contains(p.PlantId)).ToList().ForEach(gnp =>
                {
                    gnp.Nominations.ToList().ForEach(gn =>
                    {
                        // A plan whose plant is not found in the selection gets an empty
                        // PlantName.
                        Site plant = plants.FirstOrDefault(p => p.PowerplantId == gnp.PlantId);
                        // The gas day is taken as the local date six hours earlier, so it starts
                        // at 06:00. For example, 05:00 on the 3rd maps to 23:00 on the 2nd and
                        // belongs to the 2nd, while 06:00 on the 3rd belongs to the 3rd.
                        DateTime localHour = LocalTime(gn.TimeUTC);
                       
                        data.Add(new GasNominationData
                        {
                            PlantId = gnp.PlantId,
                            PlantName = plant != null ? plant.SiteData.DisplayName : "",
                            GasDay = localHour.AddHours(-6).Date,
                            HourLocal = localHour,
                            EstimatedEngine = gn.EstimatedMwhEngine,
                            EstimatedHeatSource = gn.EsitmatedMwhHeatSource,
                            NominatedEngine = gn.NominatedMwhEngine,
                            NominatedHeatSource = gn.NominatedMwhHeatSource,
                            MeasuredEngine = gn.MeasuredMwhEngine,
                            MeasuredHeatSource = gn.MeasuredMwhHeatSource,
                            AvgTemp = gn.AvgTemperature,
                            LastNomination = gn.LastNominated == null ? null : (DateTime?) LocalTime(gn.LastNominated.Value)
                        });
                    });
                });

            // One row per plant per nomination hour, with no summing; summing happens in
            // SelectData.
            return data;
        }
        #endregion

        #region CLICK ACTION EVENTS
        /// <summary><para>Action when save nomination to ALVAVEL button is clicked.</para>
        /// </summary>
        /// <param name="sender">Source object that called the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnSaveToALVAVEL_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving only happens on the ALVAVEL setup; elsewhere the click does nothing.
                if (!DataManager.Instance.IsALVAVEL)
                    return;

                // One timestamp is shared by every row in this save.
                DateTime lastUpdate = DateTime.Now;
                var gasNominationToSave = new List<BRIVEROGasNomination>();
                // Keeps rows whose hour, converted with DKLocalToUTC, is at or after today's 06:00
                // converted the same way. If no selection has bound the pivot grid yet, DataSource
                // is null, and the resulting exception is caught below and shown as a save error.
                List<GasNominationData> gasNominationsData = ((List<GasNominationData>)pivotGridGasNomination.DataSource).Where(nd => nd.HourLocal.DKLocalToUTC() >= DateTime.Today.AddHours(6).DKLocalToUTC()).ToList();

                foreach (GasNominationData data in gasNominationsData)
                {
                    // The key is the hour plus the first three characters of the plant name. Only
                    // the first row for each key is kept, so two plants whose names share a
                    // three-character prefix yield a single row per hour. A name shorter than
                    // three characters throws, and the catch below reports it.
                    if (gasNominationToSave.Any(x => x.HourLocal == data.HourLocal && x.UnitID == data.PlantName.Substring(0, 3)) == false)
                    {
                        gasNominationToSave.Add(new BRIVEROGasNomination
                        {
                            HourLocal = data.HourLocal,
                            DeliveryDay = data.GasDay,
                            ExpectedGasUsageBoilerMWh = data.EstimatedHeatSource,
                            ExpectedGasUsageEnginesMWh = data.EstimatedEngine,
                            ActualGasUsageBoilerMWh = data.MeasuredOrNominatedHeatSource,
                            ActualGasUsageEnginesMWh = data.MeasuredOrNominatedEngine,
                            UnitID = data.PlantName.Substring(0, 3),
                            LastUpdate = lastUpdate
                        });
                    }
                }

                // The whole batch is sent in one call, and the returned string carries any error
                // text.
                string msgErr = PbasServerDao.Instance.UpdateAlvavelGasNomination(gasNominationToSave);
                // Any non-empty error string makes the method show the error and return with no
                // reload.
                if (!string.IsNullOrEmpty(msgErr))
                {
                    MessageBox.Show(Resources.PortfolioGasNomination_MSG_ErrorGasNominationSaved + Environment.NewLine + msgErr);
                    return;
                }

                MessageBox.Show(Resources.PortfolioGasNomination_MSG_GasNominationSaved);
                // After a successful save, the data is reloaded through the same background path
                // as Refresh.
                Calculate();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.PortfolioGasNomination_MSG_ErrorGasNominationSaved);
            }
        }

        /// <summary><para>Action when refresh and recalculate button is clicked.</para></summary>
        /// <param name="sender">Source object that called the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnRefreshRecalc_Click(object sender, EventArgs e)
        {
            // Re-fetches the plans for all loaded plants and rebuilds the views for the focused
            // node.
            Calculate();
        }

        /// <summary><para>Action when Gas Nominations Settings button is clicked.</para></summary>
        /// <param name="sender">Source object that called the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnGasNominationSettings_Click(object sender, EventArgs e)
        {
            // The wait cursor covers only the fetching of the settings form. Show opens it
            // modelessly, so this control stays usable.
            Cursor = Cursors.WaitCursor;
            XtraForm gasNominationSettingsForm = GUIHelper.PBASMain.GetGasNominationSettingsForm();
            Cursor = Cursors.Default;
            gasNominationSettingsForm.Show();
        }

        private void cbShowEngine_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the estimated-engine series, which the designer hides at start. The null
            // check skips the toggle when no series by that name exists.
            Series estimatedEngineSeries = chartControl.Series["EstimatedEngine"];
            if (estimatedEngineSeries != null)
                estimatedEngineSeries.Visible = cbShowEngine.Checked;
        }

        private void cbShowHeatSource_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the estimated heat-source series, which also starts hidden. The check box
            // affects only the chart, not the grids.
            Series estimatedHeatSourceSeries = chartControl.Series["EstimatedHeatSource"];
            if (estimatedHeatSourceSeries != null)
                estimatedHeatSourceSeries.Visible = cbShowHeatSource.Checked;
        }
        #endregion
    }
}
