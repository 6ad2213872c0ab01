/*
 * Runs the login dialog and, after a successful login, decides which main window to prepare. The
 * constructor sets the Danish culture, shows a DPI warning and the deployed version, and restores
 * the last user name and language. The login button saves the settings and starts a
 * BackgroundWorker that calls DataManager.Login. Its completion handler picks a mode, shown by
 * ModeSelector to some user groups. Balance-only mode loads plants at once and builds a
 * BalanceMonitor. Other modes start a second worker to load plants, build PBASPlannerForm, and
 * close with OK once loading succeeds. Both workers report their text through labelStatus, and
 * both read _language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel.Security;
using System.Threading;
using System.Windows.Forms;
using CHPUtils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.GUI.Forms;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    public sealed partial class SplashScreen : XtraForm
    {
        /// <summary>
        /// Culture name for the radio selection. The workers copy it into Resources.Culture, and
        /// PBASPlannerForm is built with it.
        /// </summary>
        private string _language = "da-DK";
        /// <summary>
        /// Built by LoginWorker_RunWorkerCompleted for every mode except BalanceOnly. It is null
        /// until then.
        /// </summary>
        public PBASPlannerForm mainForm;
        /// <summary>
        /// Set only in BalanceOnly mode: directly when exactly one plant is loaded, or by the site
        /// selector when there are several.
        /// </summary>
        public BalanceMonitor balanceForm;

        /// <summary>
        /// Starts from IsALVAVEL after login, is replaced by the ModeSelector choice for groups 1,
        /// 2 and 11, and then picks which loading path runs.
        /// </summary>
        public PBASPlannerMode mode;

        public SplashScreen()
        {
            // Reduces flicker when the status label and the semi-transparent panel are repainted.
            DoubleBuffered = true;

            // The thread culture is set before InitializeComponent and ChangeLanguage so the first
            // resource lookups use Danish until a saved language is restored below.
            var language = "da-DK";
            Thread.CurrentThread.CurrentCulture = new CultureInfo(language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

            InitializeComponent();

            // Used only to read the screen DPI for the warning check.
            var g = CreateGraphics();

            // 96 DPI is 100% scaling. For example, 120 DPI (125%) shows the warning, because the
            // fixed pixel layout may not fit at that scale.
            if (g.DpiX > 96)
            {
                labelDPIwarning.Visible = true;
            }

            // Fills every localized label from Resources in the thread culture set above.
            ChangeLanguage(language);

            // Alpha 140 of 255 darkens the tiled background behind the login fields. labelStatus
            // uses the same value.
            layoutLogin.BackColor = Color.FromArgb(140, Color.Black);
            // Stays Cancel unless a login completes in balance-only mode or plant loading
            // finishes without error.
            DialogResult = DialogResult.Cancel;

            // The assembly version is the fallback. A ClickOnce deployment replaces it with the
            // published version, and any failure there keeps the assembly version.
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    version = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                }
            }
            catch
            {
                // ignored
            }

            // Only three parts are shown. For example, 1.4.1.10000 becomes "Version 1.4.1".
            labelVersion.Text = @"Version " + version.Major + "." + version.Minor + "." + version.Build;

            try
            {
                // Each lookup can throw if a setting is missing or of another type, and the catch
                // then skips the rest. Setting SelectedIndex raises SelectedIndexChanged, which
                // applies the saved language through ChangeLanguage.
                txtUser.Text = Settings.Default["LastUser"].ToString();
                txtPassword.Text = Settings.Default["LastPassword"].ToString();
                radioLanguage.SelectedIndex = (int)Settings.Default["LastLanguage"];
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Expects the user name at index 0 and the password at index 1. The worker runs Login off
        /// the UI thread, and its completed and progress events update this form.
        /// </summary>
        private void DoLogin(IList<string> pArguments)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += LoginWorker_DoWork;
            worker.RunWorkerCompleted += LoginWorker_RunWorkerCompleted;
            worker.ProgressChanged += ProgressChanged;
            worker.RunWorkerAsync(pArguments);
        }

        /// <summary>
        /// The plant IDs are computed here, before the worker starts. The worker then only receives
        /// the finished list.
        /// </summary>
        private void DoLoadPlants(PBASPlannerMode pMode, int? pPowerPlantIDToEmulate = null)
        {
            // The result depends on the emulated ID and on the DataManager role flags that the
            // login completion may have just changed.
            List<Guid> idsOfPlantsToLoad = GetIDsOfPlantsToLoad(pPowerPlantIDToEmulate);

            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += LoadPlantsWorker_DoWork;
            worker.RunWorkerCompleted += LoadPlantsWorker_RunWorkerCompleted;
            worker.ProgressChanged += ProgressChanged;
            worker.RunWorkerAsync(idsOfPlantsToLoad);
        }

        /// <summary>
        /// Forces an immediate repaint so the new text appears even while the UI thread is busy in
        /// the completion handlers.
        /// </summary>
        private void SetStatus(string status)
        {

            labelStatus.Text = status;
            labelStatus.Invalidate();
            labelStatus.Update();
            labelStatus.Refresh();
        }

        /// <summary>
        /// The log text names the Windows account, while UserName holds the planner login ID. The
        /// time stamp is in UTC.
        /// </summary>
        private static void LogUserLogin()
        {
            string winUser = WindowsIdentity.GetCurrent().Name;
            DataAndControllers.DataManager.Instance.InsertUserActionLog(new T_Log
            {
                Text = "[" + winUser + "] logged in",
                UserName = DataAndControllers.DataManager.Instance.User.LoginID,
                TimeStamp_UTC = DateTime.UtcNow
            });
        }

        /// <summary>
        /// Returns the PumaId of each chosen AvailablePlantsV1 entry, in their original order. Only
        /// the first matching branch applies.
        /// </summary>
        private static List<Guid> GetIDsOfPlantsToLoad(int? pPowerPlantIDToEmulate)
        {
            List<Guid> idsOfPlantsToLoad;
            DataAndControllers.DataManager dm = DataAndControllers.DataManager.Instance;

            // An emulated plant ID overrides the ALVAVEL and production-controller filters. An ID with
            // no match yields an empty list.
            if (pPowerPlantIDToEmulate != null)
            {
                idsOfPlantsToLoad = dm.AvailablePlantsV1
                     .Where(p => p.PowerPlantId ==  pPowerPlantIDToEmulate)
                     .Select(p => p.PumaId).ToList();
            }
            else
                if (DataAndControllers.DataManager.Instance.IsALVAVEL)
                {
                    // ALVAVEL users get plants whose name starts with "alvavel", compared
                    // case-insensitively via ToLower.
                    idsOfPlantsToLoad = dm.AvailablePlantsV1
                     .Where(p => p.Name.ToLower().StartsWith("alvavel"))
                     .Select(p => p.PumaId).ToList();
                }
                else if (DataAndControllers.DataManager.Instance.IsProductionController)
                {

                    // Production controllers get only plants with BriveroPlanning set. Users with
                    // no role flag get every available plant.
                    idsOfPlantsToLoad = dm.AvailablePlantsV1
                        .Where(p => p.BriveroPlanning)
                        .Select(p => p.PumaId).ToList();
                }
                else
                {
                    idsOfPlantsToLoad = dm.AvailablePlantsV1.Select(p => p.PumaId).ToList();
                }
            return idsOfPlantsToLoad;
        }

        /// <summary>
        /// Reads each text from Resources. With Resources.Culture unset, the lookup follows the
        /// thread's CurrentUICulture, so call this after the culture changes.
        /// </summary>
        private void Localization()
        {
            lblTitle.Text = Resources.SplashScreen_Titel;
            lblUsername.Text = Resources.SplashScreen_User;
            lblPassword.Text = Resources.SplashScreen_Passwort;
            BtnLogin.Text = Resources.SplashScreen_Ok;
            BtnCancel.Text = Resources.SplashScreen_Cancel;
            lblBriveroCopyright.Text = Resources.PBASCopyright;
            labelDPIwarning.Text = Resources.SplashScreen_DPWarning;
        }

        /// <summary>
        /// Sets both cultures on the UI thread, so later number and date formatting on this thread
        /// follows the selected language too.
        /// </summary>
        private void ChangeLanguage(string lang)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);

            Localization();

            var version = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    version = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                }
            }
            catch
            {
                // ignored
            }
        }

        private void ShowSiteSelector(IList<Site> sites)
        {
            // A small modal chooser owned by this dialog. The combo box cannot be typed in, so
            // only listed site names can be chosen.
            XtraForm selectorForm = new XtraForm { Text = Resources.OpenPlant_ChoosePlant, Height = 80, Width = 200, ShowIcon = false, Owner = this, FormBorderStyle = FormBorderStyle.FixedDialog };
            ComboBoxEdit selector = new ComboBoxEdit() { Dock = DockStyle.Fill };
            selector.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Names are added in the same order as sites, so the selected index maps straight back
            // to a Site. At least one site is needed because Items[0] is preselected.
            selector.Properties.Items.AddRange(sites.Select(x => x.Name).ToList());
            selector.SelectedItem = selector.Properties.Items[0];
            selectorForm.Controls.Add(selector);

            BaseButton button = new BaseButton() { Text = Resources.PlannerForm_OpenNewPlant, Dock = DockStyle.Bottom };
            button.Click += (a, b) =>
            {
                // Disabling the chooser blocks a second click while BalanceMonitor is being
                // created.
                selectorForm.Enabled = false;

                var idx = selector.SelectedIndex;
                var chosenSite = sites.ToArray()[idx];

                balanceForm = new BalanceMonitor(chosenSite);
                balanceForm.Show();
                // Mono ignores Close on a disabled form.
                selectorForm.Enabled = true;
                selectorForm.Close();
            };

            selectorForm.Controls.Add(button);
            selectorForm.AcceptButton = button;
            // Blocks until the chooser closes. The caller then sets DialogResult to OK even if the
            // chooser was closed without a choice.
            selectorForm.ShowDialog(this);
        }

        private void LoginWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The argument list comes from BtnLogin_Click as user name,
            // then password.
            var worker = (BackgroundWorker)sender;
            var bgArgs = (IList<string>)e.Argument;

            string user = bgArgs[0];
            string pwd = bgArgs[1];

            try
            {
                // Resource lookups on this thread would otherwise use the worker thread's own
                // culture rather than the one the user selected.
                Resources.Culture = new CultureInfo(_language);
                worker.ReportProgress(10, Resources.SplashScreen_LoggingIn);
                // Only the exact string "OK" counts as success. Any other text goes to the
                // completion handler as the failure message.
                string loginOK = DataAndControllers.DataManager.Instance.Login(user, pwd);

                if (loginOK == "OK")
                {
                    worker.ReportProgress(20, Resources.SplashScreen_LoginOKRetrievingUserData);
                    DataAndControllers.DataManager.Instance.LoadUserPlants();
                    worker.ReportProgress(40, Resources.SplashScreen_LoginOKRetrievingPlantData);
                }
                else
                {
                    // The fixed text stays in the status label, and the completion handler still
                    // shows its own message box.
                    worker.ReportProgress(100, "Fejl - problemer i kommunikation med PBAS server");
                }

                e.Result = loginOK;
            }
            catch (Exception ex)
            {
                // Connection and message-security failures become a cancelled run with the error
                // text in the status label. Any other exception is rethrown and reaches the
                // completion handler as e.Error.
                if (ex is CustomExceptions.NoConnectionException ||
                    ex is MessageSecurityException)
                {
                    // The completion handler returns early on a cancelled run, because reading
                    // Result from a cancelled run throws.
                    e.Cancel = true;
                    e.Result = "";
                    worker.ReportProgress(100, ex.InnerException?.Message ?? ex.Message);
                }
                else
                {
                    throw;
                }
            }
        }

        private void LoginWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (e.Cancelled)
                {
                    return;
                }


                // Cancelled runs (no connection or message-security failure) return here before
                // e.Result is read; the status label already shows the error text reported from
                // the worker. A run that ended in an error has no result and fails below.
                if (e.Error == null && e.Result.ToString() == "OK")
                {
                    LogUserLogin();
                    mode = DataAndControllers.DataManager.Instance.IsALVAVEL ? PBASPlannerMode.ALVAVEL : PBASPlannerMode.Default;

                    int? powerPlantIDToEmulate = null;
                    // Only user groups 1, 2 and 11 get the mode selector and may emulate a plant;
                    // everyone else keeps the mode derived from IsALVAVEL.
                    if (DataAndControllers.DataManager.Instance.User.BrugergrpID == 1 ||
                        DataAndControllers.DataManager.Instance.User.BrugergrpID == 2 ||
                        DataAndControllers.DataManager.Instance.User.BrugergrpID == 11)
                    {
                        // The dialog's return value is not checked. Mode and PowerPlantID are read
                        // however it was closed.
                        using (var ms = new ModeSelector(DataAndControllers.DataManager.Instance.User))
                        {
                            ms.ShowDialog(this);
                            mode = ms.Mode;
                            powerPlantIDToEmulate = ms.PowerPlantID;
                        }
                    }

                    // ALVAVEL handling also applies when the user is ALVAVEL but the mode selector
                    // returned another mode; ForceALVAVEL is only set when the user is not ALVAVEL
                    // already.
                    if (mode == PBASPlannerMode.ALVAVEL || DataAndControllers.DataManager.Instance.IsALVAVEL)
                    {
                        if (!DataAndControllers.DataManager.Instance.IsALVAVEL)
                        {
                            DataAndControllers.DataManager.Instance.ForceALVAVEL = true;
                        }

                        // Runs on both ALVAVEL paths, whether the user is ALVAVEL or it was
                        // forced.
                        DataAndControllers.DataManager.Instance.PriceCache.Trigger(true);
                    }
                    else if (mode == PBASPlannerMode.ProductionController)
                    {
                        // Clears a forced ALVAVEL flag so the two role overrides are not both
                        // active. IsProductionController is read later when the main form is
                        // initialised.
                        DataAndControllers.DataManager.Instance.ForceALVAVEL = false;
                        DataAndControllers.DataManager.Instance.ForceProductionController = true;
                    }
                    else if (mode == PBASPlannerMode.BalanceOnly)
                    {
                        // This branch loads plants synchronously on the UI thread and never starts
                        // the plant-loading worker.
                        var user = DataAndControllers.DataManager.Instance.User;
                        // Groups 1 and 7 trigger LoadPlants with an empty ID list (all plants) before
                        // LoadedPlants is read; other users load their own plants.
                        if (user.BrugergrpID == 1 || user.BrugergrpID == 7)
                        {
                            DataAndControllers.DataManager.Instance.LoadPlants(new List<Guid>());
                        }
                        else
                        {
                            DataAndControllers.DataManager.Instance.LoadPlants(GetIDsOfPlantsToLoad(powerPlantIDToEmulate));
                        }

                        var plants = DataAndControllers.DataManager.Instance.LoadedPlants;

                        // With several loaded plants the user picks a site in a modal dialog. With
                        // none, the login is reported as failed and the dialog stays open.
                        if (plants.Count > 1)
                        {
                            ShowSiteSelector(plants);
                        }
                        else if (plants.Count == 1)
                        {
                            balanceForm = new BalanceMonitor(plants.First());
                        }
                        else
                        {
                            XtraMessageBox.Show(LookAndFeel, this, Resources.SplashScreen_LoginFailed);
                            return;
                        }

                        // Setting DialogResult closes the form when it was opened with ShowDialog.
                        DialogResult = DialogResult.OK;
                    }

                    // The ALVAVEL and ProductionController branches above also fall through to
                    // here.
                    if (mode != PBASPlannerMode.BalanceOnly)
                    {
                        // Plant loading starts in the background while the main form is built
                        // here. The worker's completion later sets OK and closes this dialog.
                        DoLoadPlants(mode, powerPlantIDToEmulate);
                        mainForm = new PBASPlannerForm(_language) { Mode = mode };
                        mainForm.InitMainForm(DataAndControllers.DataManager.Instance.IsProductionController);
                    }
                }
                else
                {
                    // This handler runs on the UI thread, so the culture is set again before the
                    // failure texts are read.
                    Resources.Culture = new CultureInfo(_language);

                    string msg;
                    // Server messages containing "wrong user" get the two-line localized text; any
                    // other non-OK result, or the worker's error message, is appended raw to the
                    // failure prefix.
                    if (e.Error == null && e.Result.ToString().Contains("wrong user", StringComparison.OrdinalIgnoreCase))
                    {
                        msg = Resources.SplashScreen_LoginFailed + "\n" + Resources.SplashScreen_LoginFailed2;
                    }
                    else
                    {
                        msg = Resources.SplashScreen_LoginFailed + (e.Error?.Message ?? e.Result);
                    }

                    // Focuses the password field so the user can retype it once the message box
                    // closes.
                    txtPassword.Focus();
                    XtraMessageBox.Show(LookAndFeel, this, msg);

                }
            }
            finally
            {
                // Runs on every outcome, including success, so the fields disabled by
                // BtnLogin_Click become usable again.
                BtnLogin.Enabled = true;
                txtPassword.Enabled = true;
                txtUser.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void LoadPlantsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Errors are not rethrown. They are logged and turned into a cancelled run, so the
            // completion handler sees Cancelled instead of Error.
            var worker = (BackgroundWorker)sender;
            try
            {
                Resources.Culture = new CultureInfo(_language);

                var plantsToLoad = (List<Guid>)e.Argument;
                // This is the only message from this worker. The percentage is ignored by
                // ProgressChanged, which shows only the text.
                worker.ReportProgress(80, Resources.SplashScreen_LoginOKStartingProgram);
                DataAndControllers.DataManager.Instance.LoadPlants(plantsToLoad);
            }
            catch (Exception ex)
            {
                e.Result = null;
                e.Cancel = true;
                DataAndControllers.DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// The catch ignores any exception from Close or the message box, and the cursor is reset
        /// either way.
        /// </summary>
        private void LoadPlantsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A load cancelled after an error (logged by the worker) is reported as a failed
                // login and the dialog stays open; otherwise it reports OK and closes.
                if (e.Cancelled)
                {
                    XtraMessageBox.Show(LookAndFeel, this, Resources.SplashScreen_LoginFailed);
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch
            {
                // ignored
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Both workers report a string as UserState. Percentage values such as 10, 40 or 80 are
        /// never shown.
        /// </summary>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            labelStatus.Visible = true;
            SetStatus(e.UserState.ToString());
        }

        /// <summary>
        /// The credentials are copied before the settings are saved. The fields then stay disabled
        /// until LoginWorker_RunWorkerCompleted re-enables them.
        /// </summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            var bgArgs = new List<string> { txtUser.Text, txtPassword.Text };

            Settings.Default["LastUser"] = txtUser.Text;
            Settings.Default["LastPassword"] = ""; // #35269: Do not store password
            Settings.Default["LastLanguage"] = radioLanguage.SelectedIndex;
            // The server setting is overwritten with a fixed address on every login attempt, so
            // any saved value is replaced before Login runs.
            Settings.Default.PBASServer = "http://www.planning-server.example";
            Settings.Default.Save();

            BtnLogin.Enabled = false;
            txtPassword.Enabled = false;
            txtUser.Enabled = false;
            DoLogin(bgArgs);
            // The wait cursor is set after the worker starts. The completion handlers reset it to
            // the default cursor.
            Cursor = Cursors.WaitCursor;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this dialog, so the caller never sees a dialog
            // result.
            Application.Exit();
        }

        /// <summary>
        /// Maps radio index 0 to Danish, 1 to German and 2 to British English. Any other index,
        /// including -1 with nothing selected, falls back to Swedish.
        /// </summary>
        private void RadioLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioLanguage.SelectedIndex == 0)
            {
                _language = "da-DK";
            }
            else if (radioLanguage.SelectedIndex == 1)
            {
                _language = "de-DE";
            }
            else if (radioLanguage.SelectedIndex == 2)
            {
                _language = "en-GB";
            }
            else
            {
                _language = "sv-SE";
            }

            ChangeLanguage(_language);
        }
    }
}
