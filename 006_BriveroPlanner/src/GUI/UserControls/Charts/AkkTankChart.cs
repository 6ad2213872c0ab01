/*
 * Draws one site's heat storage tank on a DevExpress chart: measured and estimated tank content as
 * lines and bands on the main Y axis, and stacked bars for heat production and heat usage on a
 * secondary axis in a second pane. The constructor binds each named series to data members, sets
 * captions, applies a stored user setting and subscribes to three EventPusher events, which
 * Dispose removes again. Day plan updates reach instance_DayPlanUpdated, which either redraws with
 * a new plan through DrawChartData or calls ForceRefresh. Both paths replace the chart's
 * DataSource with the plan's TankDataEstimate and rescale the axes in DoAxisYstuff. State shared
 * between these paths is the static _locker, the current plan in _plan, and the last drawn time
 * window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts;
using Brivero.Chp.CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using DevExpress.XtraBars;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Charts
{
    /// <summary>
    /// Every series is looked up by the Name string given in InitializeComponent, such as "Actual"
    /// or "Aftag". Renaming a series there breaks each Series["..."] lookup in this class.
    /// </summary>
    public class AkkTankChart : DevExpress.XtraEditors.XtraUserControl, PBASChart
    {
        /// <summary>
        /// Holds the plan being drawn. It is replaced on every DrawChartDataInternal call and can
        /// point to a different site than Site.
        /// </summary>
        private DataAndControllers.DayPlanPackage _plan;
        /// <summary>
        /// Active plant
        /// </summary>
        private DataAndControllers.DayPlanPackage Plan
        {
            get { return _plan; }
            // A null value is still stored, but it skips the checkbox update, so both checkboxes
            // keep their previous visibility.
            set
            {
                _plan = value;
                if (_plan == null) return;
                // The block bid checkbox is shown only for large plants, and the solar checkbox
                // only for sites with solar.
                checkEditShowHeatproductionWithBlockBid.Visible = _plan.Site.IsLargePlant;
                checkEditIncludeHeatFromSun.Visible = _plan.Site.HasSolar;
            }
        }

        /// <summary>
        /// Fixed at construction. ForceRefresh reads its IsWelnolia flag and ApplyUserSettings
        /// reads its PowerplantId, even after Plan has moved to another site's plan.
        /// </summary>
        private DataAndControllers.Model.ApiModel.MasterData.Site Site { get; }
        /// <summary>
        /// Public constructor for Chart user control
        /// </summary>
        public AkkTankChart(DataAndControllers.Model.ApiModel.MasterData.Site site)
        {
            // _locker is static, so each constructed chart replaces the lock object shared by all
            // instances.
            _locker = new object();
            Site = site;
            // This assigns the backing field and bypasses the Plan setter, so checkbox visibility
            // is first set on the first DrawChartDataInternal call.
            _plan = site.Controller.DayPlan;
            DoubleBuffered = true;            
            // The series are created in InitializeComponent, so it must run before the series
            // setup and captions. ApplyUserSettings runs last because setting Checked can fire a
            // handler that reads Plan, which _plan already supplies.
            InitializeComponent();
            SetUpTankChartSeries();
            LocalizeTankChartSeries();
            ApplyUserSettings(Site);

            // Each subscription is removed in Dispose.
            EventPusher.DayPlanUpdated += instance_DayPlanUpdated;
            EventPusher.UpdateInProgress += instance_UpdateInProgress;
            EventPusher.UpdateEnded += instance_UpdateEnded;
        }        

        /// <summary>
        /// Locked by ForceRefresh, DrawChartDataInternal and instance_DayPlanUpdated.
        /// instance_DayPlanUpdated holds it while calling ForceRefresh, which locks it again on the
        /// same thread; Monitor locks allow that.
        /// </summary>
        private static object _locker;
        private void ApplyUserSettings(DataAndControllers.Model.ApiModel.MasterData.Site site)
        {
            // The setting comes back as a string. bool.TryParse accepts only "true" or "false" in
            // any case, so null or any other text leaves the checkbox at its designer default.
            string sHPW = DataManager.Instance.GetPowerPlantUserSetting(site.PowerplantId, PowerPlantUserSettingItem.SHOW_BOILER_PRODUCTION);
            bool bHPW;
            if (bool.TryParse(sHPW, out bHPW))
            {
                // Changing Checked raises ceShowHeatprodWithBlockbids_CheckedChanged, which writes
                // the plan flag and triggers a plan update.
                checkEditShowHeatproductionWithBlockBid.Checked = bHPW;
            }
        }

        /// <summary>
        /// Redraws from site.Controller.DayPlan under the lock. It moves the measurement cutoff to
        /// now, sets captions, draws the data, then reformats both axes and re-reads the bound
        /// data. It does nothing while GUIHelper.PBASMain is null.
        /// </summary>
        public void ForceRefresh(DataAndControllers.Model.ApiModel.MasterData.Site site)
        {
            if (GUIHelper.PBASMain == null) return;

            lock (_locker)
            {
                try
                {
                    // DataFilters[0] is the filter added in SetUpTankChartSeries. Moving its value
                    // to now keeps measurements time-stamped after this moment off the chart. A
                    // failure here is logged and the refresh goes on.
                    chartControl1.Series["Actual"].DataFilters[0].Value = DateTime.Now;
                    if (Plan != null)
                    {
                        chartControl1.Series["Actual"].Visible = true;
                        chartControl1.Series["EstimatedPlanAndPossible"].Visible = true;
                        chartControl1.Series["EstimatedPlan"].Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                // IsWelnolia sites get a caption without the colon that LocalizeTankChartSeries
                // uses.
                if (Site.IsWelnolia)
                {
                    chartControl1.Series["AlternativProduktion"].LegendText = Resources.TankChart_HeatFromOtherSources;
                    chartControl1.Series["AlternativProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatFromOtherSources + " {V:0.00} MWh";
                }var newPlan = site.Controller.DayPlan;
                // forceLayout is true only when no plan was drawn before. DrawChartData replaces
                // Plan with newPlan, so the null check below tests the new plan.
                DrawChartData(newPlan, site.Controller.ShowFromLocal, site.Controller.ShowToLocal, Plan == null);
                if (Plan == null) return;
                // Captions are chosen from the unit type ids present on the site. Units with both
                // 2 and 3 get the combined captions, 2 without any 3 gets the turbine captions,
                // and anything else gets the engine captions. For example, units with ids {1, 3}
                // or no units at all fall to the else branch.
                if (Plan.Site.Units.Any(x => x.UnitType.id == 2) && Plan.Site.Units.Any(x => x.UnitType.id == 3))
                {
                    chartControl1.Series["MotorMuligProduktion"].LegendText = Resources.TankChart_PotentialHeatProductionFromEnginesAndTurbines;
                    chartControl1.Series["MotorMuligProduktion"].CrosshairLabelPattern = Resources.TankChart_PotentialHeatProductionFromEnginesAndTurbines + " {V:0.00} MWh";
                    chartControl1.Series["MotorProduktion"].LegendText = Resources.TankChart_HeatProductionFromEnginesAndTurbines;
                    chartControl1.Series["MotorProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatProductionFromEnginesAndTurbines + " {V:0.00} MWh";
                }
                else if (Plan.Site.Units.Any(x => x.UnitType.id == 2) && Plan.Site.Units.All(x => x.UnitType.id != 3))
                {
                    chartControl1.Series["MotorMuligProduktion"].LegendText = Resources.TankChart_PotentialHeatProductionFromTurbines;
                    chartControl1.Series["MotorMuligProduktion"].CrosshairLabelPattern = Resources.TankChart_PotentialHeatProductionFromTurbines + " {V:0.00} MWh";
                    chartControl1.Series["MotorProduktion"].LegendText = Resources.TankChart_HeatProductionFromTurbines;
                    chartControl1.Series["MotorProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatProductionFromTurbines + " {V:0.00} MWh";
                }
                else
                {
                    chartControl1.Series["MotorMuligProduktion"].LegendText = Resources.TankChart_AsumedHeatProductionFromEngines;
                    chartControl1.Series["MotorMuligProduktion"].CrosshairLabelPattern = Resources.TankChart_AsumedHeatProductionFromEngines + ": {V:0.00} MWh";
                    chartControl1.Series["MotorProduktion"].LegendText = Resources.TankChart_HeatProductionFromEngines;
                    chartControl1.Series["MotorProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatProductionFromEngines + " {V:0.00} MWh";
                }
                // DoAxisYstuff scans the points already bound to the series, so it must run after
                // DrawChartData has set the DataSource. RefreshData comes last.
                BaseChart.PrettyDateFormatXAxis(chartControl1, site.Controller.ShowFromLocal, site.Controller.ShowToLocal, true);
                DoAxisYstuff(site);
                chartControl1.RefreshData();
            }
        }

        #region SetUpTankChartSeries stuff.
        /// <summary>
        /// Sets up all the series of the chart
        /// </summary>
        private void SetUpTankChartSeries()
        {
            // With RefreshDataOnRepaint off, a repaint does not re-read the bound data. Only a new
            // DataSource or an explicit RefreshData updates the points.
            chartControl1.CacheToMemory = true;
            chartControl1.RefreshDataOnRepaint = false;

            /* TANKSERIES */
            //First spline used for displaying measured tank content.
            chartControl1.Series["Actual"].ArgumentDataMember = "TimeStampLocal";
            chartControl1.Series["Actual"].ValueDataMembers.AddRange(new string[] {"Value"});
            // The cutoff is set at construction time. ForceRefresh updates it by index 0, so this
            // must stay the first filter on "Actual".
            chartControl1.Series["Actual"].DataFilters.Add(new DataFilter("TimestampLocal", typeof (DateTime).Name, DataFilterCondition.LessThanOrEqual,DateTime.Now));
            //Second spline used for displaying prognosis to minimum tank energy.
            chartControl1.Series["EstimatedPlan"].ArgumentDataMember = "TimeStampLocal";
            chartControl1.Series["EstimatedPlan"].ValueDataMembers.AddRange(new string[] {"Value"});

            //Third spline used to display prognosis to maximum tank energy. Looks just like minimum energy prognosis.
            chartControl1.Series["EstimatedPlanAndPossible"].ArgumentDataMember = "TimeStampLocal";
            // A range area needs two values: Value is the lower edge and PossibleValue the upper.
            // The crosshair pattern uses V2 to show the upper one.
            chartControl1.Series["EstimatedPlanAndPossible"].ValueDataMembers.AddRange(new string[] {"Value", "PossibleValue"});

            /*BAR CHART SERIES*/
            //First barchart series with producion from solarheating field
            chartControl1.Series["Solvarmeproduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            // The bar series use TimeStampLocalOffset as their argument, while the tank lines use
            // TimeStampLocal.
            chartControl1.Series["Solvarmeproduktion"].ValueDataMembers.AddRange(new string[] {"SolarProduction"});


            //Second barchart series with production from the engines (bid and plan)
            chartControl1.Series["MotorProduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["MotorProduktion"].ValueDataMembers.AddRange(new string[] { "PlantProduction" });


            //second barchart series dataarguments etc
            chartControl1.Series["MotorMuligProduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["MotorMuligProduktion"].ValueDataMembers.AddRange(new string[] {"PlantPossibleProduction"});

            //Third barchart for amount of power produced by boilers.
            chartControl1.Series["KedelProduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["KedelProduktion"].ValueDataMembers.AddRange(new string[] {"BoilerProd"});

            //Fourth barchart series with predicetd amount of power produced by boilers in the future.
            chartControl1.Series["AntagetKedelProduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["AntagetKedelProduktion"].ValueDataMembers.AddRange(new string[] {"ExpectedBoilerProd"});

            //Fith barchart series with measured production from other heat sources than boilers and engines
            chartControl1.Series["AlternativProduktion"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["AlternativProduktion"].ValueDataMembers.AddRange(new string[] {"AlternativeHeatProd"});



            //Sixth barchart series with prediction of heat usage
            chartControl1.Series["Aftag"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["Aftag"].ValueDataMembers.AddRange(new string[] {"HeatUsage"});
            chartControl1.Series["Aftag"].LegendText = Resources.TankChart_HeatUsage;


            //Fith and sixth spline series for displaying the buttom and top marker of the tank.
            chartControl1.Series["LowerLimit"].ArgumentDataMember = "TimeStampLocalOffset";
            // Each limit series is a band between two values: MinTankLimit to LowerTankLimit here,
            // and UpperTankLimit to MaxTankLimit for UpperLimit.
            chartControl1.Series["LowerLimit"].ValueDataMembers.AddRange(new string[] {"MinTankLimit", "LowerTankLimit"});
            chartControl1.Series["UpperLimit"].ArgumentDataMember = "TimeStampLocalOffset";
            chartControl1.Series["UpperLimit"].ValueDataMembers.AddRange(new string[] {"UpperTankLimit", "MaxTankLimit"});
            // OverUpperLimit gets no data members here; only its color is set, a pink with alpha
            // 100.
            chartControl1.Series["OverUpperLimit"].View.Color = Color.FromArgb(100, Color.Pink);


            // If the diagram is not an XYDiagram2D, the zoom, scroll and margin settings are
            // skipped.
            XYDiagram2D diagram = (chartControl1.Diagram as XYDiagram2D);
            if (diagram != null)
            {
                // With zooming and scrolling off, the visible ranges are set only by
                // PrettyDateFormatXAxis and DoAxisYstuff.
                diagram.EnableAxisXZooming = false;
                diagram.EnableAxisYZooming = false;
                diagram.EnableAxisXScrolling = false;
                diagram.EnableAxisYScrolling = false;
                diagram.Margins.Right = 0;
                diagram.Margins.Bottom = 20;//Added to fit AxisX:s
            }
            chartControl1.Padding.Right = 0;            
        }

        /// <summary>
        /// Sets up the captions and pattern to be displayed in the chart.
        /// </summary>
        private void LocalizeTankChartSeries()
        {
            /* TANKSERIES */
            chartControl1.Series["Actual"].LegendText = Resources.TankChart_TankMeasurement;
            // {V:0.00} formats the point's value with two decimals, for example 12.5 becomes
            // "12.50 MWh".
            chartControl1.Series["Actual"].CrosshairLabelPattern = Resources.TankChart_TankMeasurement + ": {V:0.00} MWh";
            chartControl1.Series["EstimatedPlan"].LegendText = Resources.TankChart_TankMinExpected;
            chartControl1.Series["EstimatedPlan"].CrosshairLabelPattern = Resources.TankChart_TankMinExpected + ": {V:0.00} MWh";
            chartControl1.Series["EstimatedPlanAndPossible"].LegendText = Resources.TankChart_TankMaxExpected;
            chartControl1.Series["EstimatedPlanAndPossible"].CrosshairLabelPattern = Resources.TankChart_TankMaxExpected + ": {V2:0.00} MWh";

            /*BAR CHART SERIES*/
            chartControl1.Series["AlternativProduktion"].LegendText = Resources.TankChart_HeatFromOtherSources;
            chartControl1.Series["AlternativProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatFromOtherSources + ": {V:0.00} MWh";
            chartControl1.Series["Aftag"].LegendText = Resources.TankChart_HeatUsage;
            chartControl1.Series["Aftag"].CrosshairLabelPattern = Resources.TankChart_HeatUsage + ": {V:0.00} MWh";
            chartControl1.Series["KedelProduktion"].LegendText = Resources.TankChart_HeatProduktionFromGas;
            chartControl1.Series["KedelProduktion"].CrosshairLabelPattern = Resources.TankChart_HeatProduktionFromGas + ": {V:0.00} MWh";
            chartControl1.Series["AntagetKedelProduktion"].LegendText = Resources.TankChart_AsumedHeatProductionFromGas;
            chartControl1.Series["AntagetKedelProduktion"].CrosshairLabelPattern = Resources.TankChart_AsumedHeatProductionFromGas + ": {V:0.00} MWh";
            chartControl1.Series["Solvarmeproduktion"].LegendText = Resources.TankChart_SunPanelProduction;
            chartControl1.Series["Solvarmeproduktion"].CrosshairLabelPattern = Resources.TankChart_SunPanelProduction + ": {V:0.00} MWh";

            /*TEXT ANNOTATION*/
            checkEditShowHeatproductionWithBlockBid.Text = Resources.TankChart_ShowBoilerProduction;
            checkEditIncludeHeatFromSun.Text = Resources.TankChart_IncludeHeatFromSun;
            // foreach with an explicit TextAnnotation type casts each annotation, so adding a
            // different annotation kind to the chart would throw InvalidCastException here.
            foreach (TextAnnotation item in chartControl1.Annotations)
            {
                // Matches the Name given to the annotation in InitializeComponent.
                if (item.Name == "TextAnnotation1")
                    item.Text = Resources.TankChart_HeatProduction + "\r\n";
            }


        }
        #endregion

        /// <summary>
        /// Uses the same PBASMain guard as ForceRefresh, then forwards forceLayout unchanged.
        /// </summary>
        private void DrawChartData(DayPlanPackage plan, DateTime showFromLocal, DateTime showToLocal, bool forceLayout = false)
        {
            if (GUIHelper.PBASMain == null) return;

            DrawChartDataInternal(plan, showFromLocal, showToLocal, forceLayout);
        }

        /// <summary>
        /// The last window drawn. DrawChartDataInternal compares against it to decide on an axis
        /// recalculation, and btnShowHeatUsage_CheckedChanged redraws with it.
        /// </summary>
        private DateTime _showFromLocal;
        private DateTime _showToLocal;
        private void DrawChartDataInternal(DayPlanPackage plan, DateTime showFromLocal, DateTime showToLocal, bool bForceLayout = false)
        {
            // Plan is assigned before the lock, so the checkbox visibility update runs even when
            // drawing stops early. A null plan leaves the chart as it was.
            Plan = plan;
            if (Plan == null )
                return;

            lock (_locker)
            {
                // On the first draw both fields still hold DateTime.MinValue, so any real window
                // makes recalcView true.
                bool recalcView = ((_showFromLocal != showFromLocal) || (_showToLocal != showToLocal) || (plan.Site != Plan.Site) || bForceLayout);
                _showFromLocal = showFromLocal;
                _showToLocal = showToLocal;

                // A null SolarPanelArea counts as 0, so the solar legend entry appears only for an
                // area above 0.
                chartControl1.Series["Solvarmeproduktion"].ShowInLegend = (Plan.Site.SiteData.SolarPanelArea ?? 0) > 0; //For tanks without solar

                // Every exit below must call ResumeLayout to match this call.
                chartControl1.SuspendLayout();
                // Returning here resumes the layout first. Sites without a MaxTankCapacity also
                // keep their previous DataSource.
                if (!Plan.Site.SiteData.MaxTankCapacity.HasValue)
                {
                    chartControl1.ResumeLayout();
                    return;
                }

                // ToList gives the chart a new list of the current estimate items. Items added to
                // TankDataEstimate later appear only after the next draw.
                this.chartControl1.DataSource = Plan.TankDataEstimate.ToList();

                // Without a window change or a forced layout, the axis ranges from the previous
                // draw are kept.
                if (recalcView)
                {                    
                    DoAxisYstuff(Plan.Site);
                    BaseChart.PrettyDateFormatXAxis(chartControl1, showFromLocal, showToLocal, true);
                }

                chartControl1.ResumeLayout();
            }
        }

        /// <summary>
        /// Sets the tank axis to 0..MaxTankCapacity and moves its custom label to the top. It then
        /// sizes the secondary bar axis from the largest bar values in PBASMain's current window.
        /// Any exception is logged rather than thrown.
        /// </summary>
        private void DoAxisYstuff(DataAndControllers.Model.ApiModel.MasterData.Site plant)
        {
            try
            {
                if (Plan == null) return;
                if (!(chartControl1.Diagram is XYDiagram) || plant == null) return;
                var diagram = ((XYDiagram)chartControl1.Diagram);

                // Without MaxTankCapacity the tank range is left as it is, but the custom label
                // below still moves to the current maximum.
                if (plant.SiteData.MaxTankCapacity.HasValue)
                {
                    double MAXYRANGE = plant.SiteData.MaxTankCapacity.Value;
                    diagram.AxisY.Range.SetMinMaxValues(0, MAXYRANGE);
                }
                ((Axis2D)diagram.AxisY).CustomLabels[0].AxisValue = diagram.AxisY.Range.MaxValue;
                diagram.AxisY.GridLines.MinorVisible = true;

                // Each maximum stays 0 when its series has no point inside the window.
                var maxAlt = 0.0;
                var maxMot = 0.0;
                var maxPotMot = 0.0;
                var maxExpectedBoil = 0.0;
                var maxBoil = 0.0;
                var maxSol = 0.0;

                // The window comes from GUIHelper.PBASMain with inclusive bounds, not from the
                // parameters given to DrawChartData. The Any check keeps Max from throwing on an
                // empty sequence. Each point counts by its last user value.
                if (chartControl1.Series["AlternativProduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal &&	x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxAlt = chartControl1.Series["AlternativProduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal &&x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());
                if (chartControl1.Series["MotorMuligProduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxPotMot = chartControl1.Series["MotorMuligProduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());
                if (chartControl1.Series["MotorProduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxMot = chartControl1.Series["MotorProduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());

                if (chartControl1.Series["AntagetKedelProduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxExpectedBoil = chartControl1.Series["AntagetKedelProduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());
                if (chartControl1.Series["KedelProduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxBoil = chartControl1.Series["KedelProduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());

                if (chartControl1.Series["Solvarmeproduktion"].Points.Any(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal))
                    maxSol = chartControl1.Series["Solvarmeproduktion"].Points.Where(x => x.DateTimeArgument >= GUIHelper.PBASMain.ShowFromLocal && x.DateTimeArgument <= GUIHelper.PBASMain.ShowToLocal).Max(x => x.UserValues.LastOrDefault());

                //Fith axisY.
                double maxY = (maxAlt + maxPotMot + maxMot + maxExpectedBoil + maxBoil + maxSol)*1.3+1;

                double minY = 0;
                // The axis goes below zero only when heat usage is shown or the site IsRaltatec.
                // Otherwise minY stays 0.
                if (btnShowHeatUsage.Checked || Plan.Site.IsRaltatec)
                {
                    // The minimum scans all points, not only the window. For example, a lowest
                    // Aftag value of -5 gives -5*1.3+1 = -5.5. A lowest KedelProduktion value of
                    // -2 then lowers it to -7.5, while positive minima add nothing.
                    if (chartControl1.Series["Aftag"].Points.Count > 0)
                        minY = ((Double) chartControl1.Series["Aftag"].Points.Min(x => x.SeriesPoint.UserValues.LastOrDefault()))*1.3 + 1;
                    if (chartControl1.Series["AlternativProduktion"].Points.Count > 0)
                        if (chartControl1.Series["AlternativProduktion"].Points.Min(x => x.SeriesPoint.UserValues.LastOrDefault()) < 0)
                            minY += chartControl1.Series["AlternativProduktion"].Points.Min(x => x.SeriesPoint.UserValues.LastOrDefault());
                    if (chartControl1.Series["KedelProduktion"].Points.Count > 0)
                        if (chartControl1.Series["KedelProduktion"].Points.Min(x => x.SeriesPoint.UserValues.LastOrDefault()) < 0)
                            minY += chartControl1.Series["KedelProduktion"].Points.Min(x => x.SeriesPoint.UserValues.LastOrDefault());
                }


                // The maxima are summed because the bars stack. Maxima of 2, 3, 4, 0, 1 and 0 sum
                // to 10, giving maxY = 10*1.3+1 = 14. SecondaryAxesY[0] is "Secondary AxisY 1"
                // from InitializeComponent.
                diagram.SecondaryAxesY[0].Range.SetMinMaxValues(minY, maxY);
                // Aims at about five grid steps. For maxY 14 and minY -7.5, Math.Round's default
                // to-even rounding gives 14 and -8, so the spacing is Round(22/5) = Round(4.4) =
                // 4.
                var newGridSpacing = Math.Round((Math.Round(maxY, 0) - Math.Round(minY, 0))/5, 0);

                // A narrow range such as 0..1 gives Round(0.2) = 0. The spacing is raised to 1 so
                // it never stays 0.
                if (newGridSpacing <= 0) newGridSpacing = 1;
                diagram.SecondaryAxesY[0].GridSpacing = newGridSpacing;
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Client coordinates of the last plain right-click. btnReadingHere_ItemClick hit-tests at
        /// this point after the popup closes.
        /// </summary>
        int posX, posY;
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click with no modifier keys opens the menu.
            if (e.Button != System.Windows.Forms.MouseButtons.Right || ModifierKeys != Keys.None)
                return;
            posX = e.X;
            posY = e.Y;

            
            // The popup is placed at the screen cursor, while posX and posY keep the
            // chart-relative point.
            popupMenu1.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Forces a redraw so DoAxisYstuff re-evaluates btnShowHeatUsage.Checked for minY, using
        /// the last drawn window.
        /// </summary>
        private void btnShowHeatUsage_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrawChartData(Plan, _showFromLocal, _showToLocal, true);
        }

        private void btnReadingHere_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stored click point is turned into a time and a value on the diagram.
            ChartHitInfo hitInfo = chartControl1.CalcHitInfo(new Point(posX, posY));
            if (chartControl1.Diagram is XYDiagram)
            {
                var hit = (chartControl1.Diagram as XYDiagram2D).PointToDiagram(hitInfo.HitPoint);
                DateTime time = hit.DateTimeArgument;
                double value = hit.NumericalValue;
                // A negative value is rejected with a message, and no reading is added.
                if(value<0 )
                {
                    MessageBox.Show(Resources.TankChart_ErrorNegativeValue);
                    return;
                } 
                // The reading goes both to the online cache for this power plant and to the
                // controller's current day plan, with local time converted to UTC.
                // TriggerPlanUpdated then announces the change.
                DataManager.Instance.OnlineCache.PlantData[Plan.Site.PowerplantId].Add(new TankReading { TimeStampUtc = time.ToUniversalTime(), TankValue = value});
                Plan.Site.Controller.DayPlan.PlantData.Add(new TankReading { TimeStampUtc = time.ToUniversalTime(), TankValue = value });
                EventPusher.TriggerPlanUpdated(this, Plan.Site, true, true);
            }
        }
        #region eventhandlers
        /// <summary>
        /// Ends the pair started by instance_UpdateInProgress. It binds TankDataEstimate directly,
        /// not a ToList copy, or null when there is no plan, and resumes layout.
        /// </summary>
        private void instance_UpdateEnded(object sender, EventArgs e)
        {
            this.chartControl1.DataSource = Plan?.TankDataEstimate;
            chartControl1.ResumeLayout();
        }
        /// <summary>
        /// Between this event and UpdateEnded the chart has no data and its layout stays suspended.
        /// </summary>
        private void instance_UpdateInProgress(object sender, EventArgs e)
        {
            chartControl1.SuspendLayout();
            this.chartControl1.DataSource = null;
        }
        private void instance_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            // Once a plan is set, events for other sites are ignored. With no plan, an event for
            // any site is accepted.
            if (Plan != null && e.Plant != Plan.Site)
                return;

            lock (_locker)
            {
                // Updates whose sender is an OnlineDataCache are skipped. This check runs before
                // SuspendLayout, so returning here needs no ResumeLayout.
                if (sender != null && sender.GetType() == typeof(OnlineDataCache))
                    return;
                chartControl1.SuspendLayout();
                // Given the site check above, this branch runs when no plan is set yet and draws
                // that site's plan. Otherwise the event is for the same site and ForceRefresh
                // handles it.
                if (Plan == null || e.Plant != Plan.Site)
                {
                    var plan = e.Plant.Controller.DayPlan;
                    DrawChartData(plan, e.Plant.Controller.ShowFromLocal, e.Plant.Controller.ShowToLocal);
                }
                else
                {
                    // ForceRefresh takes _locker again, which works because this thread already
                    // holds it.
                    ForceRefresh(e.Plant);
                }
                chartControl1.ResumeLayout();
            }
        }
        #endregion

        /// <summary>
        /// Formats crosshair axis labels as day-month hour:minute. The cast assumes each label's
        /// AxisValue is a DateTime.
        /// </summary>
        private void chartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {

            foreach (var crosshairAxisLabelElement in e.CrosshairAxisLabelElements)
            {
                var date = (DateTime)crosshairAxisLabelElement.AxisValue;
                crosshairAxisLabelElement.Text = date.ToString("dd-MM HH:mm");
            }

            //Toggle visibility of crosshair labels for barchar series
            foreach (var crosshairElement in e.CrosshairElements)
            {
                // Only stacked bar series are affected. A point with no values, or whose first
                // value is exactly 0.0 in Panes[0], gets no crosshair label, so empty bar slots
                // stay out of the crosshair list.
                if (crosshairElement.SeriesPoint.Values != null)
                {
                    var view = crosshairElement.Series.View as StackedBarSeriesView;
                    
                    if (chartControl1.Diagram is XYDiagram)
                    {
                        var diagram = (chartControl1.Diagram as XYDiagram);
                        //Large column series only
                        if (view != null)
                            //Hide crosshair label for empty points
                            if (!crosshairElement.SeriesPoint.Values.Any() || (crosshairElement.SeriesPoint.Values[0].Equals(0.0) && crosshairElement.Series.View.GetType() == typeof(StackedBarSeriesView) && view.Pane == diagram.Panes[0]))
                                crosshairElement.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Checked means show, so the stored ignore flag is its inverse. The plan then raises an
        /// update with both flags true.
        /// </summary>
        private void ceShowHeatprodWithBlockbids_CheckedChanged(object sender, EventArgs e)
        {
            if (Plan == null) return;
            Plan.IgnoreAltProdWithBlockBidWhenBelvera = !checkEditShowHeatproductionWithBlockBid.Checked;
            Plan.TriggerPlanUpdated(this, true, true);
        }

        /// <summary>
        /// The designer sets Checked = true before attaching this handler, so initialization does
        /// not run it.
        /// </summary>
        private void ceIncludeHeatFromSun_CheckedChanged(object sender, EventArgs e)
        {
            Plan.IncludeHeatFromSun = checkEditIncludeHeatFromSun.Checked;
            Plan.TriggerPlanUpdated(this, true, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // EventPusher's events would otherwise keep referencing this control and keep calling
            // its handlers after disposal.
            if (disposing)
            {
                EventPusher.DayPlanUpdated -= instance_DayPlanUpdated;
                EventPusher.UpdateInProgress -= instance_UpdateInProgress;
                EventPusher.UpdateEnded -= instance_UpdateEnded;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.TextAnnotation textAnnotation1 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.ChartAnchorPoint chartAnchorPoint1 = new DevExpress.XtraCharts.ChartAnchorPoint();
            DevExpress.XtraCharts.FreePosition freePosition1 = new DevExpress.XtraCharts.FreePosition();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX1 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Strip strip1 = new DevExpress.XtraCharts.Strip();
            DevExpress.XtraCharts.RectangleGradientFillOptions rectangleGradientFillOptions1 = new DevExpress.XtraCharts.RectangleGradientFillOptions();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.ConstantLine constantLine3 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeAreaSeriesLabel rangeAreaSeriesLabel1 = new DevExpress.XtraCharts.RangeAreaSeriesLabel();
            DevExpress.XtraCharts.RangeAreaSeriesView rangeAreaSeriesView1 = new DevExpress.XtraCharts.RangeAreaSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions1 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions2 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions3 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel3 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.RectangleGradientFillOptions rectangleGradientFillOptions2 = new DevExpress.XtraCharts.RectangleGradientFillOptions();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel4 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView4 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions4 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel5 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel6 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView6 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions5 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel7 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView7 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions6 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeAreaSeriesLabel rangeAreaSeriesLabel2 = new DevExpress.XtraCharts.RangeAreaSeriesLabel();
            DevExpress.XtraCharts.RangeAreaSeriesView rangeAreaSeriesView2 = new DevExpress.XtraCharts.RangeAreaSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeAreaSeriesLabel rangeAreaSeriesLabel3 = new DevExpress.XtraCharts.RangeAreaSeriesLabel();
            DevExpress.XtraCharts.RangeAreaSeriesView rangeAreaSeriesView3 = new DevExpress.XtraCharts.RangeAreaSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeAreaSeriesLabel rangeAreaSeriesLabel4 = new DevExpress.XtraCharts.RangeAreaSeriesLabel();
            DevExpress.XtraCharts.RangeAreaSeriesView rangeAreaSeriesView4 = new DevExpress.XtraCharts.RangeAreaSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineAreaSeriesView splineAreaSeriesView1 = new DevExpress.XtraCharts.SplineAreaSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkkTankChart));
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnShowHeatUsage = new DevExpress.XtraBars.BarCheckItem();
            this.btnReadingHere = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnShowConsumption = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditShowHeatproductionWithBlockBid = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIncludeHeatFromSun = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(strip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeatproductionWithBlockBid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeHeatFromSun.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            chartAnchorPoint1.X = 0;
            chartAnchorPoint1.Y = 0;
            textAnnotation1.AnchorPoint = chartAnchorPoint1;
            textAnnotation1.BackColor = System.Drawing.Color.Transparent;
            textAnnotation1.Border.Color = System.Drawing.Color.Transparent;
            textAnnotation1.Name = "TextAnnotation1";
            textAnnotation1.ShapeKind = DevExpress.XtraCharts.ShapeKind.Rectangle;
            freePosition1.DockTargetName = "Pane 1";
            freePosition1.InnerIndents.Left = 0;
            freePosition1.InnerIndents.Top = 0;
            freePosition1.OuterIndents.Top = 18;
            textAnnotation1.ShapePosition = freePosition1;
            textAnnotation1.Text = "Varmeproduktion\r\n";
            this.chartControl1.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] {
            textAnnotation1});
            this.chartControl1.AppearanceNameSerializable = "Chameleon";
            this.chartControl1.BackColor = System.Drawing.Color.White;
            this.chartControl1.BorderOptions.Visible = false;
            this.chartControl1.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.DodgerBlue;
            this.chartControl1.CrosshairOptions.ArgumentLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            this.chartControl1.CrosshairOptions.ShowArgumentLabels = true;
            this.chartControl1.CrosshairOptions.ShowGroupHeaders = false;
            this.chartControl1.CrosshairOptions.ValueLineColor = System.Drawing.Color.DodgerBlue;
            this.chartControl1.CrosshairOptions.ValueLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            constantLine1.AxisValueSerializable = "05/02/2011 04:00:00.000";
            constantLine1.Name = Planner.Properties.Resources.FNROverview_BidEditorTitle;
            constantLine1.ShowInLegend = false;
            xyDiagram1.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1});
            xyDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Hour;
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
            xyDiagram1.AxisX.GridSpacing = 60D;
            xyDiagram1.AxisX.GridSpacingAuto = false;
            xyDiagram1.AxisX.Label.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.Custom;
            xyDiagram1.AxisX.Label.DateTimeOptions.FormatString = "HH";
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = false;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = false;
            xyDiagram1.AxisX.Tickmarks.MinorLength = 1;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            customAxisLabel1.AxisValueSerializable = "1";
            customAxisLabel1.Name = "Tankindhold";
            customAxisLabel1.Visible = false;
            xyDiagram1.AxisY.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel1});
            xyDiagram1.AxisY.Label.EndText = " MWh";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = false;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = false;
            xyDiagram1.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram1.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xyDiagram1.AxisY.Title.Text = "Tankindhold";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.White;
            xyDiagram1.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagram1.PaneDistance = 15;
            xyDiagramPane1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagramPane1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            xyDiagramPane1.Name = "Pane 1";
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane1.Weight = 0.5D;
            xyDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1});
            secondaryAxisX1.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisX1.AxisID = 0;
            constantLine2.AxisValueSerializable = "08/30/2011 14:00:00.000";
            constantLine2.Name = "Constant Line 1";
            constantLine2.ShowInLegend = false;
            constantLine2.Title.Visible = false;
            secondaryAxisX1.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine2});
            secondaryAxisX1.DateTimeScaleMode = DevExpress.XtraCharts.DateTimeScaleMode.Manual;
            secondaryAxisX1.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Hour;
            secondaryAxisX1.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
            secondaryAxisX1.GridLines.Color = System.Drawing.Color.Silver;
            secondaryAxisX1.GridLines.Visible = true;
            secondaryAxisX1.GridSpacing = 1440D;
            secondaryAxisX1.GridSpacingAuto = false;
            secondaryAxisX1.Label.DateTimeOptions.FormatString = "HH";
            secondaryAxisX1.Label.TextAlignment = System.Drawing.StringAlignment.Near;
            secondaryAxisX1.Name = "Secondary AxisX 1";
            secondaryAxisX1.Range.AlwaysShowZeroLevel = true;
            secondaryAxisX1.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisX1.Range.SideMarginsEnabled = false;
            strip1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            strip1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            rectangleGradientFillOptions1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            rectangleGradientFillOptions1.GradientMode = DevExpress.XtraCharts.RectangleGradientMode.TopLeftToBottomRight;
            strip1.FillStyle.Options = rectangleGradientFillOptions1;
            strip1.MaxLimit.AxisValueSerializable = "08/30/2011 14:00:00.000";
            strip1.MinLimit.AxisValueSerializable = "08/30/2011 13:00:00.000";
            strip1.Name = "Strip 1";
            strip1.ShowInLegend = false;
            secondaryAxisX1.Strips.AddRange(new DevExpress.XtraCharts.Strip[] {
            strip1});
            secondaryAxisX1.Tickmarks.MinorVisible = false;
            secondaryAxisX1.Visible = false;
            secondaryAxisX1.VisibleInPanesSerializable = "0";
            xyDiagram1.SecondaryAxesX.AddRange(new DevExpress.XtraCharts.SecondaryAxisX[] {
            secondaryAxisX1});
            secondaryAxisY1.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY1.AxisID = 0;
            constantLine3.AxisValueSerializable = "0";
            constantLine3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            constantLine3.Name = "Constant Line 2";
            constantLine3.ShowInLegend = false;
            constantLine3.Title.Visible = false;
            secondaryAxisY1.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine3});
            customAxisLabel2.AxisValueSerializable = "1";
            customAxisLabel2.Name = "Varmeprod.";
            customAxisLabel2.Visible = false;
            secondaryAxisY1.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel2});
            secondaryAxisY1.GridLines.MinorVisible = true;
            secondaryAxisY1.GridLines.Visible = true;
            secondaryAxisY1.GridSpacing = 5D;
            secondaryAxisY1.GridSpacingAuto = false;
            secondaryAxisY1.Label.EndText = " MWh";
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Range.AlwaysShowZeroLevel = true;
            secondaryAxisY1.Range.Auto = false;
            secondaryAxisY1.Range.MaxValueSerializable = "12";
            secondaryAxisY1.Range.MinValueSerializable = "-5";
            secondaryAxisY1.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY1.Range.SideMarginsEnabled = false;
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            secondaryAxisY1.Title.Text = "Varmeprouktion";
            secondaryAxisY1.VisibleInPanesSerializable = "0";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chartControl1.Legend.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.Legend.Border.Visible = false;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.EquallySpacedItems = false;
            this.chartControl1.Legend.HorizontalIndent = 0;
            this.chartControl1.Legend.Margins.Bottom = 0;
            this.chartControl1.Legend.Margins.Left = 0;
            this.chartControl1.Legend.Margins.Right = 0;
            this.chartControl1.Legend.Margins.Top = 0;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(16, 16);
            this.chartControl1.Legend.Padding.Left = 0;
            this.chartControl1.Legend.TextOffset = 0;
            this.chartControl1.Legend.VerticalIndent = 1;
            this.chartControl1.Location = new System.Drawing.Point(0, 27);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Oriel";
            this.chartControl1.RuntimeHitTesting = true;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.CrosshairLabelPattern = "Max forventet tankindhold: {V2:0.00} MWh";
            rangeAreaSeriesLabel1.LineVisible = true;
            series1.Label = rangeAreaSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.LegendText = "Estimat, planlagt + blokbud";
            series1.Name = "EstimatedPlanAndPossible";
            series1.ShowInLegend = false;
            rangeAreaSeriesView1.Border1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            rangeAreaSeriesView1.Border1.Visible = false;
            rangeAreaSeriesView1.Border2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            rangeAreaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            rangeAreaSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            hatchFillOptions1.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent90;
            rangeAreaSeriesView1.FillStyle.Options = hatchFillOptions1;
            rangeAreaSeriesView1.Marker1.BorderColor = System.Drawing.Color.Transparent;
            rangeAreaSeriesView1.Marker1.Color = System.Drawing.Color.Transparent;
            rangeAreaSeriesView1.Marker1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            rangeAreaSeriesView1.Marker1Visibility = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesView1.Marker2.BorderColor = System.Drawing.Color.Transparent;
            rangeAreaSeriesView1.Marker2.Color = System.Drawing.Color.Transparent;
            rangeAreaSeriesView1.Marker2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series1.View = rangeAreaSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series2.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series2.CrosshairLabelPattern = "Min. forventet tankindhold: {V:0.00} MWh";
            series2.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.LineVisible = true;
            series2.Label = pointSeriesLabel1;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.LegendText = "Estimeret tankindhold";
            series2.Name = "EstimatedPlan";
            splineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            splineSeriesView1.LineMarkerOptions.BorderColor = System.Drawing.Color.Transparent;
            splineSeriesView1.LineMarkerOptions.BorderVisible = false;
            splineSeriesView1.LineMarkerOptions.Color = System.Drawing.Color.Transparent;
            splineSeriesView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            splineSeriesView1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            splineSeriesView1.LineStyle.Thickness = 3;
            series2.View = splineSeriesView1;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.CrosshairLabelPattern = "Tankmåling: {V:0.00} MWh ({A:dd-MM-yyyy HH:mm})";
            pointSeriesLabel2.LineVisible = true;
            series3.Label = pointSeriesLabel2;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.LegendText = "Målt tankindhold";
            series3.Name = "Actual";
            splineSeriesView2.LineMarkerOptions.BorderColor = System.Drawing.Color.DarkRed;
            splineSeriesView2.LineMarkerOptions.BorderVisible = false;
            splineSeriesView2.LineMarkerOptions.Color = System.Drawing.Color.Transparent;
            splineSeriesView2.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            splineSeriesView2.LineMarkerOptions.Size = 5;
            splineSeriesView2.LineStyle.Thickness = 3;
            series3.View = splineSeriesView2;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.CrosshairLabelPattern = "Varme fra andre kilder: {V:0.00} MWh";
            series4.Label = stackedBarSeriesLabel1;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.LegendText = "Produktion fra andre varmekilder";
            series4.Name = "AlternativProduktion";
            series4.ShowInLegend = false;
            stackedBarSeriesView1.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView1.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView1.BarWidth = 1D;
            stackedBarSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(112)))));
            stackedBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            hatchFillOptions2.HatchStyle = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
            stackedBarSeriesView1.FillStyle.Options = hatchFillOptions2;
            stackedBarSeriesView1.PaneName = "Pane 1";
            stackedBarSeriesView1.Transparency = ((byte)(88));
            series4.View = stackedBarSeriesView1;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series5.CrosshairLabelPattern = "Mulig varmeproduktion fra motorer: {V:0.00} MWh";
            series5.Label = stackedBarSeriesLabel2;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.LegendText = "Produktion fra værk";
            series5.Name = "MotorMuligProduktion";
            series5.ShowInLegend = false;
            stackedBarSeriesView2.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView2.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView2.BarWidth = 1D;
            stackedBarSeriesView2.Color = System.Drawing.Color.LightSteelBlue;
            stackedBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions3.Color2 = System.Drawing.Color.LightBlue;
            hatchFillOptions3.HatchStyle = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
            stackedBarSeriesView2.FillStyle.Options = hatchFillOptions3;
            stackedBarSeriesView2.PaneName = "Pane 1";
            stackedBarSeriesView2.Transparency = ((byte)(135));
            series5.View = stackedBarSeriesView2;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series6.CrosshairLabelPattern = "Bidrag fra solvarmeanlæg: {V:0.00} MWh";
            series6.Label = stackedBarSeriesLabel3;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.Name = "Solvarmeproduktion";
            stackedBarSeriesView3.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView3.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView3.BarWidth = 1D;
            stackedBarSeriesView3.Color = System.Drawing.Color.Khaki;
            stackedBarSeriesView3.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            rectangleGradientFillOptions2.Color2 = System.Drawing.Color.Cornsilk;
            rectangleGradientFillOptions2.GradientMode = DevExpress.XtraCharts.RectangleGradientMode.RightToLeft;
            stackedBarSeriesView3.FillStyle.Options = rectangleGradientFillOptions2;
            stackedBarSeriesView3.PaneName = "Pane 1";
            stackedBarSeriesView3.Shadow.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            stackedBarSeriesView3.Transparency = ((byte)(135));
            series6.View = stackedBarSeriesView3;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series7.CrosshairLabelPattern = "Varme fra motoranlæg: {V:0.00} MWh";
            series7.Label = stackedBarSeriesLabel4;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.LegendText = "Produktion fra motor";
            series7.Name = "MotorProduktion";
            stackedBarSeriesView4.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView4.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView4.BarWidth = 1D;
            stackedBarSeriesView4.Color = System.Drawing.Color.LightSteelBlue;
            stackedBarSeriesView4.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions4.Color2 = System.Drawing.Color.LightSteelBlue;
            hatchFillOptions4.HatchStyle = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
            stackedBarSeriesView4.FillStyle.Options = hatchFillOptions4;
            stackedBarSeriesView4.PaneName = "Pane 1";
            stackedBarSeriesView4.Transparency = ((byte)(135));
            series7.View = stackedBarSeriesView4;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series8.CrosshairLabelPattern = "Forventet varmeaftag: {V:0.00} MWh";
            series8.Label = stackedBarSeriesLabel5;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.LegendText = "Varmeaftag";
            series8.Name = "Aftag";
            stackedBarSeriesView5.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView5.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView5.BarWidth = 0.8D;
            stackedBarSeriesView5.PaneName = "Pane 1";
            stackedBarSeriesView5.Transparency = ((byte)(135));
            series8.View = stackedBarSeriesView5;
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series10.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel3.LineVisible = true;
            series10.Label = pointSeriesLabel3;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series10.Name = "DateLabels";
            series10.ShowInLegend = false;
            pointSeriesView1.Color = System.Drawing.Color.Transparent;
            pointSeriesView1.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            pointSeriesView1.PointMarkerOptions.Size = 1;
            series10.View = pointSeriesView1;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series9.CrosshairLabelPattern = "Varme fra gaskedelanlæg: {V:0.00} MWh";
            series9.Label = stackedBarSeriesLabel6;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series9.LegendText = "Planlagt produktion fra kedel";
            series9.Name = "KedelProduktion";
            series9.ShowInLegend = false;
            stackedBarSeriesView6.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView6.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView6.BarWidth = 1D;
            stackedBarSeriesView6.Color = System.Drawing.Color.DarkSeaGreen;
            stackedBarSeriesView6.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions5.Color2 = System.Drawing.Color.DarkSeaGreen;
            hatchFillOptions5.HatchStyle = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
            stackedBarSeriesView6.FillStyle.Options = hatchFillOptions5;
            stackedBarSeriesView6.PaneName = "Pane 1";
            stackedBarSeriesView6.Transparency = ((byte)(117));
            series9.View = stackedBarSeriesView6;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series11.CrosshairLabelPattern = "Antaget varme fra gaskedelanlæg: {V:0.00} MWh";
            series11.Label = stackedBarSeriesLabel7;
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series11.LegendText = "Produktion fra kedel";
            series11.Name = "AntagetKedelProduktion";
            series11.ShowInLegend = false;
            stackedBarSeriesView7.AxisXName = "Secondary AxisX 1";
            stackedBarSeriesView7.AxisYName = "Secondary AxisY 1";
            stackedBarSeriesView7.BarWidth = 1D;
            stackedBarSeriesView7.Color = System.Drawing.Color.DarkSeaGreen;
            stackedBarSeriesView7.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions6.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(143)))), ((int)(((byte)(188)))), ((int)(((byte)(139)))));
            hatchFillOptions6.HatchStyle = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
            stackedBarSeriesView7.FillStyle.Options = hatchFillOptions6;
            stackedBarSeriesView7.PaneName = "Pane 1";
            stackedBarSeriesView7.Transparency = ((byte)(117));
            series11.View = stackedBarSeriesView7;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series13.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            series13.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesLabel2.LineVisible = true;
            series13.Label = rangeAreaSeriesLabel2;
            series13.Name = "UpperLimit";
            series13.ShowInLegend = false;
            rangeAreaSeriesView2.Border1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView2.Border2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            rangeAreaSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            rangeAreaSeriesView2.Transparency = ((byte)(100));
            series13.View = rangeAreaSeriesView2;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series12.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            series12.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesLabel3.LineVisible = true;
            series12.Label = rangeAreaSeriesLabel3;
            series12.Name = "LowerLimit";
            series12.ShowInLegend = false;
            rangeAreaSeriesView3.Border1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView3.Border2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            rangeAreaSeriesView3.Transparency = ((byte)(100));
            series12.View = rangeAreaSeriesView3;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series14.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            series14.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesLabel4.LineVisible = true;
            series14.Label = rangeAreaSeriesLabel4;
            series14.Name = "OverUpperLimit";
            series14.ShowInLegend = false;
            rangeAreaSeriesView4.Border1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView4.Border2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            rangeAreaSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            rangeAreaSeriesView4.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            rangeAreaSeriesView4.Transparency = ((byte)(100));
            series14.View = rangeAreaSeriesView4;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5,
        series6,
        series7,
        series8,
        series10,
        series9,
        series11,
        series13,
        series12,
        series14};
            pointSeriesLabel4.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel4;
            splineAreaSeriesView1.Transparency = ((byte)(0));
            this.chartControl1.SeriesTemplate.View = splineAreaSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(1013, 368);
            this.chartControl1.SmallChartText.Text = "Forstør grafen for at se indhold.";
            this.chartControl1.TabIndex = 0;
            this.chartControl1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControl1_CustomDrawCrosshair);
            this.chartControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseUp);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowHeatUsage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReadingHere)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnShowHeatUsage
            // 
            this.btnShowHeatUsage.Caption = "Vis estimeret varmeaftag";
            this.btnShowHeatUsage.Id = 1;
            this.btnShowHeatUsage.Name = "btnShowHeatUsage";
            this.btnShowHeatUsage.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHeatUsage_CheckedChanged);
            // 
            // btnReadingHere
            // 
            this.btnReadingHere.Caption = "Angiv aflæsning her!";
            this.btnReadingHere.Id = 2;
            this.btnReadingHere.Name = "btnReadingHere";
            this.btnReadingHere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadingHere_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowConsumption,
            this.btnShowHeatUsage,
            this.btnReadingHere});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1013, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 395);
            this.barDockControlBottom.Size = new System.Drawing.Size(1013, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 368);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1013, 27);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 368);
            // 
            // btnShowConsumption
            // 
            this.btnShowConsumption.Caption = "Vis estimeret forbrug";
            this.btnShowConsumption.Id = 0;
            this.btnShowConsumption.Name = "btnShowConsumption";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.AutoPopDelay = 3000;
            this.toolTipController1.ImageList = this.imageCollection1;
            this.toolTipController1.InitialDelay = 2000;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.BottomLeft;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "sunicon_high.png");
            this.imageCollection1.Images.SetKeyName(1, "sunicon_low.png");
            this.imageCollection1.Images.SetKeyName(2, "sunicon_mid.png");
            this.imageCollection1.Images.SetKeyName(3, "Boiler.png");
            this.imageCollection1.Images.SetKeyName(4, "Boiler_semi.png");
            this.imageCollection1.Images.SetKeyName(5, "Generator.png");
            this.imageCollection1.Images.SetKeyName(6, "Generator_Semi.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditShowHeatproductionWithBlockBid);
            this.panelControl1.Controls.Add(this.checkEditIncludeHeatFromSun);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 373);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1013, 22);
            this.panelControl1.TabIndex = 5;
            // 
            // checkEditShowHeatproductionWithBlockBid
            // 
            this.checkEditShowHeatproductionWithBlockBid.AllowDrop = true;
            this.checkEditShowHeatproductionWithBlockBid.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditShowHeatproductionWithBlockBid.Location = new System.Drawing.Point(0, 0);
            this.checkEditShowHeatproductionWithBlockBid.Name = "ceShowHeatprodWithBlockbids";
            this.checkEditShowHeatproductionWithBlockBid.Properties.Caption = "Vis kedelproduktion ved ikke-afgjorte blokbud";
            this.checkEditShowHeatproductionWithBlockBid.Size = new System.Drawing.Size(300, 19);
            this.checkEditShowHeatproductionWithBlockBid.TabIndex = 1;
            this.checkEditShowHeatproductionWithBlockBid.Visible = false;
            this.checkEditShowHeatproductionWithBlockBid.CheckedChanged += new System.EventHandler(this.ceShowHeatprodWithBlockbids_CheckedChanged);
            // 
            // checkEditIncludeHeatFromSun
            // 
            this.checkEditIncludeHeatFromSun.AllowDrop = true;
            this.checkEditIncludeHeatFromSun.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditIncludeHeatFromSun.Location = new System.Drawing.Point(0, 0);
            this.checkEditIncludeHeatFromSun.Name = "ceIncludeHeatFromSun";
            this.checkEditIncludeHeatFromSun.Properties.Caption = "Inkluder varme fra sol";
            this.checkEditIncludeHeatFromSun.Size = new System.Drawing.Size(300, 19);
            this.checkEditIncludeHeatFromSun.TabIndex = 2;
            this.checkEditIncludeHeatFromSun.Visible = true;
            this.checkEditIncludeHeatFromSun.Checked = true;
            this.checkEditIncludeHeatFromSun.CheckedChanged += new System.EventHandler(this.ceIncludeHeatFromSun_CheckedChanged);
            // 
            // TankChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TankChart";
            this.Size = new System.Drawing.Size(1013, 395);
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(strip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeatproductionWithBlockBid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeHeatFromSun.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the named series that every Series["..."] lookup in this class depends on.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Registered with barManager1 but not linked into popupMenu1, so it does not appear in the
        /// right-click menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnShowConsumption;
        /// <summary>
        /// Its Checked state decides in DoAxisYstuff whether the bar axis may go below zero.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem btnShowHeatUsage;
        private DevExpress.XtraBars.BarButtonItem btnReadingHere;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Its control Name is "ceShowHeatprodWithBlockbids", which matches the handler's name
        /// rather than this field's name.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditShowHeatproductionWithBlockBid;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeHeatFromSun;
    }
}
