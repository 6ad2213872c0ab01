/*
 * Handles the main planner form's ribbon and menu commands, and also holds its update check and
 * availability refresh helpers. Most handlers build a new XtraForm, dock a single user control in
 * it to fill it, and show it either modeless with Show or modal with ShowDialog. The other
 * handlers reload the current plan, the price and online caches, or the ALVAVEL availability, then
 * redraw the plant view. They share state through MainPlantControl, GUIHelper.CurrentPowerplant
 * and the DataManager.Instance and PbasServerDao.Instance singletons. CheckForUpdates uses
 * ClickOnce deployment to compare the installed version with the published manifest.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.BidApi.Dto;
using Brivero.Chp.BidUtils;
using Brivero.LogApi.Dtos;
using Brivero.OnlineDataApi.Dto;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.GUI;
using Brivero.Planner.GUI.Forms;
using Brivero.Planner.GUI.Help;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.GUI.UserControls.ALVAVEL;
using Brivero.Planner.GUI.UserControls.Reports;
using Brivero.Planner.GUI.UserControls.WELNOLIA;
using Brivero.Planner.PBASServer;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Linq;
using System.Windows.Forms;
using Brivero.Planner.Properties;
using Brivero.Planner.GUI.Dialogs;
using Environment = System.Environment;

namespace Brivero.Planner
{
  /// <summary>
  /// This is the PBASPlanner Main form.
  /// </summary>
  public partial class PBASPlannerForm : XtraForm
  {
    #region private
    /// <summary>
    /// Checks the ClickOnce update location for a newer version and offers to install it and
    /// restart. The guards skip the check when the app was not network deployed, while the prompt
    /// from an earlier call is still open, or after the user has declined once.
    /// </summary>
    private void CheckForUpdates()
    {
      // Once the user declines, suppressUpdateDialog stays true and this method never clears it,
      // so there are no further prompts in this process.
      if (ApplicationDeployment.IsNetworkDeployed && !isDialogOpen && !suppressUpdateDialog)
      {
        ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
        Uri uri = ApplicationDeployment.CurrentDeployment.UpdateLocation;

        try
        {
          WebClient client = new WebClient();
          // The update location holds the deployment manifest XML, and the version is read from
          // its first assemblyIdentity element in the asm.v1 namespace. If that element or
          // attribute is missing, First or Value throws, and the outer catch only logs it.
          string x = client.DownloadString(uri);
          XDocument doc = XDocument.Parse(x);
          XNamespace ns = "urn:schemas-microsoft-com:asm.v1";

          var newVersion = new Version(doc.Descendants(ns + "assemblyIdentity")
            .First()
            .Attribute("version")
            .Value);

          if (newVersion > ApplicationDeployment.CurrentDeployment.CurrentVersion)
          {
            Boolean isAccepted = true;
            // isDialogOpen is set while the prompt is showing, so a call that arrives during it is
            // rejected by the guard and cannot open a second prompt.
            isDialogOpen = true;
            DialogResult x1 = MessageBox.Show(Resources.PlannerForm_MSG_Update1, 
              Resources.PlannerForm_MSG_Update1Title, 
              MessageBoxButtons.OKCancel);
            isDialogOpen = false;
            if (DialogResult.OK != x1)
            {
              isAccepted = false;
              suppressUpdateDialog = true;
            }
            if (isAccepted)
            {
              try
              {
                // Update downloads and installs synchronously, and Restart then relaunches the app
                // on the new version. Only download failures are shown to the user; any other
                // exception from Update reaches the outer catch and is logged as a warning.
                ad.Update();
                MessageBox.Show(Resources.PlannerForm_MSG_Update2);
                Application.Restart();
              }
              catch (DeploymentDownloadException ddx)
              {
                MessageBox.Show(Resources.PlannerForm_MSG_Update3 + ddx);
              }
            }
          }
        }
        catch (Exception pe)
        {
          DataManager.Instance.AddBriveroLog(pe, LogMessageTypes.Warning, GetType().FullName, MethodBase.GetCurrentMethod().Name);
        }
      }
    }

    private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
    {
      ShowAlert2(Resources.PlannerForm_TestMessageFromPBAS + " " + DateTime.Now.ToLongTimeString(), "BRIVERO Planner");
    }

    /// <summary>
    /// Opens group planning in a modeless window, so the main form stays usable.
    /// btnAlvavelGRoupPlanning opens the same control in a wider window with a different title.
    /// </summary>
    private void btnGroupPlanning_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new Size(800, 650);
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "BRIVERO Gruppeplanlægning";
      GroupPlanning control = new GroupPlanning();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      form.Show();
    }

    private void btnSolarDash_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Does nothing when no plant is open.
      if (MainPlantControl?.Plant != null)
      {
        SolarDashBoard SDB = new SolarDashBoard(MainPlantControl.Plant);
        SDB.Show(GUIHelper.PBASMain);
      }
    }

    private void btnRefrsh_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ReloadPlan(true);
    }

    /// <summary>
    /// Creates a new plan based on values from the server.
    /// </summary>
    public void ReloadPlan(bool forceReload)
    {
      if (MainPlantControl != null)
      {
        // Local changes are discarded before the reload, so unsaved edits are not carried into the
        // freshly loaded plan.
        MainPlantControl.Plant.Controller.LocalChanges.Clear();

        this.ShowLoading(Resources.PlannerForm_Loading);
        // The days currently shown decide which plan package is loaded. forceReload is passed
        // through, so the refresh button forces a reload while RefreshALVAVELAvailability does
        // not.
        MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, forceReload);
        // The online data cache is rebuilt for the same plant and the local time range the main
        // form shows, then prices are re-triggered so the redraw below uses fresh data.
        DataManager.Instance.OnlineCache.SetOnlineDataCache(MainPlantControl.Plant,
          GUIHelper.PBASMain.ShowFromLocal, GUIHelper.PBASMain.ShowToLocal);

        DataManager.Instance.PriceCache.Trigger(true);

        MainPlantControl.RefreshVisual(MainPlantControl.Plant, false);

        foreach (var pu in GUIHelper.CurrentPowerplant.Units) //Priser der allerede er hentet for ALVAVEL skal genindlæses
        {
          pu.MarginalPriceForHour(DateTime.Now);
        }
        // Runs after the per-unit price lookups above, so the marginals are pulled from the server
        // once the unit prices have been reloaded.
        MainPlantControl.Plant.RefreshPowerunitMarginalsFromPbas();
      }
    }

    /// <summary>
    /// Opens the ALVAVEL gas planning form with gas usage data.
    /// </summary>
    private void btnALVAVELGas_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The wait cursor only covers building the form and control. It is reset before Show, so it
      // is not held while the window is open.
      Cursor = Cursors.WaitCursor;
      XtraForm form = new XtraForm();
      form.Size = new Size(800, 650);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "ALVAVEL Gasestimat";
      GasUsageList control = new GasUsageList();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      Cursor = Cursors.Default;
      form.Show();
    }

    private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new System.Drawing.Size(800, 650);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      form.Icon = this.Icon;
      form.Text = "ALVAVEL Kippriser";
      form.AllowTransparency = true;
      form.Opacity = 55;
      ALVAVELMarginalPrices control = new ALVAVELMarginalPrices();
      form.Controls.Add(control);

      control.Dock = DockStyle.Fill;
      // ShowDialog makes this window modal, so the main form is blocked until it is closed.
      form.ShowDialog();
    }

    private void barButtonItem12_ItemClick_1(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new System.Drawing.Size(800, 650);
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "ALVAVEL Rådighedsoversigt";
      TurbineAvailability control = new TurbineAvailability();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      form.ShowDialog();
    }

    private void btnReloadPrices_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Triggers the same price cache reload that ReloadPlan does, but leaves the plan itself
      // alone.
      DataManager.Instance.PriceCache.Trigger(true);
    }

    private void btnAlvavelGRoupPlanning_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new Size(1100, 650);
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "ALVAVEL Gruppeplanlægning";
      GroupPlanning control = new GroupPlanning();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      form.Show();
    }

    private void btnAutomatizationSettings_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.AutoSize = true;
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = Resources.AlvavelGrpPlanning_Text;
      // Needs an open plant. With none, or when the server returns no generator rows for this user
      // and plant, the user sees a message and no form is shown.
      if (GUIHelper.CurrentPowerplant != null)
      {
        EONautomatizationSettings control = new EONautomatizationSettings();
        List<EONFNRGeneratorHelper> eonfnrGeneratorData = PbasServerDao.Instance.GetEonfnrGeneratorData(DataManager.Instance.User, GUIHelper.CurrentPowerplant.PowerplantId).ToList();
        if (eonfnrGeneratorData.Any())
        {
          // Hours arrive in UTC and are converted in place to local time before binding.
          // DateTime.ToLocalTime treats an Unspecified kind as UTC as well.
          eonfnrGeneratorData.ForEach(x => { x.HourUtc = x.HourUtc.ToLocalTime(); });
          control.FNRSource = eonfnrGeneratorData.ToList();
          form.Controls.Add(control);
          control.Dock = DockStyle.Fill;
          form.Show();
        }
        else
        {
          MessageBox.Show(Resources.PlannerForm_MSG_AutoSettings1);
        }
      }
      else
      {
        MessageBox.Show(Resources.PlannerForm_MSG_AutoSettings2);
      }
    }

    private void btnALVAVELPortfolioGasNomination_ItemClick(object sender, ItemClickEventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      XtraForm form = new XtraForm();
      form.Size = new Size(1300, 900);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = Resources.PortfolioGasNomination_Caption;
      PortfolioGasNomination control = new PortfolioGasNomination();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      Cursor = Cursors.Default;
      form.Show();
    }

    private void btnALVAVELGasNominationSettings_ItemClick(object sender, ItemClickEventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      Form form = GetGasNominationSettingsForm();
      Cursor = Cursors.Default;
      form.Show();
    }

    /// <summary>
    /// Builds the gas nomination settings window but does not show it; the caller must call Show or
    /// ShowDialog. The control gets a reference to its host form.
    /// </summary>
    public XtraForm GetGasNominationSettingsForm()
    {
      XtraForm form = new XtraForm();
      form.Size = new Size(750, 800);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = Resources.GasNominationSettings_Caption;

      Planner.GUI.UserControls.ALVAVEL.GasNominationSettings control = new Planner.GUI.UserControls.ALVAVEL.GasNominationSettings(form);
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      // Routes the host form's closing event to the control, so the control can act when the
      // window is closed.
      form.FormClosing += control.FormClosing;
      return form;
    }

    private void btnRefreshOnline_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Re-triggers the online cache for every loaded plant, not just the one on screen.
      DataManager.Instance.OnlineCache.Trigger(DataManager.Instance.LoadedPlants, true);
    }

    private void btnReloadPlant_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (MainPlantControl != null)
        {
          // The plant is removed from LoadedPlants before OpenPlant loads it again, so the list
          // does not hold a stale copy. If OpenPlant throws, the plant has already been removed
          // and is not re-added here.
          DataManager.Instance.LoadedPlants.Remove(MainPlantControl.Plant);
          Site openedPlant = DataManager.Instance.OpenPlant(MainPlantControl.Plant.Id);
          // Reuses the normal plant selection path with the newly opened site, so the view is
          // rebuilt the same way as for a user selection.
          Selector_PlantSelected(this, openedPlant, true);
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
        string messageCaptionError = Resources.IntradayConfig_MSG_CaptionError;
        string messageTextCouldNotOpenPlant = Resources.PlantSelector_ErrorOpeningPlant;
        MessageBox.Show(messageTextCouldNotOpenPlant, messageCaptionError, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
    {
      DataManager.Instance.ForceALVAVEL = true;
    }

    /// <summary>
    /// Shows a notification in PBAS status bar
    /// </summary>
    public void ShowStatusbarNotification(string pText, int pDuration, Point pLocation)
    {
      // Only records the caption and the hide time. For example, pDuration 5 gives a hide time
      // five seconds from now, which other code in the form compares against barErrorWhenToHide.
      // pLocation is not used here.
      barErrorText.Caption = pText;
      barErrorWhenToHide = DateTime.Now.AddSeconds(pDuration);
    }

    private void btnAlvavelFNR_ItemClick(object sender, ItemClickEventArgs e)
    {
      var form = new XtraForm();
      form.Size = new Size(1100, 650);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.Icon = this.Icon;
      form.AllowTransparency = true;
      form.Opacity = 55;
      form.Text = "ALVAVEL FNR budgivning";
      var bidWizard = new FNRBidWizard();
      form.Controls.Add(bidWizard);
      bidWizard.Dock = DockStyle.Fill;
      form.Show();
    }

    private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new Size(1200, 800);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "ALVAVEL Rådighedsoversigt";
      // Collects the PowerplantId of each loaded plant so the availability control covers the
      // whole loaded set, not just the current plant.
      var powerPlantIds = new List<int>();
      foreach (Site plant in Brivero.Planner.DataAndControllers.DataManager.Instance.LoadedPlants)
      {
        powerPlantIds.Add(plant.PowerplantId);
      }

      // The control gets the user's id, login and password to make its own server calls.
      var control = new ALVAVELTurbineAvailabilityControl(DataManager.Instance.User.BrugerID, powerPlantIds, DataManager.Instance.User.LoginID, DataManager.Instance.User.Password);
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;

      // When the availability dialog is closed with Cancel, ALVAVEL availability is fetched again so
      // that the plan reflects any changes made in it.
      var resultat = form.ShowDialog();
      if (resultat == DialogResult.Cancel)
      {
        RefreshALVAVELAvailability();
      }
    }
    #endregion

    private void btnUpdateAlvavelAvailability_ItemClick(object sender, ItemClickEventArgs e)
    {
      RefreshALVAVELAvailability();
    }

    private void btnBidPattern_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Prefers the plant in the main view and falls back to the first loaded plant. When no plant
      // is loaded at all, nothing is shown.
      Site plant = DataManager.Instance.LoadedPlants.FirstOrDefault();
      if (MainPlantControl?.Plant != null)
      {
        plant = MainPlantControl.Plant;
      }
      if (plant != null)
      {
        ShowMetaDialog(4, plant);
      }
    }

    private void btnDataBrowser_ItemClick(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new System.Drawing.Size(900, 650);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      form.Icon = this.Icon;
      form.AllowTransparency = true;
      form.Opacity = 55;
      form.Text = "Data Browser";
      DataBrowser control = new DataBrowser(GUIHelper.CurrentPowerplant);
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      form.Show();
    }

    private void btnSKVGas_ItemClick(object sender, ItemClickEventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      XtraForm form = new XtraForm();
      form.Size = new System.Drawing.Size(1339, 611);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = FormBorderStyle.Sizable;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      // The title and control both read GUIHelper.CurrentPowerplant directly, with no null check
      // in this handler.
      form.Text = GUIHelper.CurrentPowerplant.Name + " " + Resources.PlannerForm_Gasestimate;
      var control = new GasNominationControl(GUIHelper.CurrentPowerplant);
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      Cursor = Cursors.Default;
      form.Show();
    }

    /// <summary>
    /// Runs just before the intraday editor opens, so the embedded config always shows the current
    /// plant. Units are bound before the data is rebound, and with no plant the config keeps its
    /// previous binding.
    /// </summary>
    private void barEditItem2_ShowingEditor(object sender, ItemCancelEventArgs e)
    {
      if (GUIHelper.CurrentPowerplant != null)
      {
        intradayConfig2.Powerplant = GUIHelper.CurrentPowerplant;
        intradayConfig2.BindPowerunits();
        intradayConfig2.RebindData();
      }
    }

    private void barBtnHelp_ItemClick(object sender, ItemClickEventArgs e)
    {
      HelpMain dialog = new HelpMain(false);
      dialog.Show(this);
    }

    /// <summary> 
    /// Rapportering 
    /// </summary>
    private void BtnReports_ItemClick_1(object sender, ItemClickEventArgs e)
    {
      XtraForm form = new XtraForm();
      form.Size = new System.Drawing.Size(615, 210);
      form.MinimizeBox = true;
      form.MaximizeBox = true;
      form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      form.Icon = this.Icon;
      form.AllowTransparency = true;
      form.Opacity = 55;
      form.Text = "Rapporter";

      Reports control = new Reports();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      form.Show();
    }

    private void btnHowTo_ItemClick(object sender, ItemClickEventArgs e)
    {
      HelpMain dialog = new HelpMain(true);
      dialog.Show(this);
    }

    private void barBtnContact_ItemClick_1(object sender, ItemClickEventArgs e)
    {
      Contact dialog = new Contact();
      dialog.Show(this);
    }


    private void btnIntradayReport_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Shown modally, so the main form waits until the report is closed.
      var dialog = new IntradayReport(GUIHelper.CurrentPowerplant);
      dialog.ShowDialog();
    }

    private void btnBalanceMonitor_ItemClick(object sender, ItemClickEventArgs e)
    {
      var cp = GUIHelper.CurrentPowerplant;
      if (cp != null)
      {
        // Modeless, and only when a plant is current.
        var dialog = new BalanceMonitor(cp);
        dialog.Show();
      }
    }

    private void btnFRRAvailability_ItemClick(object sender, ItemClickEventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      XtraForm form = new XtraForm();

      // AutoSize with FixedSingle lets the window size itself to the control, and the user cannot
      // resize it.
      form.AutoSize = true;
      form.MinimizeBox = true;
      form.MaximizeBox = false;
      form.FormBorderStyle = FormBorderStyle.FixedSingle;
      form.StartPosition = FormStartPosition.CenterParent;
      form.AllowTransparency = true;
      form.Icon = this.Icon;
      form.Opacity = 55;
      form.Text = "FRR indmelding";
      FrrAvailability control = new FrrAvailability();
      form.Controls.Add(control);
      control.Dock = DockStyle.Fill;
      Cursor = Cursors.Default;
      form.Show();
    }

    /// <summary>
    /// Update ALVAVEL powerunit availability
    /// </summary>
    private void RefreshALVAVELAvailability()
    {
      try
      {
        // The window runs from yesterday to four days ahead. For example, on the 10th it requests
        // from the 9th to the 14th.
        var data = PbasServerDao.Instance.GetAlvavelAvailability(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(4));
        // The dictionary is cleared before it is refilled. If the fill throws partway through, it
        // is left partly filled until the next successful refresh.
        DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Clear();
        foreach (int ppid in data.Select(p => p.PowerUnitID).Distinct())
        {
          // Each unit maps its local hour to its row. A duplicate hour for one unit makes
          // ToDictionary throw, and a null HourLocal throws on Value; both end in the catch below.
          DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Add(ppid, data.Where(p => p.PowerUnitID == ppid).ToDictionary(p => p.HourLocal.Value, p => p));
        }

        if (MainPlantControl != null)
        {
          // The visual and both schedulers are refreshed before the plan package is reloaded
          // without forcing it. The update and rebind events are raised last, so listeners see the
          // reloaded plan.
          this.ShowLoading(Resources.PlannerForm_Loading);

          MainPlantControl.RefreshVisual(MainPlantControl.Plant, false);
          MainPlantControl.SpotPlanner.RefreshSchedulerData();
          MainPlantControl.HeatProductionPlanner.RefreshSchedulerData();
          MainPlantControl.Plant.Controller.ReloadPlanPackage(MainPlantControl.GetDays(), false, false);
          EventPusher.TriggerPlanUpdated(this, MainPlantControl.Plant, false, true);
          EventPusher.TriggerRebind(MainPlantControl.Plant);
        }
      }
      catch (Exception e)
      {
        DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Set active/disabled of menus relying on plant chosen
    /// </summary>
    private void EnableDisablePlantMenus()
    {
      if (MainPlantControl != null && MainPlantControl.Plant != null)
      {
        btnSettings.Enabled = true;
        btnAlvavel.Enabled = true;
        btnGroupPlanning.Enabled = true;
        btnExtra.Enabled = true;
        btnOnlineData.Enabled = true;
      }
      else
      {
        btnSettings.Enabled = false;
        btnAlvavel.Enabled = false;
        btnGroupPlanning.Enabled = false;
        btnExtra.Enabled = true;
        btnOnlineData.Enabled = true;
      }
    }
  }
}
