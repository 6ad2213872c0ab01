/*
 * Handles the planner window's events: startup by mode, plant selection, date and day-range
 * changes, toolbar buttons, closing and exit, and the periodic timers. PBASPlannerForm_Shown picks
 * a layout for the form mode and starts the data manager's initial load. When that load has
 * finished, LoadedPlantsAll can auto-open a plant through Selector_PlantSelected. The first
 * selection creates the single MainControl and hooks the date and day-range editors, so their
 * handlers only ever run once a plant view exists. Plan reloads show a wait form;
 * overallTimer_Tick closes it once no loading flag is set and PlantLoading is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel.Description;

using PBASTypes;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.GUI;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using Brimetra.MasterDataApi.DTOs;
using OnlineDataApiDto = Brivero.OnlineDataApi.Dto;
using ExternalForecastDto = ExternalForecastApi.Dto;
using Brivero.BidApi.Dto;
using HeatPlanningApiDto = HeatPlanningApi.DTOs;
namespace Brivero.Planner
{
    public partial class PBASPlannerForm : DevExpress.XtraEditors.XtraForm
    {
        private void PBASPlannerForm_Shown(object sender, EventArgs e)
        {
            // Subscribed before LoadInitialPlanData is called in any branch, so the loaded-plants
            // notification cannot be missed.
            DataManager.Instance.LoadedPlantsAll += Instance_LoadedPlantsAll;
            if (Mode == PBASPlannerMode.ALVAVEL || DataManager.Instance.IsALVAVEL)
            {
                // ALVAVEL mode can come from the form mode or from the data manager; forcing the flag
                // keeps the data manager consistent before the initial load.
                if (!DataManager.Instance.IsALVAVEL)
                {
                    DataManager.Instance.ForceALVAVEL = true;
                }
                // The selector panel is only built after the load has started; the plant list
                // itself arrives later through LoadedPlantsAll.
                DataManager.Instance.LoadInitialPlanData();
                //block other features
                _selector.Dock = DockStyle.Fill;
                dockPlantNavigator.Controls.Add(this._selector);
                dockPlantNavigator.Text = Properties.Resources.PlannerForm_ALVAVELFunctions;
                dockPlantNavigator.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                _selector.PlantSelected += Selector_PlantSelected;
                editPlantSelector.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnAlvavel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnUpdateAlvavelAvailability.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (Mode == PBASPlannerMode.MidtermPlanner)
            {
                // Midterm planning always runs with the production controller and never in ALVAVEL
                // mode.
                DataManager.Instance.ForceALVAVEL = false;
                DataManager.Instance.ForceProductionController = true;
                btnAlvavel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnUpdateAlvavelAvailability.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                DataManager.Instance.LoadInitialPlanData();
                //block other features
                _selector.Dock = DockStyle.Fill;
                dockPlantNavigator.Controls.Add(this._selector);
                dockPlantNavigator.Text = Properties.Resources.PlannerForm_ChoosePlant;
                dockPlantNavigator.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                _selector.PlantSelected += Selector_PlantSelected;
                editPlantSelector.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnGroupPlanning.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Widened by 22 pixels only in midterm mode, where the group-planning button is
                // also shown.
                dockPlantNavigator.Width = dockPlantNavigator.Width + 22;
            }
            else if (Mode == PBASPlannerMode.Standard || Mode == PBASPlannerMode.ProductionController)
            {
                btnAlvavel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnUpdateAlvavelAvailability.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                editPlantSelector.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // A null list or a single plant opens that plant directly with no navigator panel.
                // Several plants also auto-open the first one but add the selector panel. An
                // empty, non-null list matches neither branch, so nothing opens automatically.
                if (DataManager.Instance.AvailablePlantsV1 == null || DataManager.Instance.AvailablePlantsV1.Count == 1)
                    _autoOpenFirstPlant = true;
                else if (DataManager.Instance.AvailablePlantsV1 != null && DataManager.Instance.AvailablePlantsV1.Any())
                {
                    _autoOpenFirstPlant = true; // open first plant
                    _selector.Dock = DockStyle.Fill;
                    dockPlantNavigator.Controls.Add(this._selector);
                    dockPlantNavigator.Text = Properties.Resources.PlannerForm_ChoosePlant;
                    dockPlantNavigator.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    _selector.PlantSelected += Selector_PlantSelected;
                    btnGroupPlanning.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                DataManager.Instance.LoadInitialPlanData();
            }
            SetUpAdminVisibility();

            // The timer drives the status bar and closes the loading dialog. Without it the wait
            // form shown on the next line would stay up.
            overallTimer.Start();
            ShowLoading(Properties.Resources.PlannerForm_Loading);
        }

        /// <summary>
        /// Runs once per pending auto-open, because the flag is cleared before the call. It opens
        /// the alphabetically first loaded plant, e.g. of "Beta" and "Alpha" it opens "Alpha".
        /// </summary>
        private void Instance_LoadedPlantsAll(object sender, EventArgs e)
        {
            if (_autoOpenFirstPlant)
            {
                _autoOpenFirstPlant = false; // open first plant
                Selector_PlantSelected(this, DataManager.Instance.LoadedPlants.OrderBy(x => x.Name).First(), false);
            }
        }

        /// <summary>
        /// Shows pPlant in the single main document. The first call builds MainControl; later calls
        /// reuse it with the new plant. The plan is reloaded only when the plant differs from the
        /// one already held in _plant.
        /// </summary>
        private void Selector_PlantSelected(object sender,Site pPlant, bool pReload)
        {
            try
            {
                tabbedView1.BeginUpdate();
                // PlantLoading stops overallTimer_Tick from closing the wait form while the view
                // is being rebuilt. The finally block always clears it and ends the tab update,
                // including on the early return below.
                PlantLoading = true;
                int daysToShow = (int)barNumberOfDays.EditValue;
                if (MainPlantControl == null)
                {
                    InitMainControl(pPlant, daysToShow);
                }
                else
                {
                    // The controller of the newly chosen plant takes the form's current display
                    // window, so the refreshed visuals cover the same time range as before.
                    pPlant.Controller.ShowFromLocal = GUIHelper.PBASMain.ShowFromLocal;
                    pPlant.Controller.ShowToLocal = GUIHelper.PBASMain.ShowToLocal;
                    
                    MainPlantControl.RefreshVisual(pPlant, false);
                    MainPlantControl.RefreshCurrentChartTab();
                    documentManager1.GetDocument(MainPlantControl).Caption = pPlant.Name;


                    tabbedView1.ActivateDocument(MainPlantControl);
                }

                EnableDisablePlantMenus();

                SetButtonVisibilities();
                barReports.Enabled = true;

                // Re-selecting the current plant stops after the refresh, which skips the settings
                // read and the plan reload.
                if (pPlant == _plant)
                    return;
                _plant = pPlant;

                string numOfDays = DataManager.Instance.GetPowerPlantUserSetting(pPlant.PowerplantId, PowerPlantUserSettingItem.SHOW_DAYS_ON_LOAD);
                // When the stored setting does not parse, TryParse leaves daysToShow at 0 and that
                // value is written to the bar.
                int.TryParse(numOfDays, out daysToShow);
                // The editor's change handler is hooked by InitMainControl, so this assignment can
                // also start a plan package load before ReloadPlan runs.
                barNumberOfDays.EditValue = daysToShow;
                DaysToShow = daysToShow;

                ReloadPlan(false);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Properties.Resources.PlannerForm_Error);

                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                tabbedView1.EndUpdate();
                PlantLoading = false;
            }
        }

        /// <summary>
        /// Called only when MainPlantControl is null, so the editor and DayPlanUpdated handlers are
        /// subscribed exactly once. Both planners are passed into the control with the bar's
        /// current date and day count.
        /// </summary>
        private void InitMainControl(Site site, int numberOfDays)
        {
            ShowLoading(Properties.Resources.PlannerForm_OpeningPlanningView);
            _planner = new DragDropPlanner(DragDropPlanner.PlannerMode.AllPowerStuff);
            _heatproduction = new DragDropPlanner(DragDropPlanner.PlannerMode.Heat);
            MainPlantControl = new MainControl(site, (DateTime)barDateEdit.EditValue, numberOfDays, _planner, _heatproduction);
            MainPlantControl.Dock = DockStyle.Fill;
            // The main document cannot be closed by the user. btnSave relies on it staying in the
            // view and checks its visibility.
            tabbedView1.DocumentProperties.AllowClose = false;
            var doc = tabbedView1.Controller.AddDocument(MainPlantControl);
            doc.Caption = site.Name;
            doc.Tag = "Main";
            barDateEdit.EditValueChanged += barDateEdit_EditValueChanged;
            barNumberOfDays.EditValueChanged += barNumberOfDays_EditValueChanged;

            EventPusher.DayPlanUpdated += Instance_DayPlanUpdated;

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only when the shown plant's controller reports dirty plans. Cancel sets
            // e.Cancel and keeps the form open; OK lets the close go ahead and discards the
            // changes.
            if (this.MainPlantControl?.Plant?.Controller != null && this.MainPlantControl.Plant.Controller.GetAllDirtyPlans().Count > 0)
            {
                var textDiscard = Properties.Resources.PlannerForm_DiscardChanges;
                var textDiscardMessage = Properties.Resources.PlannerForm_DiscardChanges2;
                if (XtraMessageBox.Show(textDiscard, textDiscardMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// The save button is updated through BeginInvoke so the control is changed on the form's
        /// UI thread. Updates for other plants are ignored. The wait form is closed whichever plant
        /// was updated.
        /// </summary>
        private void Instance_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            try
            {
                if (this.MainPlantControl?.Plant != null && e.Plant == this.MainPlantControl.Plant)
                    BeginInvoke(new Action(() => SetSaveBtnDirty(e)));
                if (splashScreenManager3.IsSplashFormVisible)
                {
                    splashScreenManager3.CloseWaitForm();
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// A dirty day plan turns the save button into a pressed check button as a visible
        /// reminder. A clean plan only restores the default style; Down is not reset here.
        /// </summary>
        private void SetSaveBtnDirty(DayPlanLoadedEventArgs e)
        {
            if (e.Plant.Controller.DayPlan.Dirty)
            {
                btnSave.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
                btnSave.Down = true;
            }
            else
            {
                btnSave.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            }
        }


        private void radioDays2_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the active bar editor's value at once, so its EditValueChanged handler runs
            // without waiting for the editor to lose focus.
            barManager1.ActiveEditItemLink.PostEditor();
        }

        private void barNumberOfDays_EditValueChanged(object sender, EventArgs e)
        {
            // The wait form is shown before the plant check, so on an early return it stays up
            // until overallTimer_Tick finds nothing loading.
            ShowLoading(Properties.Resources.PlannerForm_Loading);
            if (GUIHelper.CurrentPowerplant == null) return;

            // Used only if no main control exists yet: today and tomorrow. Otherwise the days come
            // from the control after its range is updated.
            var datesToLoad = new List<DateTime> { DateTime.Today, DateTime.Today.AddDays(1) };

            if (MainPlantControl != null)
            {
                GUIHelper.PBASMain.PlantLoading = true;
                MainPlantControl.DaysToShow = (int)barNumberOfDays.EditValue;
                MainPlantControl.DayToShow = (DateTime)barDateEdit.EditValue;
                datesToLoad = MainPlantControl.GetDays();
                // The online cache is reset to the form's display window before the plan package
                // for those days is loaded.
                DataManager.Instance.OnlineCache.SetOnlineDataCache(MainPlantControl.Plant, GUIHelper.PBASMain.ShowFromLocal, GUIHelper.PBASMain.ShowToLocal);
            }

            GUIHelper.CurrentPowerplant.Controller.LoadPlanPackage(datesToLoad, false, false);
        }

        /// <summary>
        /// Moves the main control to the new day and refreshes the online cache for the display
        /// window. Unlike the day-count handler, it does not call LoadPlanPackage itself.
        /// </summary>
        private void barDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShowLoading(Properties.Resources.PlannerForm_Loading);
            if (MainPlantControl != null)
            {
                MainPlantControl.DayToShow = (DateTime)barDateEdit.EditValue;
                DataManager.Instance.OnlineCache.SetOnlineDataCache(MainPlantControl.Plant,GUIHelper.PBASMain.ShowFromLocal,GUIHelper.PBASMain.ShowToLocal);
            }

        }

        private void dateEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 steps back one day and button 1 steps forward. Assigning EditValue raises
            // barDateEdit_EditValueChanged, which does the reload work.
            if (e.Button.Index == 0) //Decrease
            {
                barDateEdit.EditValue = ((DateTime)barDateEdit.EditValue).AddDays(-1);
            }
            else if (e.Button.Index == 1) //Increase
            {
                barDateEdit.EditValue = ((DateTime)barDateEdit.EditValue).AddDays(1);
            }
        }

        private void PriceCache_PricesReloaded(object sender, string pNotification)
        {
            // A non-empty notification is shown as an alert. The scheduler visuals are refreshed
            // on every reload while a main control exists.
            if (pNotification != string.Empty)
            {
                ShowAlert2(pNotification, Properties.Resources.PlannerForm_UpdatedPrices);
            }
            if (this.MainPlantControl != null)
            {
                this.MainPlantControl.SpotPlanner.RefreshSchedulerVisuals();
            }
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Records the closing in the user action log with the Windows account name, the
            // planner login ID and a UTC timestamp. Nothing is logged when no planner user is set,
            // and failures are written to the error log instead of being thrown.
            try
            {
                string user = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                if (DataManager.Instance.User != null)
                {
                    var log = new T_Log();
                    log.Text = "User [" + user + "] closed application";

                    log.UserName = DataManager.Instance.User.LoginID;
                    log.TimeStamp_UTC = DateTime.UtcNow;

                    DataManager.Instance.InsertUserActionLog(log);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Lower-casing first makes the check case-insensitive, so any server setting
            // containing "test" marks the window title.
            if (Properties.Settings.Default.PBASServer.ToLower().Contains("test"))
            {
                this.Text += " (Test-PBAS)";
            }
        }


        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var aboutDialog = new PBASAbout2();
            aboutDialog.ShowDialog(this);
        }

        private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Places the alert at the form's location offset by half its width and height, passed
            // through PointToScreen.
            e.Location = this.PointToScreen(new System.Drawing.Point(Location.X + (Width / 2), Location.Y + (Height / 2)));
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This overload lets the open forms' closing handlers, such as the dirty-plan prompt,
            // cancel the exit.
            Application.Exit((new System.ComponentModel.CancelEventArgs(true)));
        }

        /// <summary>
        /// This handler and the two below differ only in the index passed to ShowMetaDialog (0, 1
        /// or 2). They use the shown plant, fall back to the first loaded plant, and do nothing
        /// when neither exists.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var site = DataManager.Instance.LoadedPlants.FirstOrDefault();
            if (MainPlantControl?.Plant != null)
                site = MainPlantControl.Plant;
            if (site != null)
                ShowMetaDialog(0, site);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var site = DataManager.Instance.LoadedPlants.FirstOrDefault();
            if (MainPlantControl?.Plant != null)
                site = MainPlantControl.Plant;
            if (site != null)
                ShowMetaDialog(1, site);

        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var site = DataManager.Instance.LoadedPlants.FirstOrDefault();
            if (MainPlantControl?.Plant != null)
                site = MainPlantControl.Plant;
            if (site != null)
                ShowMetaDialog(2, site);
        }

        private void btnPBASLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only acts while a main control exists. It opens a fixed web address with the
            // system's default handler through Process.Start.
            if (MainPlantControl != null)
            {
                var date = MainPlantControl.DayToShow.ToString("dd-MM-yyyy");
                var unit = MainPlantControl.Plant.Units.First().PowerunitID.ToString() ?? "";

                string uri = @"https://planning-portal.example/chp/#!/planning";
                Process.Start(uri);
                

            }
        }

        /// <summary>
        /// The plan, online and price buttons all reload the whole plan package for the shown days;
        /// only the wait-form text differs. The wait form is closed again by DayPlanUpdated or the
        /// overall timer.
        /// </summary>
        private void barUpdatePlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLoading(Properties.Resources.PlannerForm_LoadingPlansFromPBAS);
            this.MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, false);
        }

        private void barUpdateOnline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLoading(Properties.Resources.PlannerForm_RetrievingOnlineDataAccuTankAndUnits);
            this.MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, false);
        }

        private void barUpdatePrices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLoading(Properties.Resources.PlannerForm_LoadingPricesAndPricePrognosis);
            this.MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, false);
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving is skipped without a main control, or when its document exists but is not
            // visible. It saves the shown plant over the form's display window.
            if (MainPlantControl == null)
                return;
            var doc = documentManager1.GetDocument(MainPlantControl);
            if (doc != null && !doc.IsVisible)
                return;


            SaveToPbas(MainPlantControl.Plant, this.ShowFromLocal, this.ShowToLocal, true);
        }

        private void barButtonItem7_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a modal online-data dialog for the shown plant, with the form's icon, only
            // when that plant has a controller.
            if (MainPlantControl?.Plant?.Controller != null)
            {
                var onlineData = new OnlineData(MainPlantControl.Plant);
                onlineData.Icon = this.Icon;
                onlineData.ShowDialog(this);
            }
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // F5 reloads the same way as the update buttons, and only while a plant is shown.
            if (e.KeyCode == Keys.F5 && MainPlantControl?.Plant != null)
            {
                ShowLoading(Properties.Resources.PlannerForm_Loading);
                this.MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, false);
            }
        }

        /// <summary>
        /// Runs the status bar. The first matching condition sets the caption, so PBAS loading wins
        /// over online, price and calculation work; e.g. PBAS and prices both loading shows the
        /// PBAS text.
        /// </summary>
        private void overallTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (IsPbasDataLoading)
                {
                    statusBar.Caption = Properties.Resources.PlannerForm_LoadingPBASData;
                }
                else if (IsOnlineDataLoading)
                {
                    statusBar.Caption = Properties.Resources.PlannerForm_Loading;
                }
                else if (DataManager.Instance.IsPricesLoading)
                {
                    statusBar.Caption = Properties.Resources.PlannerForm_LoadingSpotPricesAndPrognosis;
                }
                else if (DataManager.Instance.IsBusy)
                {
                    statusBar.Caption = Properties.Resources.PlannerForm_LoadingIsCalculating;
                }
                else
                {
                    statusBar.Caption =  "OK";
                    // Only in the idle state is the plant tree re-enabled and the wait form
                    // closed, unless a plant selection is still rebuilding the view.
                    _selector.EnableOrDisableTreeList(false, _doneLoading);
                   
                    if (splashScreenManager3.IsSplashFormVisible && !PlantLoading)
                    {
                        CloseLoadingDialog();
                    }
                }
                // _doneLoading becomes true on the first tick with the form visible, and the next
                // idle tick passes it to the tree list.
                if (this.Visible)
                    _doneLoading = true;
                // Spot price last update

                GeoID geoId = GeoID.Nordpool; // standard value if no powerplant is chosen
                // When a plant is shown, its GeoId selects which price area's last spot update is
                // displayed.
                if (GUIHelper.CurrentPowerplant != null)
                {
                    geoId = GUIHelper.CurrentPowerplant.GeoId;
                }

                DateTime? spotPricesTime = DataManager.Instance.PriceCache.SpotPrices.GetLastUpdateTime(geoId);
                string latestValue = Properties.Resources.PlannerForm_NoForecastData;
                if (spotPricesTime != null)
                {
                    // The stored time is converted to local time and shown as day/month
                    // hour:minute. With no update time the no-forecast text stays.
                    latestValue = SmartDate.CreateUtc0(spotPricesTime.Value, 1).Local.ToString("dd/MM HH:mm");
                }
                statusLatestSpot.Caption = Properties.Resources.PlannerForm_LatestSpotPrognosis + " " + latestValue;

                // Once barErrorWhenToHide has passed, the error text is cleared and its popup
                // hidden. Until then the colour switches between Red and DarkRed on each tick,
                // which makes the text blink.
                if (DateTime.Now > barErrorWhenToHide)
                {
                    barErrorText.Caption = "";
                    popupControlContainer1.HidePopup();
                }
                else
                {
                    barErrorText.Appearance.ForeColor = barErrorText.Appearance.ForeColor == System.Drawing.Color.DarkRed ?
                        System.Drawing.Color.Red :
                        System.Drawing.Color.DarkRed;
                }

            }

            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

        }

        private void deadlineTimer_Tick(object sender, EventArgs e)
        {
            // The GuiString is the dictionary key, so two deadlines with the same GuiString make
            // Add throw an ArgumentException. No deadlines resets the caption and its colour.
            var deadlines = new Dictionary<string, DateTime>();

            foreach (var d in this.GetCurrentDeadlines())
            {
                deadlines.Add(d.GuiString, d.TimeStampUtc);
            }

            if (deadlines.Any())
            {
                UpdateDeadlineWarnings(deadlines);
            }
            else
            {
                statusDeadline.Caption = Properties.Resources.PlannerForm_NextDeadline;
                statusDeadline.Appearance.ForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Both cache timers only trigger their cache when the data manager has created it; the
        /// online cache is triggered with no plant and false.
        /// </summary>
        private void onlineDataCacheTimer_Tick(object sender, EventArgs e)
        {
            if (DataManager.Instance.OnlineCache != null)
            {
                DataManager.Instance.OnlineCache.Trigger(null, false);
            }
        }

        private void priceDataCacheTimer_Tick(object sender, EventArgs e)
        {
            if (DataManager.Instance.PriceCache != null)
            {
                DataManager.Instance.PriceCache.Trigger(false);
            }
        }

        private void applicationUpdatesTimer_Tick(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        /// <summary>
        /// Shows the time left until the earliest deadline. Over 120 minutes shows rounded hours,
        /// e.g. 170 min gives "3". Over 60 shows "1 hour and" plus the minutes part, e.g. 95 min
        /// gives 35. Over 2 shows whole minutes, e.g. 45.5 gives 45. Over 1 shows one minute.
        /// Anything else, including a passed deadline, shows the few-seconds text.
        /// </summary>
        private void UpdateDeadlineWarnings(Dictionary<string, DateTime> deadlines)
        {
            var timeDiff = deadlines.OrderBy(p => p.Value).First().Value - DateTime.UtcNow;

            string tillUtc = "";

            if (timeDiff.TotalMinutes > 120.0)
            {
                tillUtc = (timeDiff).TotalHours.ToString("0") + " " + Properties.Resources.General_Hours;
            }
            else if (timeDiff.TotalMinutes > 60.0)
            {

                tillUtc = Properties.Resources.PlannerForm_1hourAnd + " " + timeDiff.Minutes.ToString() + " " + Properties.Resources.General_Minutes;
            }
            else if (timeDiff.TotalMinutes > 2.0)
            {

                tillUtc = timeDiff.Minutes.ToString() + " " + Properties.Resources.General_Minutes;
            }
            else if (timeDiff.TotalMinutes > 1.0)
            {
                tillUtc = Properties.Resources.PlannerForm_1Minute;
            }
            else
            {
                tillUtc = Properties.Resources.PlannerForm_FewSeconds;
            }

            // The caption names the earliest deadline by its key, sorted again on the same values
            // as timeDiff.
            statusDeadline.Caption = Properties.Resources.PlannerForm_NextDeadlineIn + " " + tillUtc + " (" + deadlines.OrderBy(p => p.Value).First().Key + ")";

            var tip = new StringBuilder();
            foreach (var keyVal in deadlines)
            {
                tip.Append(keyVal.Key + ":");
                // Pads each key and its colon with spaces to 39 characters so the local dates line
                // up. E.g. a 4-letter key gets 34 spaces. Keys of 38 or more characters get no
                // padding.
                for (int i = keyVal.Key.Length + 1; i < 39; i++)
                {
                    tip.Append(" ");
                }
                tip.Append(keyVal.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm") + "\n");
            }

            ((DevExpress.Utils.ToolTipItem)statusDeadline.SuperTip.Items[1]).Text
                = tip.ToString();
            ((DevExpress.Utils.ToolTipItem)statusDeadline.SuperTip.Items[1]).Font = new Font("Lucida Console", 9);

            // Within 10 minutes of the earliest deadline the caption colour switches on each timer
            // tick, making it blink; otherwise the default colour is restored.
            if (timeDiff.TotalMinutes < 10.0)
            {
                statusDeadline.Appearance.ForeColor = statusDeadline.Appearance.ForeColor == Color.DarkRed ?
                    Color.Red :
                    Color.DarkRed;
            }
            else
            {
                statusDeadline.Appearance.ForeColor = Color.Empty;
            }
        }
    }
}
