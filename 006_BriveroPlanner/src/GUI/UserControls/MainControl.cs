/*
 * Hosts one site's planning screen: a top split with a day-summary view and a strip of chart tabs,
 * and a docked bottom area holding the spot and heat drag-and-drop planners. The shown day, day
 * count and local show window are stored on GUIHelper.PBASMain, and the DayToShow setter reloads
 * the plan package for that window. RefreshVisual rebuilds tab visibility and the tank tabs,
 * pushes the day to both planners, refreshes every chart already created and then triggers a
 * rebind. Charts other than the default tank chart are created only when their tab is first
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.GUI.UserControls.Charts;
using Brivero.Planner.GUI.UserControls.Charts.NewCharts;
using Site = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls
{
    using DevExpress.XtraBars.Docking;


    public partial class MainControl : UserControl
    {
        public DragDropPlanner SpotPlanner { get; }

        public DragDropPlanner HeatProductionPlanner { get; }

        public PlanChart ChartProductionPlan { get; set; }

        public FiveMinChart Chart5Min { get; set; }

        public AkkTankChart ChartTank { get; set; }

        public ChartPrices ChartPrices { get; set; }

        public ForecastChart ChartForecast { get; set; }

        public HeatUsageChart HeatControl { get; set; }

        /// <summary>
        /// Maps to the position of the selected page in the chart tab strip, so the same number can
        /// mean a different page after tank tabs are inserted or removed.
        /// </summary>
        public int ActiveChartTab
        {
            get { return tabControlCharts.SelectedTabPageIndex; }
            set { tabControlCharts.SelectedTabPageIndex = value; }
        }

        /// <summary>
        /// Passed unchanged to both planners' ShowDay in RefreshVisual.
        /// </summary>
        public int? PowerUnitId { get; set; }

        public Site Plant { get; set; }

        /// <summary>
        /// Set by the DaysToShow setter so that the next DayToShow assignment counts as a change
        /// even when the date itself is the same.
        /// </summary>
        private bool _daysToShowChanged = false;

        public DateTime DayToShow
        {
            get { return GUIHelper.PBASMain.DayToShow; }
            set
            {
                // The flag is consumed on every assignment, including the early return below when
                // the site has no loaded day plan.
                var dayChanged = value != GUIHelper.PBASMain.DayToShow || _daysToShowChanged;
                _daysToShowChanged = false;
                GUIHelper.PBASMain.DayToShow = value.Date;
                if (Plant?.Controller?.DayPlan == null)
                {
                    return;
                }

                Plant.Controller.ShowFromLocal = GUIHelper.PBASMain.ShowFromLocal;
                Plant.Controller.ShowToLocal = GUIHelper.PBASMain.ShowToLocal;

                var autoOpen = false;

                // A change reloads only after construction has finished, because the constructor
                // assigns DayToShow before IsInitialized is set. An assignment that changes
                // nothing just closes the loading dialog.
                if (dayChanged)
                {
                    if (IsInitialized)
                    {
                        RefreshVisual(Plant);
                        Plant.Controller.LoadPlanPackage(GetDays(), false);
                    }
                }
                else
                {
                    GUIHelper.PBASMain.CloseLoadingDialog();
                }
            }
        }

        public int DaysToShow
        {
            get { return GUIHelper.PBASMain.DaysToShow; }
            set
            {
                // Setting the same count is ignored, so it does not force a reload on the next
                // DayToShow assignment.
                if (value == GUIHelper.PBASMain.DaysToShow) return;
                _daysToShowChanged = true;
                GUIHelper.PBASMain.DaysToShow = value;
            }
        }

        /// <summary>
        /// Steps one day at a time from ShowFromLocal while the value is still before ShowToLocal.
        /// For example, midnight of day D to midnight of D+2 yields D and D+1. When the window is
        /// empty, the start alone is returned, so the list always has at least one entry.
        /// </summary>
        public List<DateTime> GetDays()
        {
            var result = new List<DateTime>();
            for (var d = GUIHelper.PBASMain.ShowFromLocal; d < GUIHelper.PBASMain.ShowToLocal; d = d.AddDays(1))
            {
                result.Add(d);
            }

            if (result.Count == 0)
            {
                result.Add(GUIHelper.PBASMain.ShowFromLocal);
            }

            return result;
        }


        /// <summary>
        /// Both planners are supplied by the caller. Only the spot planner is placed here; the heat
        /// planner is added to its page by RefreshVisual when the site has boilers.
        /// </summary>
        public MainControl(
            Site plant, DateTime dayToShow, int dayCount, DragDropPlanner planner, DragDropPlanner heatProduction)
        {
            DoubleBuffered = true;
            Load += MainControl_Load;
            InitializeComponent();
            // The resource texts replace the captions set by InitializeComponent, so this must
            // come after that call.
            xtraTabPageSpotAndBlock.Text = Properties.Resources.MainControl_ElProduction;
            xtraTabPageHeatProduction.Text = Properties.Resources.MainControl_HeatProduction;
            tabTank.Text = Properties.Resources.MainControl_Tank;
            tabPlan.Text = Properties.Resources.MainControl_Plan;
            tabPrices.Text = Properties.Resources.MainControl_Prices;
            tabWeather.Text = Properties.Resources.MainControl_Weather;
            tabHeat.Text = Properties.Resources.MainControl_Heat;
            dockPlanning.Text = Properties.Resources.MainControl_DockPlanning;
            Plant = plant;
            SuspendLayout();
            // In design mode the tank chart, planners and summary view are not created and both
            // planner properties stay null. MainControl_Load returns early in that case.
            if (!DesignMode)
            {
                ChartTank = new AkkTankChart(Plant)
                {
                    Dock = DockStyle.Fill
                };

                tabTank.Controls.Add(ChartTank);
                tabTank.Tag = typeof(AkkTankChart);

                SpotPlanner = planner;
                HeatProductionPlanner = heatProduction;

                SpotPlanner.Dock = DockStyle.Fill;

                xtraTabPageSpotAndBlock.Controls.Add(SpotPlanner);
                var csv = new DaySummaryView { Dock = DockStyle.Fill };

                splitContainerControl2.Panel1.Controls.Add(csv);
            }

            // The count is written straight to the shared state instead of through DaysToShow, so
            // it does not set the change flag before the first DayToShow assignment.
            GUIHelper.PBASMain.DaysToShow = dayCount;
            DayToShow = dayToShow;
            IsInitialized = true;
            // Reads flags on Plant, so the site passed in must not be null.
            SetVisibilities();
            ResumeLayout();
        }

        public bool IsInitialized;

        public void RefreshVisual(Site plant, bool forceLayout = false)
        {
            // The day status cache is cleared on every refresh, before the early return for a site
            // without a plan.
            DataManager.Instance.DayStatusCache.Clear();
            SuspendLayout();
            Plant = plant;
            SetVisibilities();
            // Visibility and tank tabs are updated before the day plan check, so the tab strip
            // matches the site even when no plan is loaded.
            SetUpTankTabPages(Plant);
            if (Plant?.Controller?.DayPlan == null)
            {
                ResumeLayout();
                return;
            }

            // This page is hidden on every refresh that reaches this point.
            tabAlternativeHeat.PageVisible = false;
            if (Plant.HasBoilers)
            {
                xtraTabPageHeatProduction.Controls.Add(HeatProductionPlanner);
                HeatProductionPlanner.Dock = DockStyle.Fill;
                xtraTabPageHeatProduction.PageVisible = true;
                HeatProductionPlanner.ShowDay(GUIHelper.PBASMain.DayToShow, GUIHelper.PBASMain.ShowFromLocal,
                    GUIHelper.PBASMain.ShowToLocal, Plant, PowerUnitId, forceLayout);
                // The tab header is shown only when the heat production page is visible next to
                // the spot page; otherwise it is hidden.
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                HeatProductionPlanner.spotPlanner.RebindPowerUnits();
            }
            else
            {
                xtraTabPageHeatProduction.PageVisible = false;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }

            RefreshCurrentChartTab();
            SpotPlanner.ShowDay(GUIHelper.PBASMain.DayToShow, GUIHelper.PBASMain.ShowFromLocal,
                GUIHelper.PBASMain.ShowToLocal, Plant, PowerUnitId, forceLayout);
            ResumeLayout();
            // Runs after layout resumes and only for a site with a loaded day plan.
            EventPusher.TriggerRebind(Plant);
        }

        public void RefreshCurrentChartTab()
        {
            // Every chart that has been created is refreshed, not just the selected one. Charts
            // not yet created are null and are skipped.
            ChartTank?.ForceRefresh(Plant);
            ChartPrices?.ForceRefresh(Plant);
            ChartProductionPlan?.ForceRefresh(Plant);
            Chart5Min?.ForceRefresh(Plant);
            ChartForecast?.ForceRefresh(Plant);
            HeatControl?.ForceRefresh(Plant);
        }

        public void SetVisibilities()
        {
            tabHeat.PageVisible = Plant.HasHeatConsumption;
            tabWeather.PageVisible = Plant.HasWeather;
            tab5Min.PageVisible = Plant.IsLargePlant;
        }

        public void SetUpTankTabPages(Site plant)
        {
            var selectedTabIndex = tabControlCharts.SelectedTabPageIndex;

            // Collects tank units of unit type 17, plus units of type 16 only for power plant 427.
            // A null TankUnits gives an empty list.
            var akkTanks = plant.TankUnits?.Where(u => u.UnitType.id == 17).ToList() ?? new List<Unit>();
            var hutTanks = plant.TankUnits?.Where(u => u.UnitType.id == 16 && plant.PowerplantId == 427).ToList() ?? new List<Unit>();
            akkTanks.AddRange(hutTanks);

            // The extra water tank tab applies only to power plant 212 when it has a unit of type
            // 14.
            var hasWaterTank = plant.Units?.Any(u => u.UnitType.id == 14 && plant.PowerplantId == 212) ?? false;

            // If any type 16 tank is present, the default tank tab is removed. Otherwise a default
            // tab is ensured at position 0.
            if (akkTanks.Any(t => t.UnitType.id == 16))
            {
                RemoveTabPagesByTag(typeof(AkkTankChart));
            }
            else
            {
                AddDefaultAkkTankTab(plant);
            }

            // All per-unit tank pages are dropped and rebuilt on each call, so repeated refreshes
            // do not add duplicates.
            RemoveTabPagesByTag(typeof(TankChart));

            foreach (var unit in akkTanks)
            {
                // Each unit is inserted at the position given by GetTabIndex, so later units push
                // earlier ones right. With the default tab at 0 and type 17 tanks A then B, A goes
                // in at 1, then B goes in at 1, giving the order tank, B, A.
                CreateNewTankTabPage(unit.Name, plant, unit, GetTabIndex(unit));
            }

            if (hasWaterTank)
            {
                CreateNewTankTabPage(Properties.Resources.WaterTankChart_TabHeader, plant);
            }

            // The old selection is restored by position, not by page.
            tabControlCharts.SelectedTabPageIndex = selectedTabIndex;
        }

        private void CreateNewTankTabPage(string caption, Site plant, Unit unit = null, int? newTabIndex = null)
        {
            // With no index given, the page is appended at the end.
            var newTabIndex2 = newTabIndex ?? tabControlCharts.TabPages.Count;

            var newTankTab = new XtraTabPage
            {
                Name = caption,
                Text = caption,
                ImageIndex = 3
            };

            if (unit == null)
            {
                newTankTab.Controls.Add(new TankChart(plant) { Dock = DockStyle.Fill });
            }
            else
            {
                newTankTab.Controls.Add(new TankChart(plant, unit) { Dock = DockStyle.Fill });
            }

            // The tag lets RemoveTabPagesByTag find and drop this page on the next rebuild.
            newTankTab.Tag = typeof(TankChart);
            InsertTab(newTabIndex2, newTankTab);
        }

        private void RemoveTabPagesByTag(Type ctrlType)
        {
            // The matching pages are collected before the collection is cleared below, so removal
            // from the copy is not affected.
            var pagesToRemove = tabControlCharts.TabPages.Where(t => (Type)t.Tag == ctrlType).ToList();
            // The collection is rebuilt by clearing it and adding back the remaining pages in
            // their original order.
            var newPageCollection = tabControlCharts.TabPages.ToList();
            foreach (var page in pagesToRemove)
            {
                newPageCollection.Remove(page);
            }

            tabControlCharts.TabPages.Clear();
            tabControlCharts.TabPages.AddRange(newPageCollection.ToArray());

            // Clearing ChartTank after its page is removed makes RefreshCurrentChartTab and
            // Dispose skip that chart.
            if (pagesToRemove.Count > 0 && ctrlType == typeof(AkkTankChart))
            {
                ChartTank = null;
            }

            // Removed pages are disposed only after they have been detached from the tab control.
            foreach (var page in pagesToRemove)
            {
                page.Dispose();
            }
        }

        private void InsertTab(int newTabIndex, XtraTabPage newTab)
        {
            // Insertion is done by rebuilding the whole page list. An index larger than the page
            // count makes List.Insert throw.
            var tabs = tabControlCharts.TabPages.ToList();
            tabControlCharts.TabPages.Clear();
            tabs.Insert(newTabIndex, newTab);
            tabControlCharts.TabPages.AddRange(tabs.ToArray());
        }

        private void AddDefaultAkkTankTab(Site site)
        {
            // Does nothing if a page tagged for the default tank chart already exists, so repeated
            // calls keep one such tab.
            if (tabControlCharts.TabPages.Any(t => (Type)t.Tag == typeof(AkkTankChart))) { return; }

            // Both the tabTank field and ChartTank are replaced with new objects, so later code
            // refers to the new page and chart.
            tabTank = new XtraTabPage
            {
                Name = Properties.Resources.MainControl_Tank,
                Text = Properties.Resources.MainControl_Tank,
                ImageIndex = 3
            };

            ChartTank = new AkkTankChart(site) { Dock = DockStyle.Fill };
            tabTank.Controls.Add(ChartTank);
            tabTank.Tag = typeof(AkkTankChart);
            InsertTab(0, tabTank);
        }

        private static int GetTabIndex(Unit unit)
        {
            /* Handle indexes of new tank tab pages for each type of tank */
            var newTabIndex = 0;
            // Type 17 tanks go to position 1, just after the default tank tab. All other tanks go
            // to position 0.
            if (unit.UnitType.id == 17) { newTabIndex = 1; }

            return newTabIndex;
        }

        private void MainControl_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }
            SpotPlanner.RefreshSchedulerData();
            HeatProductionPlanner.RefreshSchedulerData();
        }

        private void tabControlCharts_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            SuspendLayout();

            // Each chart is created the first time its tab is selected. The refresh blocks further
            // down also refresh a chart created in this same call.
            if (ChartProductionPlan == null && tabControlCharts.SelectedTabPage == tabPlan)
            {
                ChartProductionPlan = new PlanChart { Dock = DockStyle.Fill };
                tabPlan.Controls.Add(ChartProductionPlan);
            }

            if (Chart5Min == null && tabControlCharts.SelectedTabPage == tab5Min)
            {
                Chart5Min = new FiveMinChart { Dock = DockStyle.Fill };
                tab5Min.Controls.Add(Chart5Min);
            }

            if (ChartPrices == null && tabControlCharts.SelectedTabPage == tabPrices)
            {
                ChartPrices = new ChartPrices { Dock = DockStyle.Fill };
                // For a large current plant, spot prices are drawn as a step line.
                if (DataManager.Instance.IsCurrentPlantLarge)
                {
                    ChartPrices.ActualSpotPriceGraphType = DevExpress.XtraCharts.ViewType.StepLine;
                }
                tabPrices.Controls.Add(ChartPrices);
            }

            if (ChartForecast == null && tabControlCharts.SelectedTabPage == tabWeather)
            {
                ChartForecast = new ForecastChart { Dock = DockStyle.Fill };
                tabWeather.Controls.Add(ChartForecast);
            }

            // The heat chart is given the current day plan on creation. Selecting its tab again
            // does not refresh it here; RefreshCurrentChartTab does that.
            if (HeatControl == null && tabControlCharts.SelectedTabPage == tabHeat)
            {
                HeatControl = new HeatUsageChart(Plant);
                HeatControl.ShowDay(Plant.Controller.DayPlan, GUIHelper.PBASMain.ShowFromLocal, GUIHelper.PBASMain.ShowToLocal);
                HeatControl.Dock = DockStyle.Fill;
                tabHeat.Controls.Add(HeatControl);
            }

            if (ChartProductionPlan != null && tabControlCharts.SelectedTabPage == tabPlan)
            {
                ChartProductionPlan.ForceRefresh(Plant);
            }

            if (ChartPrices != null && tabControlCharts.SelectedTabPage == tabPrices)
            {
                ChartPrices.ForceRefresh(Plant);
            }

            if (ChartForecast != null && tabControlCharts.SelectedTabPage == tabWeather)
            {
                ChartForecast.ForceRefresh(Plant);
            }

            if (Chart5Min != null && tabControlCharts.SelectedTabPage == tab5Min)
            {
                Chart5Min.ForceRefresh(Plant);
            }

            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            // The charts are disposed after base disposal, and any exception they throw is
            // ignored.
            try
            {
                HeatControl?.Dispose();
                ChartProductionPlan?.Dispose();
                ChartTank?.Dispose();
                ChartPrices?.Dispose();
                ChartForecast?.Dispose();
            }
            catch { }
        }
    }
}
