/*
 * Main window of the planning application. The constructor picks a plant selector variant, sets
 * the thread culture from the `lang` argument, and loads initial data through the `DataManager`
 * singleton. It then builds the designer controls, opens a news tab, applies permission-based
 * enabling and visibility, and fills every menu caption from localized resources. `InitMainForm`
 * runs afterwards and is meant to be called once, since each call adds another set of handlers. It
 * wires form and application events, fills and styles the plant lookup grid, sets the default date
 * and day count, and subscribes to price reloads. `DayToShow` and `DaysToShow` hold the planning
 * day and the day count, and `ShowFromLocal` and `ShowToLocal` derive the displayed time window
 * from them.
 */
using DevExpress.LookAndFeel;
using Brivero.BidApi.Dto;
using Brivero.Pbas.CommonApi.Dto;
using NodaTime;
using Brimetra.MasterDataApi.DTOs;
using System.Globalization;
using Brivero.Pbas.CommonApi.Dto;

namespace Brivero.Planner {
  #region using

  using DataManager = Brivero.Planner.DataAndControllers.DataManager;
  using Timer = System.Windows.Forms.Timer;
  using UserControls = Brivero.Planner.GUI.UserControls;

  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using Brivero.Planner.Properties;
  using Brivero.Planner.PBASServer;
  using System.Reflection;
  using DevExpress.XtraBars;
  using DevExpress.XtraBars.Alerter;
  using DevExpress.XtraEditors.Controls;
  using System.Linq;
  using Brivero.Planner.GUI.UserControls;
  using DevExpress.XtraEditors.Repository;
  using Brivero.Planner.DataAndControllers.Model.DataModel;
  using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
  #endregion

  public partial class PBASPlannerForm : DevExpress.XtraEditors.XtraForm
  {
    #region fields

    /// <summary>
    /// Set to true in the constructor when the horizontal screen DPI is above the standard 96, so
    /// other code can adapt layout to scaled displays.
    /// </summary>
    public bool IsDpiMode;
    /// <summary>
    /// Still false when the constructor passes it to the selector, since nothing assigns it before
    /// that point.
    /// </summary>
    private bool _doneLoading;
    private bool _isAlertVisible;
    public bool InitialHotFix;
    private bool _autoOpenFirstPlant;
    DataAndControllers.Model.ApiModel.MasterData.Site _plant;

    /// <summary>
    /// Reports whether the shared online data cache of the `DataManager` singleton is still
    /// loading.
    /// </summary>
    public bool IsOnlineDataLoading => DataManager.Instance.OnlineCache.IsLoading;
    /// <summary>
    /// Returns false when no main control is set or it has no plant, so callers need no null checks
    /// before asking whether plant data is loading.
    /// </summary>
    public bool IsPbasDataLoading => MainPlantControl?.Plant != null && MainPlantControl.Plant.Controller.IsPbasDataLoading;

    /// <summary>
    /// Assigned once in the constructor, so the selector variant stays fixed for the life of the
    /// form.
    /// </summary>
    readonly PlantSelector _selector;
    UserControls.DragDropPlanner _planner;
    UserControls.DragDropPlanner _heatproduction;
    public bool PlantLoading;
    private bool isDialogOpen;
    private bool suppressUpdateDialog;

    private System.ComponentModel.IContainer components;
    public DevExpress.LookAndFeel.DefaultLookAndFeel SkinController;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarSubItem btnFiles;
    private DevExpress.XtraBars.BarButtonItem btnExit;
    private DevExpress.XtraBars.BarSubItem btnHelp;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarStaticItem statusDeadline;
    private DevExpress.XtraBars.BarButtonItem statusUser;
    private DevExpress.XtraBars.BarStaticItem statusBar;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem btnAbout;
    private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
    private DevExpress.XtraBars.BarSubItem btnSettings;
    private DevExpress.XtraBars.BarButtonItem btnMarginalPrice;
    private DevExpress.XtraBars.BarButtonItem btnMasterData;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem btnOptimizeSettings;
    private DevExpress.XtraBars.BarEditItem btnOpenPlant2;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit comboOpenPlant;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private DevExpress.XtraBars.BarEditItem barEditItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit radioDays;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarStaticItem barStaticItem2;
    private DevExpress.XtraBars.BarButtonItem barUpdatePlan;
    private DevExpress.XtraBars.BarButtonItem barUpdateOnline;
    private DevExpress.XtraBars.BarButtonItem barUpdatePrices;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraBars.BarLinkContainerItem btnUpdateData;
    private DevExpress.XtraBars.BarEditItem barDateEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEdit;
    private DevExpress.XtraBars.BarEditItem barNumberOfDays;
    private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup radioDays2;
    private DevExpress.XtraBars.BarButtonItem btnPBASLink;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    private DevExpress.XtraBars.BarEditItem barEditItem6;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit plantEdit;
    private DevExpress.XtraBars.BarButtonItem btnSave;
    private DevExpress.XtraBars.BarButtonItem btnOnlineData;
    private DevExpress.XtraBars.BarButtonItem barButtonItem8;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private Timer overallTimer;
    private Timer deadlineTimer;
    private Timer applicationUpdatesTimer;
    private Timer onlineDataCacheTimer;
    private Timer priceDataCacheTimer;
    private DevExpress.XtraBars.BarEditItem editPlantSelector;
    private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit editPlantSelectorCombo;
    private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
    private DevExpress.XtraBars.Alerter.AlertControl alertControl2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem9;
    private DevExpress.Utils.ImageCollection imageCollection32;
    private DevExpress.XtraBars.BarButtonItem btnGroupPlanning;
    private DevExpress.XtraBars.BarButtonItem btnSolarDash;
    private DevExpress.XtraBars.BarButtonItem btnSinke;
    private DevExpress.XtraBars.BarButtonItem barButtonItem10;
    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraBars.Docking.DockPanel dockPlantNavigator;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
    private DevExpress.XtraBars.BarButtonItem btnRefrsh;
    private DevExpress.XtraBars.BarButtonItem btnALVAVELGas;
    private DevExpress.XtraBars.BarSubItem btnAlvavel;
    private DevExpress.XtraBars.BarButtonItem btnALVAVELKip;
    private DevExpress.XtraBars.BarButtonItem barButtonItem12;
    private DevExpress.XtraBars.BarButtonItem btnReloadPrices;
    private DevExpress.XtraBars.BarButtonItem btnBidPattern;
    private DevExpress.XtraBars.BarButtonItem btnAlvavelGroup;
    private DevExpress.XtraBars.BarButtonItem btnRefreshOnline;
    private DevExpress.XtraBars.BarButtonItem btnReloadPlant;
    private DevExpress.XtraBars.BarButtonItem barButtonItem14;
    private DevExpress.XtraBars.BarStaticItem barErrorText;
    private DevExpress.XtraBars.BarButtonItem btnAlvavelFNR;
    private DevExpress.XtraBars.BarButtonItem barButtonItem15;
    private DevExpress.XtraBars.BarButtonItem btnUpdateAlvavelAvailability;
    private DevExpress.XtraBars.BarSubItem btnExtra;
    private DevExpress.XtraBars.BarButtonItem btnDataBrowser;
    private DevExpress.XtraBars.BarButtonItem btnGasNomination;
    private DevExpress.XtraBars.BarEditItem btnIntradaySettings;
    private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
    private UserControls.IntradayConfig intradayConfig2;
    private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
    private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
    private DevExpress.XtraBars.BarButtonItem barBtnHelp;
    private DevExpress.XtraBars.BarStaticItem statusLatestSpot;
    private DevExpress.XtraBars.BarButtonItem btnDoGrp3PlanningALVAVEL;
    private DevExpress.XtraBars.BarSubItem barReports;
    private DevExpress.XtraBars.BarButtonItem btnReports;
    private DevExpress.XtraBars.BarButtonItem btnHowTo;
    private DevExpress.XtraBars.BarButtonItem barBtnContact;
    private DevExpress.XtraBars.BarButtonItem btnIntradayReport;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem btnBalanceMonitor;
    private DevExpress.XtraBars.BarButtonItem btnAutomatizationSettings;
    private DevExpress.XtraBars.BarButtonItem btnALVAVELPortfolioGasNomination;
    private DevExpress.XtraBars.BarButtonItem btnALVAVELGasNominationSettings;
    private DevExpress.XtraBars.BarButtonItem btnFRRWizard;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager3;
    #endregion

    #region construction

    /// <summary>
    /// Takes a culture name such as "en-US" and applies it to the current thread before any
    /// localized caption is read.
    /// </summary>
    public PBASPlannerForm(string lang)
    {
      // Rejects null before anything else runs, because `CultureInfo` below needs a name; an
      // unknown name makes that constructor throw instead.
      if (lang == null) throw new ArgumentNullException(nameof(lang));


      // Double buffering paints the form off-screen first, which cuts flicker when the many bar
      // and docking controls redraw.
      DoubleBuffered = true;
      // The selector is built before InitializeComponent, so it depends only on DataManager state,
      // not on designer controls. The ALVAVEL variant is chosen once here and can't change for the
      // life of the form.
      _selector = DataManager.Instance.IsALVAVEL ? new UserControls.AlvavelPlantSelector() : new UserControls.PlantSelector();
      _selector.Init();
      // Passes `_doneLoading`, which is still false here, so the selector tree starts in its
      // not-yet-loaded state.
      _selector.EnableOrDisableTreeList(true, _doneLoading);

      // Both cultures are set before `InitializeComponent` and before the caption block below.
      // `Resources` lookups then resolve against this UI culture, and number and date formatting
      // follows `CurrentCulture`.
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);
      System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);


      // Initial data is loaded before the controls are built, because the constructor reads
      // AllowSavePlan, IsAdmin and IsALVAVEL from DataManager right after.
      DataManager.Instance.LoadInitialData();



      // Designer controls exist only after this call; every access to `btnSave`, `tabbedView1`,
      // `popupContainerControl1` and the other bar items must come after it.
      InitializeComponent();


      
      // `DpiX` is 96 at 100% display scaling. At 150% it is 144, which passes the test below and
      // sets `IsDpiMode`.
      var dpiy = CreateGraphics();
      if (dpiy.DpiX > 96)
      {
        IsDpiMode = true;
      }

      // The news control is added as a tabbed document in the document manager, so it opens as a
      // tab in the main area.
      NewsControl news = new NewsControl();
      var doc3 = tabbedView1.Controller.AddDocument(news);
      doc3.Caption = Resources.PlannerForm_News;
      tabbedView1.Controller.AddDocument(news).Caption = Resources.PlannerForm_News;

     
      // The save button starts enabled from the designer and is only turned off here when the
      // loaded user data forbids saving plans.
      if (!DataManager.Instance.AllowSavePlan)
      {
        btnSave.Enabled = false;
      }

      // Only administrators see this planning command. Every other user has it hidden with `Never`
      // rather than merely disabled.
      if (DataManager.Instance.IsAdmin)
      {
        btnDoGrp3PlanningALVAVEL.Visibility = BarItemVisibility.Always;
      }
      else
      {
        btnDoGrp3PlanningALVAVEL.Visibility = BarItemVisibility.Never;
      }




      // Runs after the permission-based settings above, so plant menu state is set while all
      // needed bar items already exist.
      EnableDisablePlantMenus();

      // The intraday configuration control is created in code and hosted inside
      // `popupContainerControl1`, rather than laid out by the designer.
      intradayConfig2 = new IntradayConfig();
      popupContainerControl1.Controls.Add(intradayConfig2);


      #region set texts



      // These assignments overwrite the designer texts with strings resolved under the culture set
      // above. A new bar item therefore needs its caption added here to appear localized.
      btnFiles.Caption = Resources.PlannerForm_Files;
      btnSettings.Caption = Resources.PlannerForm_Settings;
      btnHelp.Caption = Resources.PlannerForm_Help;
      btnExit.Caption = Resources.PlannerForm_Close;
      btnMasterData.Caption = Resources.PlannerForm_MasterData;
      btnMarginalPrice.Caption = Resources.PlannerForm_MarginalPriceCalculation;
      btnAbout.Caption = Resources.PlannerForm_About;
      barBtnHelp.Caption = Resources.PlannerForm_Help;
      btnGroupPlanning.Caption = Resources.PlannerForm_GroupPlanning;
      btnSolarDash.Caption = Resources.PlannerForm_SolarDash;
      editPlantSelector.Caption = Resources.PlannerForm_Plant;
      barDateEdit.Caption = Resources.PlannerForm_Date;
      btnSave.Caption = Resources.PlannerForm_SavePlan;
      btnPBASLink.Caption = Resources.PlannerForm_OpenPlanInPBAS;
      btnReloadPlant.Caption = Resources.PlannerForm_ReloadPlant;
      btnOptimizeSettings.Caption = Resources.PlannerForm_OptimizationSettings;
      btnBidPattern.Caption = Resources.PlannerForm_PriceSchemas;
      btnReports.Caption = Resources.PlannerForm_ProductionReports;
      btnRefrsh.Caption = Resources.PlannerForm_Refresh;
      barNumberOfDays.Caption = Resources.PlannerForm_NumberOfDays;
      // `IntradayButton` is an edit item, so its `EditValue` is set to the same text as well; the
      // caption alone would not fill the edit area.
      IntradayButton.Caption = Resources.PlannerForm_IntradaySettings;
      IntradayButton.EditValue = Resources.PlannerForm_IntradaySettings;
      btnUpdateData.Caption = Resources.PlannerForm_UpdateData;
      btnRefreshOnline.Caption = Resources.PlannerForm_RefreshOnline;
      btnReloadPrices.Caption = Resources.PlannerForm_ReloadPrices;
      btnAlvavel.Caption = Resources.PlannerForm_RefreshAlvavelAvb;
      btnHowTo.Caption = Resources.PlannerForm_HowTo;
      btnBalanceMonitor.Caption = Resources.PlannerForm_BalanceMonitor;
      barReports.Caption = Resources.PlannerForm_Reports;
      btnExtra.Caption = Resources.PlannerForm_SKVVxtra;
      btnOnlineData.Caption = Resources.PlannerForm_OnlineData;
      btnDataBrowser.Caption = Resources.PlannerForm_DataBrowser;
      btnGasNomination.Caption = Resources.PlannerForm_SKVGas;
      barBtnContact.Caption = Resources.PlannerForm_Contact;
      #endregion

      // Resumes layout once all captions and visibility changes are applied, so the form lays out
      // once instead of after each change.
      ResumeLayout();
    }

    /// <summary>
    /// Second initialization step after construction: wires events, fills the plant lookup and sets
    /// defaults. Each call adds its handlers again, so calling it twice makes them run twice.
    /// </summary>
    public void InitMainForm(bool pIsProductionController)
    {
      // Layout stays suspended until the `ResumeLayout` inside the try block below, so the grid
      // and bar changes are laid out together.
      SuspendLayout();
      FormClosing += MainForm_FormClosing;
      // Subscribing to the static `Application.ApplicationExit` makes the application keep a
      // reference to this form until the handler is removed.
      Application.ApplicationExit += Application_ApplicationExit;
      Shown += PBASPlannerForm_Shown;
  
      var dm = DataManager.Instance;


      
      // A login ID matching the fixed admin ID, ignoring case, shows a fixed administrator
      // caption; any other user shows `User.Navn`. A null `LoginID` would throw here.
      var v = (dm.User.LoginID.ToLower() == "lmcadmin") ? "BRIVERO Administrator" : dm.User.Navn;
      statusUser.Caption = Resources.PlannerForm_LoginUser + @" " + v;

      // The solar dashboard button is hidden for every user, whatever their group.
      btnSolarDash.Visibility = BarItemVisibility.Never;

      // Only user groups 1 and 2 keep the group planning and `btnSinke` buttons; any other group
      // ID hides both.
      if (DataManager.Instance.User.BrugergrpID != 1 && DataManager.Instance.User.BrugergrpID != 2)
      {
        btnGroupPlanning.Visibility = BarItemVisibility.Never;

        //Lets hide the colors on plants that you don't have access to, user still have to click on a row to get access to plant or edit it.    
        repositoryItemGridLookUpEdit1View.FormatConditions.Clear();

        btnSinke.Visibility = BarItemVisibility.Never;
      }



      // Defaults the date picker to tomorrow, based on the local `DateTime.Today`.
      barDateEdit.EditValue = DateTime.Today.AddDays(1);
      // Sort order is BriveroPlanning first with true above false, then country, then name, so
      // planned plants head the list.
      editPlantSelectorCombo.DataSource = DataManager.Instance.AvailablePlantsV1.OrderByDescending(p => p.BriveroPlanning).ThenBy(p => p.Country).ThenBy(p => p.Name).ToList();
      // Columns are generated from the unsorted list, which only fixes the column set; rows still
      // come from the sorted copy assigned just above.
      editPlantSelectorCombo.View.PopulateColumns(DataManager.Instance.AvailablePlantsV1);
      // With `PowerPlantID` as value member, the selector's `EditValue` is the plant ID while the
      // user sees the name.
      editPlantSelectorCombo.ValueMember = "PowerPlantID";
      editPlantSelectorCombo.DisplayMember = "Name";
      editPlantSelectorCombo.View.OptionsView.ShowIndicator = false;
      // All generated columns except `Name` are hidden, not removed. They stay available to the
      // format conditions below, which refer to `PowerCCConfigOK` and `BriveroPlanning` by name.
      foreach (DevExpress.XtraGrid.Columns.GridColumn col in editPlantSelectorCombo.View.Columns)
      {
        if (col.FieldName != "Name")
          col.Visible = false;
      }
      // Two whole-row styles are built: bold dark green for rows whose `PowerCCConfigOK` is true,
      // and bold light steel blue for rows whose `BriveroPlanning` is true.
      var configOk = new DevExpress.XtraGrid.StyleFormatCondition();
      var briveroPlanning = new DevExpress.XtraGrid.StyleFormatCondition();
      configOk.Appearance.BackColor = Color.DarkSeaGreen;
      configOk.Appearance.Font = new Font("Tahoma", (float)8.25, FontStyle.Bold);
      configOk.Appearance.Options.UseBackColor = true;
      configOk.Appearance.Options.UseFont = true;
      configOk.ApplyToRow = true;
      // Looks up the hidden column by field name. The name must match a property of the plant
      // type, or the condition gets no column.
      configOk.Column = editPlantSelectorCombo.View.Columns["PowerCCConfigOK"];
      configOk.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      configOk.Value1 = true;

      briveroPlanning.Appearance.BackColor = Color.LightSteelBlue;
      briveroPlanning.Appearance.Font = new Font("Tahoma", (float)8.25, FontStyle.Bold);
      briveroPlanning.Appearance.Options.UseBackColor = true;
      briveroPlanning.Appearance.Options.UseFont = true;
      briveroPlanning.ApplyToRow = true;
      briveroPlanning.Column = editPlantSelectorCombo.View.Columns["BriveroPlanning"];
      briveroPlanning.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      briveroPlanning.Value1 = true;

      repositoryItemGridLookUpEdit1View.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            configOk,briveroPlanning});
      // Two days matches the default of `DaysToShow`, so the control and the field agree before
      // the user changes anything.
      barNumberOfDays.EditValue = 2;

      alertControl1.BeforeFormShow += alertControl1_BeforeFormShow;
      alertControl1.FormClosing += alertControl1_FormClosing;
      dateEdit.ButtonClick += dateEdit_ButtonClick;
      radioDays2.EditValueChanged += radioDays2_EditValueChanged;

      // The `DataManager` singleton outlives the form, and this subscription keeps the form
      // referenced by the price cache.
      DataManager.Instance.PriceCache.PricesReloaded += PriceCache_PricesReloaded;


      try
      {
     
        // Ends the layout suspension started at the top of this method. The forced invalidate,
        // update, refresh and `DoEvents` paint the form right away before the caller continues.
        ResumeLayout();
        Invalidate();
        Update();
        Refresh();
        Application.DoEvents();
      }
      catch (Exception ex)
      {
        // Any failure while repainting is logged through `DataManager` and swallowed, so
        // initialization finishes instead of throwing to the caller.
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);

      }
    }

    /// <summary>
    /// Clears `_isAlertVisible` when an `alertControl1` alert window closes, so the flag no longer
    /// reports an open alert.
    /// </summary>
    private void alertControl1_FormClosing(object sender, AlertFormClosingEventArgs e)
    {
      _isAlertVisible = false;
    }

    #endregion

    #region events

    #region mainform

    #region constants

    /// <summary>
    /// Starts at `DateTime.MinValue`, which is earlier than any real time.
    /// </summary>
    private DateTime barErrorWhenToHide = DateTime.MinValue;

    #endregion

    #region reusable properties

    /// <summary>
    /// May be null, for example before any plant is opened; `IsPbasDataLoading` guards against
    /// that.
    /// </summary>
    public UserControls.MainControl MainPlantControl { get; set; }


    /// <summary>
    /// Current planning mode of the application.
    /// </summary>
    public PBASPlannerMode Mode = Brivero.Planner.DataAndControllers.Model.DataModel.Enums.PBASPlannerMode.Standard;

    /// <summary>
    /// number of days
    /// </summary>
    public int DaysToShow = 2;

    /// <summary>
    /// Day to show.
    /// </summary>
    public DateTime DayToShow = new DateTime(2011, 2, 13);

    /// <summary>
    /// Read-only alias for `DayToShow`.
    /// </summary>
    public DateTime CurrentDate => DayToShow;

      /// <summary>
      /// Exposes the designer item `btnIntradaySettings`. The constructor sets its caption and
      /// value through this property.
      /// </summary>
      public BarEditItem IntradayButton => btnIntradaySettings;


      /// <summary>
      /// For one day or fewer, the window starts at `DayToShow`; otherwise it starts one day
      /// earlier. With two days and day D, it starts at D minus one day. The ticks constructor
      /// yields a value of `DateTimeKind` Unspecified.
      /// </summary>
      public DateTime ShowFromLocal => (DaysToShow <= 1 ? DayToShow : new DateTime(DayToShow.AddDays(-1).Ticks));


      /// <summary>
      /// For one day or fewer, the window ends one day after `DayToShow`; otherwise it ends at
      /// `DayToShow` plus `DaysToShow` minus one. With two days and day D, the window runs from D
      /// minus one day to D plus one day, which is two days. With three days it runs from D minus
      /// one to D plus two.
      /// </summary>
      public DateTime ShowToLocal => (DaysToShow <= 1 ? DayToShow.AddDays(1) : new DateTime(DayToShow.AddDays(DaysToShow - 1).Ticks));




    #endregion

  #endregion


  #endregion
}
}
