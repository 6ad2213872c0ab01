/*
 * Hosts a DevExpress timeline scheduler that shows and edits a plant's day plan, with each
 * appointment standing for a Block bound to a power-unit resource. Assigning Plant fills the unit
 * filter combo, binds the code-built storage to the controller's plans and links, and sets up the
 * automatics popup. Storage and scheduler events come back into this class, which checks them
 * locally or passes them to the SchedulerService built in the constructor. Drawing, filtering,
 * inserting and changing all take the shared static lock, so the handlers never run against the
 * storage at the same time. BlockDropping carries a dragged-in block through drawing and insertion
 * until BidInsert clears it.
 */
namespace Brivero.Planner.GUI.UserControls
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Reflection;
  using System.Windows.Forms;

  using DevExpress.Services;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraScheduler;
  using DevExpress.XtraScheduler.Drawing;

  using Brivero.Planner.DataAndControllers;
  using Brivero.Planner.DataAndControllers.DataModel;
  using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
  using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
  using Brivero.Planner.DataAndControllers.Services.Scheduler;
  using Brivero.Planner.Properties;
  using Brivero.Planner.PBASServer;

  using PBASTypes;

  using Appointment = DevExpress.XtraScheduler.Appointment;
  using Block = DataAndControllers.Model.ApiModel.Planning.Block;

  public partial class SchedulerControl3 : XtraUserControl
  {
    #region Constants and Fields

    /// <summary>
    /// Built in the constructor around this control's scheduler; nearly all validation, painting
    /// and persistence here is passed to it.
    /// </summary>
    private readonly SchedulerService _schedService;

    /// <summary>
    /// Icons per market type, built from imageCollection1 by the service once the designer
    /// components exist.
    /// </summary>
    private readonly Dictionary<MarketType, Image> _typeIcons;

    private readonly Font _fntApp = new Font("Tahoma", 7.0f);

    private readonly Font _fntHead1 = new Font("Tahoma", 9.0f);

    private readonly Font _fntHead2 = new Font("Tahoma", 7.0f);

    private readonly Font _fntTime = new Font("Tahoma", 6.5f);

    private readonly Font _fntToolTip = new Font("Consolas", 8f);

    /// <summary>
    /// Used to pair Markets with the Labels they should switch visibility
    /// </summary>
    public Dictionary<MarketType, int> MarketTypeAppointmentLabels { get; } = new Dictionary<MarketType, int>();

    /// <summary>
    /// Storage created in code, separate from the designer's schedulerStorage1; the Plant setter
    /// sets its appointment and dependency data sources.
    /// </summary>
    private readonly SchedulerStorage _storage = new SchedulerStorage();

    /// <summary>
    /// Fixed two-hour time scale handed to SetUpSchedCtrl while the scheduler is set up.
    /// </summary>
    private readonly TimeScaleFixedInterval _superScale = new TimeScaleFixedInterval(new TimeSpan(2, 0, 0));
    /// <summary>
    /// Set only while AppointmentResized runs, so AppointmentResizing can reject overlapping
    /// resizes.
    /// </summary>
    private bool _isSchedulerWorking;

    /// <summary>
    /// Static, so every instance shares it; each storage and drawing handler below locks on it so
    /// they never run at the same time.
    /// </summary>
    private static object _locker;
    private Site _mPlant;

    #endregion Constants and Fields

    #region Designer Fields

    private IContainer components;
    private SchedulerStorage schedulerStorage1;
    private ComboBoxEdit comboUnitsToShow;
    private PanelControl panelControl1;
    private LabelControl lblBreakdown;
    private LabelControl lblBlock;
    private FlowLayoutPanel flowLayoutPanel1;
    private LabelControl lblSpot;
    private LabelControl lblPriOp;
    private LabelControl lblComment;
    private LabelControl labelRådighed;
    private LabelControl lblRegOp;
    private LabelControl lblRegNed;
    private Panel panel1;
    private LabelControl lblPriNed;
    private LabelControl lblFNRD1Op;
    private LabelControl lblFNRD1Ned;
    private LabelControl lblFNRD2Op;
    private LabelControl lblFNRD2Ned;
    private ToolTipController toolTipController1;
    private ImageCollection imageCollection1;
    private LabelControl lblAlternativeHeat;
    private LabelControl lblIntradayOp;
    private LabelControl lblIntradayNed;
    private SchedulerControl schedulerControl1;
    private PopupContainerEdit popupAutomatics;
    private PopupContainerControl popCtrlSchedulerSettings;
    private CheckEdit ckAdjustDT;
    private CheckEdit ckCalcBlockBidPrice;
    private SimpleButton BtnCalcBlocks;
    private GroupControl groupEkstra;
    private LabelControl lblAutomatics;
    private LabelControl lblFilter;
    private CheckEdit ckDTIndividualBids;
    private LabelControl lblSRLUp;
    private LabelControl lblSRLDown;
    private LabelControl lblMRLUp;
    private LabelControl lblMRLDown;
    private LabelControl lblAutoHeat;
    private LabelControl labelTimeBud;
    private LabelControl lblFDRD1;
    private LabelControl lblFDRD2;
    private LabelControl lblIDBEBOp;
    private LabelControl lblIDBEBNed;
    private LabelControl lblBalanceUp;
    private LabelControl lblBalanceDown;
    private CheckEdit checkFilterReg;
    private CheckEdit checkFilterPriFNR;
    private GroupControl groupBidFilter;
    private CheckEdit checkFilterIntraday;
    private CheckEdit checkFilterProd;
    private CheckEdit checkShowEkstra;
    private CheckEdit checkProdOnly;
    private CheckEdit checkRejected;
    private CheckEdit checkIgnoreValidation;
    private LabelControl lblValuta;
    private ComboBoxEdit ddlValuta;
    private CheckEdit checkMergeBids;
    private FlowLayoutPanel flowLayoutPanel2;
    private CheckEdit ckCalcEffectPlan;
    private SimpleButton btnCalcEffectPlan;
    private LabelControl lblFRRUp;
    private LabelControl lblFRRDown;
    private LabelControl lblFRRAvailabilityUp;
    private LabelControl lblFRRAvailabilityDown;
    private Label lblLinkActive;
    private LabelControl lblStorMarket;
    private LabelControl lblSpotQuarter;

    #endregion Designer Fields

    #region Constructors and Destructors
    /// <summary>
    /// The order matters: InitializeComponent must run first because the service, icon collection
    /// and mouse handler all use designer components, and SetUpSchedCtrl must run before the event
    /// wiring and view options that follow.
    /// </summary>
    public SchedulerControl3(DragDropPlanner.PlannerMode pMode = DragDropPlanner.PlannerMode.AllPowerStuff)
    {
      _locker = new object();
      this.InitializeComponent();

      this._schedService = new SchedulerService(this.Scheduler);

      // Refreshes the tooltip cells once a second for the life of the control.
      var aTimerToolTip = new Timer { Interval = 1000, Enabled = true };
      aTimerToolTip.Tick += this.tooltipTimer_Tick;
      aTimerToolTip.Start();

      this.Mode = pMode;
      this.FnrMode = false;
      this.LocalizeView();

      this._typeIcons = this._schedService.CreateTypeIconCollection(this.imageCollection1);
      this._schedService.SetUpSchedCtrl(this.Scheduler, this._storage, this._superScale, this.MarketTypeAppointmentLabels);
      this.ConfigureDragLabel();

      this.SetUpEventHandling();
      this.Scheduler.SizeChanged += this.schedulerControl1_SizeChanged;
      this.Scheduler.GroupType = SchedulerGroupType.Resource;
      if (this.Mode == DragDropPlanner.PlannerMode.Heat)
      {
        this.flowLayoutPanel1.Padding = new Padding(0, 0, 200, 0);
      }

      // Wraps the scheduler's current mouse handler in MyMouseHandlerService and swaps it in; if
      // no handler is registered, the default stays in place.
      var oldMouseHandler = (IMouseHandlerService) this.Scheduler.GetService(typeof(IMouseHandlerService));
      if (oldMouseHandler != null)
      {
        var newMouseHandler = new MyMouseHandlerService(this.Scheduler, oldMouseHandler);

        this.Scheduler.RemoveService(typeof(IMouseHandlerService));
        this.Scheduler.AddService(typeof(IMouseHandlerService), newMouseHandler);
      }

      // For user group id 1, ShowExtra is forced on, and the setter saves that to user settings;
      // other users keep whatever was stored before.
      if (DataManager.Instance.User.BrugergrpID == 1)
      {
        this.ShowExtra = true;
      }

      this.checkShowEkstra.Checked = this.ShowExtra;

      // The popup has no close button and cannot be resized, so its size comes only from the
      // heights set in the Plant setter.
      this.popCtrlSchedulerSettings.PopupContainerProperties.ShowPopupCloseButton = false;
      this.popCtrlSchedulerSettings.PopupContainerProperties.PopupSizeable = false;
      this.Scheduler.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Always;
      this.Scheduler.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Always;
    }
    #endregion

    #region Public Events

    public event EventHandler CheckIgnoreValidationChanged;

    #endregion

    #region Public Properties

    /// <summary>
    /// Backed directly by the "ShowEkstra" user setting; every set saves settings at once.
    /// </summary>
    public bool ShowExtra
    {
      get
      {
        return (bool) Settings.Default["ShowEkstra"];
      }
      set
      {
        Settings.Default["ShowEkstra"] = value;
        Settings.Default.Save();
      }
    }

    public SchedulerControl Scheduler => schedulerControl1;

    public DateTime CurrentDay { get; set; }

    public DateTime ShowFromLocal { get; set; }

    public DateTime ShowToLocal { get; set; }

    public bool FnrMode { get; set; }

    public List<GUI.ALVAVELAvailabilityStatus> AlvavelUnitList { get; set; }

    /// <summary>
    /// The block being dropped onto the scheduler; when set, drawing and insertion use it, and
    /// BidInsert clears it.
    /// </summary>
    private Block BlockDropping { get; set; }

    /// <summary>
    /// Setting the same instance again still rebuilds the combo and rebinds storage, but it skips
    /// the extra rebind and the reload of user settings. The value must not be null, because the
    /// setter reads its Units and Controller.
    /// </summary>
    public Site Plant
    {
      get
      {
        return this._mPlant;
      }
      set
      {
        var newEditingObject = !ReferenceEquals(this._mPlant, value);
        this._mPlant = value;

        // The combo starts with three fixed entries (all, production only, consumption only),
        // followed by each unit that produces electricity or both produces and consumes.
        this.comboUnitsToShow.Properties.Items.Clear();
        this.comboUnitsToShow.Properties.Items.Add(Resources.SchedulerControl_ShowAllUnits);
        this.comboUnitsToShow.Properties.Items.Add(Resources.SchedulerControl_ShowOnlyProduction);
        this.comboUnitsToShow.Properties.Items.Add(Resources.SchedulerControl_ShowOnlyConsumption);
        // The handler is detached while items and selection are reset, so setting index 0 does not
        // fire it; RebindPowerUnits is called directly instead.
        this.comboUnitsToShow.SelectedIndexChanged -= this.comboUnitsToShow_SelectedIndexChanged;
        foreach (var unit in Plant.Units.Where(x => x.ProducesElectricity || x.ProducingConsuming == ProducingConsuming.Both))
        {
          this.comboUnitsToShow.Properties.Items.Add(unit.Name);
        }

        // If the index is already 0 the rebind happens here; otherwise the index is reset without
        // a rebind, which is then left to the newEditingObject check below.
        if (this.comboUnitsToShow.SelectedIndex != 0)
        {
          this.comboUnitsToShow.SelectedIndex = 0;
        }
        else
        {
          this.RebindPowerUnits();
        }

        // Appointments bind to a ToList snapshot of the plans, so blocks added to Plans later are
        // not seen until this is assigned again; Links is bound as it is.
        this._storage.Appointments.DataSource = this.Plant.Controller.DayPlan.Plans.ToList();
        this._storage.AppointmentDependencies.DataSource = this.Plant.Controller.DayPlan.Links;
        this.comboUnitsToShow.SelectedIndexChanged += this.comboUnitsToShow_SelectedIndexChanged;

        if (newEditingObject)
        {
          this.RebindPowerUnits();
        }

        this.ddlValuta.EditValue = this.Plant.PlantCurrency;
        this.popupAutomatics.Visible = true;

        // Only large plants show the extra automatics group. The DT options within it are only
        // visible for WELNOLIA plants.
        if (this._mPlant.IsLargePlant)
        {
          this.popupAutomatics.Height = 307;
          this.popCtrlSchedulerSettings.Height = 234;
          this.groupEkstra.Visible = true;
          this.ckAdjustDT.Visible = this.ckDTIndividualBids.Visible = this._mPlant.IsWelnolia;
          this.ckDTIndividualBids.Checked = DataManager.Instance.IndependantBidsForDT;
          this.ckCalcBlockBidPrice.Checked = DataManager.Instance.CalculateBlockBids;
          this.ckAdjustDT.Checked = DataManager.Instance.AdjustDT;
        }
        else
        {
          this.popCtrlSchedulerSettings.Height = 105;
          this.groupEkstra.Visible = false;
        }

        if (newEditingObject)
        {
          // Per-powerplant user settings are loaded only when a different plant object is
          // assigned.
          this.SetPowerPlantUserSettings(this._mPlant.PowerplantId);
        }
      }
    }

    public DragDropPlanner.PlannerMode Mode { get; set; }

    public bool NoValidation => this.checkIgnoreValidation.Checked;

    public ToolTipController AppointmentToolTip => this.toolTipController1;
    #endregion

    #region Private Methods

    private void tooltipTimer_Tick(object sender, EventArgs e)
    {
      this.PrepareToolTipCells();
    }

    /// <summary>
    /// After a drop, the service resets the tooltip controller under the lock.
    /// </summary>
    private void schedulerControl1_AppointmentDrop(object sender, AppointmentDragEventArgs e)
    {
      lock (_locker)
      {
        _schedService.ChangeTooltipController(this.AppointmentToolTip);
      }
    }

    /// <summary>
    /// Saves changed dependencies on the current plant
    /// </summary>
    private void storage_AppointmentDependenciesDeleted(object sender, PersistentObjectsEventArgs e)
    {
      lock (_locker)
      {
        this.SaveSchedulerAppointmentDependenciesInController();
      }
    }

    /// <summary>
    /// Saves changed dependencies on the current plant
    /// </summary>
    private void storage_AppointmentDependenciesChanged(object sender, PersistentObjectsEventArgs e)
    {
      lock (_locker)
      {
        this.SaveSchedulerAppointmentDependenciesInController();
      }
    }

    /// <summary>
    /// The service can cancel the new dependency through e before it reaches the storage.
    /// </summary>
    private void storage_AppointmentDependencyInserting(object sender, PersistentObjectCancelEventArgs e)
    {
      lock (_locker)
      {
        _schedService.AppointmentDependencyInserting(this.Plant, this._storage, e);
      }
    }

    /// <summary>
    /// Saves inserted dependencies on the current plant
    /// </summary>
    private void storage_AppointmentDependenciesInserted(object sender, PersistentObjectsEventArgs e)
    {
      lock (_locker)
      {
        // Once the service has stored the inserted dependencies, the data is refreshed to show
        // them.
        _schedService.AppointmentDependenciesInserted(this.Plant, this._storage, e);
        this.RefreshData(false);
      }
    }

    /// <summary>
    /// Any exception is logged, not thrown, so a single bad appointment cannot break the view.
    /// </summary>
    private void schedulerControl1_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
    {
      try
      {
        lock (_locker)
        {
          _schedService.AppointmentViewInfoCustomizing(_storage, this.BlockDropping, e);
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
    {
      lock (_locker)
      {
        _schedService.EditAppointmentFormShowing(this.Scheduler, e);
      }
    }

    /// <summary>
    /// Each check sets e.Cancel on its own. Only the unavailable-hours loop returns early, so later
    /// checks still run after an earlier cancel, and the block-707 step sees the result.
    /// </summary>
    private void storage_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
    {
      lock (_locker)
      {
        var updatedApt = (Appointment) e.Object;
        // Rejects a move or resize that leaves the scheduler's limit interval.
        if (updatedApt.End > this.Scheduler.LimitInterval.End || updatedApt.Start < this.Scheduler.LimitInterval.Start)
        {
          GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantInsertAcrossDays, 5);
          e.Cancel = true;
        }

        // Only HeatProduction, AccuBalance, Spot and Spot15M appointments may span more than one
        // day unless they are all-day.
        if (!updatedApt.SameDay && !updatedApt.AllDay && ((PBASAppointment2) e.Object).MarketType != MarketType.HeatProduction
            && ((PBASAppointment2) e.Object).MarketType != MarketType.AccuBalance && ((PBASAppointment2) e.Object).MarketType != MarketType.Spot
            && ((PBASAppointment2) e.Object).MarketType != MarketType.Spot15M)
        {
          GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantInsertAcrossDays, 5);
          e.Cancel = true;
        }

        Block oldBlock = ((PBASAppointment2) e.Object).PB2;
        // ResourceId is the target power unit id; if no unit matches, every unit-based check below
        // is skipped.
        var unit = Plant.Units.FirstOrDefault(p => p.PowerunitID == Convert.ToInt32(updatedApt.ResourceId));
        if (unit != null)
        {
          // Cancels when the block has an operating mode and the target unit has modes, but none
          // of them has that id.
          if (oldBlock.OperatingModeId != null && oldBlock.OperatingModeId > 0 && unit.OperatingModes.Any() && unit.OperatingModes.All(x => x.ID != oldBlock.OperatingModeId))
          {
            e.Cancel = true;
          }

          // An Hour-market block cannot move between units whose TimeBudAllowed values differ.
          if (oldBlock.MarketType == MarketType.Hour && oldBlock.PowerUnit.TimeBudAllowed != unit.TimeBudAllowed)
          {
            e.Cancel = true;
          }

          // On a large plant without independent DT bids, the matching blocks for unit 707 on the
          // same day are flagged dirty and deleted from the view. This happens only when no check
          // above has cancelled the change.
          if (!e.Cancel && oldBlock.PowerUnit.Site.IsLargePlant && !DataManager.Instance.IndependantBidsForDT)
          {
            var currentController = this.Plant.Controller.DayPlan;
            var relatedBlocks = currentController.Plans.Where(
              x => x.PowerUnitId == 707 && x.FromLocal.Date == oldBlock.FromLocal.Date && x.ToLocal.Date.AddDays(1) == oldBlock.ToLocal.Date.AddDays(1)).ToList();

            foreach (var block in relatedBlocks)
            {
              block.Dirty = true;
              DeleteAppointment(block);
            }
          }

          // Hour 24 blocks any appointment that ends at midnight. Any other hour blocks it when
          // Start.Hour < hour <= End.Hour, with End.Hour 0 counting as open-ended. Example:
          // 08:00–12:00 is cancelled by hour 10 (10 > 8 and 10 <= 12), but allowed by hour 8 or
          // hour 13; 20:00–00:00 is cancelled by hour 22.
          foreach (int hour in unit.UnavailableHours)
          {
            if (hour == 24)
            {
              if (updatedApt.End.Hour == 0)
              {
                e.Cancel = true;
                return;
              }
            }

            if (hour <= updatedApt.End.Hour || updatedApt.End.Hour == 0)
            {
              if (hour > updatedApt.Start.Hour)
              {
                e.Cancel = true;
                return;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Applies the changed appointments to the plan and triggers a plan update for markets that require a tank update.
    /// </summary>
    /// <param name="sender">Control. SchedulerControl.</param>
    /// <param name="e">Appointment changed args</param>
    private void storage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
    {
      bool localChanges;
      try
      {
        lock (_locker)
        {
          // localChanges is captured by the queued delegates below, so each of them sees the value
          // returned here.
          localChanges = _schedService.AppointmentChanged(this.Plant, this._storage, this.Scheduler, e);
          AppointmentBaseCollection changed = (AppointmentBaseCollection) e.Objects;

          // A plan update is queued once for each changed appointment whose market needs a tank
          // update, so a batch of several queues several updates. BeginInvoke runs them after this
          // handler has returned and the lock is released.
          foreach (PBASAppointment2 pbasApp in changed)
          {
            if (DataManager.Instance.MarketsThatRequireTankUpdate.Contains(pbasApp.MarketType))
            {
              this.BeginInvoke(new MethodInvoker(() =>
                {
                  this.Plant.Controller.DayPlan.TriggerPlanUpdated(sender, localChanges, true);
                }));
            }
          }
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Filtering depends on the current state of six checkboxes and on Mode; exceptions are logged,
    /// and the appointment's visibility is left as the service set it.
    /// </summary>
    private void storage_FilterAppointment(object sender, PersistentObjectCancelEventArgs e)
    {
      try
      {
        lock (_locker)
        {
          _schedService.FilterAppointment(this.checkRejected.Checked
            , this.checkFilterIntraday.Checked
            , this.checkFilterReg.Checked
            , this.checkFilterProd.Checked
            , this.checkProdOnly.Checked
            , this.checkFilterPriFNR.Checked
            , this.Mode
            , e);
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    private void storage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
    {
      lock (_locker)
      {
        _schedService.AppointmentsDeleted(this.Plant, this._storage, this.Scheduler, e);
      }
    }

    private void storage_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
    {
      try
      {
        lock (_locker)
        {
          // Only inserts that come from a block drop are handled; any other insert passes through
          // untouched.
          if (this.BlockDropping == null)
          {
            return;
          }

          this.BidInsert(e);

          this.RefreshData(false);
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// BlockDropping is cleared after each insert, so a later insert is ignored unless a new drop
    /// sets it again.
    /// </summary>
    private void BidInsert(PersistentObjectCancelEventArgs e)
    {
      _schedService.AppointmentInserting(this.Plant, this.Scheduler, this.BlockDropping, this.Mode, e);

      this.Scheduler.RefreshData();
      this.BlockDropping = null;
    }

    private void schedulerControl1_AppointmentResizing(object sender, AppointmentResizeEventArgs e)
    {
      // Rejects a resize while an earlier one is still being processed in AppointmentResized, or
      // while the storage is locked for update. The flag is only set and cleared in
      // schedulerControl1_AppointmentResized.
      if (this._isSchedulerWorking || this._storage.IsUpdateLocked)
      {
        e.Allow = false;
        e.Handled = true;
      }
    }

    /// <summary>
    /// The flag is set before the lock is taken and cleared in finally, so an exception in the
    /// service cannot leave resizing blocked.
    /// </summary>
    private void schedulerControl1_AppointmentResized(object sender, AppointmentResizeEventArgs e)
    {
      this._isSchedulerWorking = true;
      try
      {
        lock (_locker)
        {
          _schedService.ChangeTooltipController(this.AppointmentToolTip);
          _schedService.AppointmentResized(e);
        }
      }
      finally
      {
        this._isSchedulerWorking = false;
      }
    }

    /// <summary>
    /// The null-conditional casts stop early for non-appointment objects; a wrong view-info type
    /// would still throw on the cast before the try.
    /// </summary>
    private void schedulerControl1_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
    {
      lock (_locker)
      {
        var appointmentViewInfo = (TimeLineAppointmentViewInfo)e?.ObjectInfo;
        var appointment = (PBASAppointment2)appointmentViewInfo?.Appointment;
        if (appointment == null)
        {
          return;
        }

        try
        {
          var block = (Block)appointment.GetSourceObject(this._storage);

          // An appointment with no source object is a drop preview, so the dragged block is
          // painted in its place.
          if (block == null)
          {
            if (this.BlockDropping == null)
            {
              return;
            }

            block = this.BlockDropping;

          }

          // A block with no power unit gets one from the resource id; First throws when no unit
          // matches, and the catch logs that case.
          if (block.PowerUnit == null)
          {
            var powerUnit = Plant.Units.First(unit => unit.PowerunitID == (int)appointmentViewInfo.Resource.Id);
            block.PowerUnit = powerUnit;
          }

          _schedService.PaintBids(block, this.BlockDropping, appointmentViewInfo, this._fntApp, e);
        }
        catch (Exception ex)
        {
          DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
        }
      }
    }

    /// <summary>
    /// Marking timeline appointments as handled suppresses the default background, since PaintBids
    /// draws the whole appointment. The exact type comparison leaves subclasses to default drawing.
    /// </summary>
    private void schedulerControl1_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
    {
      try
      {
        if (e.ObjectInfo.GetType() == typeof(TimeLineAppointmentViewInfo))
        {
          e.Handled = true;
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Dispatches on the exact cell type: time cells are painted with availability and mode data,
    /// and selection-bar cells by the service. This method does not set Handled for other cell
    /// types.
    /// </summary>
    private void schedulerControl1_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
    {
      try
      {
        lock (_locker)
        {
          if (e.ObjectInfo.GetType() == typeof(TimeCell))
          {
            _schedService.DrawTimeCells(this.Plant, this.Scheduler, this.AlvavelUnitList, this.Mode, this._fntTime, e);
          }
          else if (e.ObjectInfo.GetType() == typeof(SelectionBarCell))
          {
            _schedService.DrawSelectionBar(this.Scheduler, e);
          }
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
      }
    }

    #endregion
  }
}
