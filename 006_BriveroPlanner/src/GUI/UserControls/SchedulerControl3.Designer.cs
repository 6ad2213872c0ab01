using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Brivero.Planner.GUI.UserControls
{
    public partial class SchedulerControl3 : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes1 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear2 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter2 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth2 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek2 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay2 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour2 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes2 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerControl3));
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.comboUnitsToShow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAutomatics = new DevExpress.XtraEditors.LabelControl();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            this.popupAutomatics = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popCtrlSchedulerSettings = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkMergeBids = new DevExpress.XtraEditors.CheckEdit();
            this.groupBidFilter = new DevExpress.XtraEditors.GroupControl();
            this.checkFilterIntraday = new DevExpress.XtraEditors.CheckEdit();
            this.checkFilterReg = new DevExpress.XtraEditors.CheckEdit();
            this.checkFilterProd = new DevExpress.XtraEditors.CheckEdit();
            this.checkFilterPriFNR = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowEkstra = new DevExpress.XtraEditors.CheckEdit();
            this.groupEkstra = new DevExpress.XtraEditors.GroupControl();
            this.btnCalcEffectPlan = new DevExpress.XtraEditors.SimpleButton();
            this.ckCalcEffectPlan = new DevExpress.XtraEditors.CheckEdit();
            this.lblValuta = new DevExpress.XtraEditors.LabelControl();
            this.ddlValuta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckDTIndividualBids = new DevExpress.XtraEditors.CheckEdit();
            this.ckAdjustDT = new DevExpress.XtraEditors.CheckEdit();
            this.BtnCalcBlocks = new DevExpress.XtraEditors.SimpleButton();
            this.ckCalcBlockBidPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkProdOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkRejected = new DevExpress.XtraEditors.CheckEdit();
            this.checkIgnoreValidation = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRegOp = new DevExpress.XtraEditors.LabelControl();
            this.lblRegNed = new DevExpress.XtraEditors.LabelControl();
            this.lblPriOp = new DevExpress.XtraEditors.LabelControl();
            this.lblPriNed = new DevExpress.XtraEditors.LabelControl();
            this.lblFNRD1Op = new DevExpress.XtraEditors.LabelControl();
            this.lblFNRD1Ned = new DevExpress.XtraEditors.LabelControl();
            this.lblFNRD2Ned = new DevExpress.XtraEditors.LabelControl();
            this.lblFNRD2Op = new DevExpress.XtraEditors.LabelControl();
            this.lblFDRD1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFDRD2 = new DevExpress.XtraEditors.LabelControl();
            this.lblIntradayOp = new DevExpress.XtraEditors.LabelControl();
            this.lblIntradayNed = new DevExpress.XtraEditors.LabelControl();
            this.lblIDBEBOp = new DevExpress.XtraEditors.LabelControl();
            this.lblIDBEBNed = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceUp = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceDown = new DevExpress.XtraEditors.LabelControl();
            this.lblMRLUp = new DevExpress.XtraEditors.LabelControl();
            this.lblMRLDown = new DevExpress.XtraEditors.LabelControl();
            this.lblSRLUp = new DevExpress.XtraEditors.LabelControl();
            this.lblSRLDown = new DevExpress.XtraEditors.LabelControl();
            this.lblFRRUp = new DevExpress.XtraEditors.LabelControl();
            this.lblFRRDown = new DevExpress.XtraEditors.LabelControl();
            this.lblFRRAvailabilityUp = new DevExpress.XtraEditors.LabelControl();
            this.lblFRRAvailabilityDown = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAlternativeHeat = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoHeat = new DevExpress.XtraEditors.LabelControl();
            this.lblSpot = new DevExpress.XtraEditors.LabelControl();
            this.lblSpotQuarter = new DevExpress.XtraEditors.LabelControl();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.lblBlock = new DevExpress.XtraEditors.LabelControl();
            this.lblStorMarket = new DevExpress.XtraEditors.LabelControl();
            this.lblBreakdown = new DevExpress.XtraEditors.LabelControl();
            this.labelTimeBud = new DevExpress.XtraEditors.LabelControl();
            this.labelRådighed = new DevExpress.XtraEditors.LabelControl();
            this.lblLinkActive = new System.Windows.Forms.Label();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUnitsToShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAutomatics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCtrlSchedulerSettings)).BeginInit();
            this.popCtrlSchedulerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMergeBids.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBidFilter)).BeginInit();
            this.groupBidFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterIntraday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterPriFNR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowEkstra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEkstra)).BeginInit();
            this.groupEkstra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCalcEffectPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDTIndividualBids.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAdjustDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCalcBlockBidPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProdOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRejected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreValidation.Properties)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Gantt;
            this.schedulerControl1.Appearance.Selection.BackColor = System.Drawing.Color.FromArgb(100, 224, 224, 224);
            this.schedulerControl1.Appearance.Selection.BackColor2 = System.Drawing.Color.FromArgb(200, 176, 196, 222);

            this.schedulerControl1.Appearance.Selection.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.schedulerControl1.Appearance.Selection.Options.UseBackColor = true;
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 47);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.OptionsRangeControl.AllowChangeActiveView = false;
            this.schedulerControl1.OptionsRangeControl.AutoAdjustMode = false;
            this.schedulerControl1.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.schedulerControl1.OptionsView.EnableAnimation = false;

            this.schedulerControl1.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
            this.schedulerControl1.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.schedulerControl1.Size = new System.Drawing.Size(1635, 524);
            this.schedulerControl1.Start = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.ToolTipController = this.toolTipController1;
            this.schedulerControl1.Views.DayView.DateTimeScrollbarVisible = false;
            this.schedulerControl1.Views.DayView.Enabled = false;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.ContinueArrowDisplayType = DevExpress.XtraScheduler.AppointmentContinueArrowDisplayType.Never;
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.ShowReminder = false;
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.GanttView.AppointmentDisplayOptions.TimeDisplayType = DevExpress.XtraScheduler.AppointmentTimeDisplayType.Text;
            this.schedulerControl1.Views.GanttView.DateTimeScrollbarVisible = false;
            this.schedulerControl1.Views.GanttView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeScaleYear1.Enabled = false;


            timeScaleQuarter1.Enabled = false;
            timeScaleMonth1.Enabled = false;
            timeScaleWeek1.Enabled = false;

            timeScaleHour1.Visible = false;
            timeScale15Minutes1.Enabled = false;
            timeScale15Minutes1.Visible = false;
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleYear1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleQuarter1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleMonth1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleWeek1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleDay1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScaleHour1);
            this.schedulerControl1.Views.GanttView.Scales.Add(timeScale15Minutes1);
            this.schedulerControl1.Views.GanttView.SelectionBar.Height = 10;
            this.schedulerControl1.Views.GanttView.SelectionBar.Visible = false;
            this.schedulerControl1.Views.GanttView.ShowMoreButtons = false;
            this.schedulerControl1.Views.MonthView.DateTimeScrollbarVisible = false;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.ContinueArrowDisplayType = DevExpress.XtraScheduler.AppointmentContinueArrowDisplayType.Never;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.ShowReminder = false;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.TimeDisplayType = DevExpress.XtraScheduler.AppointmentTimeDisplayType.Text;
            this.schedulerControl1.Views.TimelineView.DateTimeScrollbarVisible = false;
            this.schedulerControl1.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeScaleYear2.Enabled = false;

            timeScaleQuarter2.Enabled = false;
            timeScaleMonth2.Enabled = false;
            timeScaleWeek2.Enabled = false;

            timeScaleHour2.Visible = false;
            timeScale15Minutes2.Enabled = false;
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleYear2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleQuarter2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleMonth2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleWeek2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleDay2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleHour2);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScale15Minutes2);
            this.schedulerControl1.Views.WeekView.DateTimeScrollbarVisible = false;
          
            this.schedulerControl1.Views.WorkWeekView.DateTimeScrollbarVisible = false;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.schedulerControl1_AppointmentDrop);
            this.schedulerControl1.AppointmentResizing += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl1_AppointmentResizing);
            this.schedulerControl1.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl1_AppointmentResized);
            this.schedulerControl1.CustomDrawWeekViewTopLeftCorner += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl1_CustomDrawWeekViewTopLeftCorner);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 10000;
            this.toolTipController1.ReshowDelay = 50;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow_1);
            // 
            // comboUnitsToShow
            // 
            this.comboUnitsToShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboUnitsToShow.EditValue = "Vis alle enheder";
            this.comboUnitsToShow.Location = new System.Drawing.Point(113, 3);
            this.comboUnitsToShow.Name = "comboUnitsToShow";
            this.comboUnitsToShow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUnitsToShow.Properties.Items.AddRange(new object[] {
            "Vis alle enheder",
            "Kun produktionsenheder",
            "Kun forbrugsenheder"});
            this.comboUnitsToShow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboUnitsToShow.Size = new System.Drawing.Size(174, 20);
            this.comboUnitsToShow.TabIndex = 1;
            this.comboUnitsToShow.SelectedIndexChanged += new System.EventHandler(this.comboUnitsToShow_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(flowLayoutPanel2);
            this.panelControl1.Controls.Add(this.flowLayoutPanel1);
            this.panelControl1.Controls.Add(lblLinkActive);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1635, 47);
            this.panelControl1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(lblAutomatics);
            this.panel1.Controls.Add(lblFilter);
            this.panel1.Controls.Add(this.popupAutomatics);
            this.panel1.Controls.Add(this.comboUnitsToShow);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1342, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(293, 47);
            this.panel1.TabIndex = 8;
            // 
            //lblAutomatics
            //
            lblAutomatics.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblAutomatics.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAutomatics.Location = new System.Drawing.Point(28, 28);
            lblAutomatics.Name = "lblAutomatics";
            lblAutomatics.Size = new System.Drawing.Size(79, 13);
            lblAutomatics.TabIndex = 7;
            lblAutomatics.Text = "Indstillinger:";
            //
            // lblFilter
            // 
            lblFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblFilter.Location = new System.Drawing.Point(79, 6);
            lblFilter.Name = "lblFilter";
            lblFilter.Size = new System.Drawing.Size(28, 13);
            lblFilter.TabIndex = 6;
            lblFilter.Text = "Filter:";
            // 
            // popupAutomatics
            // 
            popupAutomatics.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            popupAutomatics.EditValue = "Tryk for valgmuligheder...";
            popupAutomatics.Location = new System.Drawing.Point(113, 25);
            popupAutomatics.Name = "popupAutomatics";
            popupAutomatics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            popupAutomatics.Properties.PopupControl = popCtrlSchedulerSettings;
            popupAutomatics.Properties.PopupFormSize = new System.Drawing.Size(380, 289);
            popupAutomatics.Size = new System.Drawing.Size(174, 20);
            popupAutomatics.TabIndex = 5;
            popupAutomatics.Visible = false;
            // 
            // popCtrlSchedulerSettings
            // 
            popCtrlSchedulerSettings.Controls.Add(checkMergeBids);
            popCtrlSchedulerSettings.Controls.Add(groupBidFilter);
            popCtrlSchedulerSettings.Controls.Add(checkShowEkstra);
            popCtrlSchedulerSettings.Controls.Add(groupEkstra);
            popCtrlSchedulerSettings.Controls.Add(checkProdOnly);
            popCtrlSchedulerSettings.Controls.Add(checkRejected);
            popCtrlSchedulerSettings.Controls.Add(checkIgnoreValidation);
            popCtrlSchedulerSettings.Location = new System.Drawing.Point(519, 79);
            popCtrlSchedulerSettings.Name = "popCtrlSchedulerSettings";
            popCtrlSchedulerSettings.Padding = new Padding(5);
            popCtrlSchedulerSettings.Size = new System.Drawing.Size(375, 307);
            popCtrlSchedulerSettings.TabIndex = 6;
            // 
            // checkMergeBids
            // 
           checkMergeBids.EditValue = true;

            checkMergeBids.Location = new System.Drawing.Point(7, 59);
            checkMergeBids.Name = "checkMergeBids";
            checkMergeBids.Properties.Caption = "Sammenlæg bud automatisk";
            checkMergeBids.Size = new System.Drawing.Size(298, 19);

            checkMergeBids.TabIndex = 10;
            checkMergeBids.CheckedChanged += new System.EventHandler(this.checkMergeBids_CheckedChanged);
            // 
            // groupBidFilter
            // 
            groupBidFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBidFilter.Controls.Add(checkFilterIntraday);
            groupBidFilter.Controls.Add(checkFilterReg);
            groupBidFilter.Controls.Add(checkFilterProd);
            groupBidFilter.Controls.Add(checkFilterPriFNR);
            groupBidFilter.Location = new System.Drawing.Point(5, 100);
            groupBidFilter.MaximumSize = new System.Drawing.Size(365, 68);
            groupBidFilter.MinimumSize = new System.Drawing.Size(365, 68);
            groupBidFilter.Name = "groupBidFilter";
            groupBidFilter.Size = new System.Drawing.Size(365, 68);
            groupBidFilter.TabIndex = 9;
            groupBidFilter.Text = "Type filter";
            // 
            // checkFilterIntraday
            // 
            checkFilterIntraday.EditValue = true;

            checkFilterIntraday.Location = new System.Drawing.Point(209, 24);
            checkFilterIntraday.Name = "checkFilterIntraday";
            checkFilterIntraday.Properties.Caption = "Intraday";
            checkFilterIntraday.Size = new System.Drawing.Size(143, 19);
            checkFilterIntraday.TabIndex = 10;
            checkFilterIntraday.CheckedChanged += new System.EventHandler(this.checkRejected_CheckedChanged);
            // 
            // checkFilterReg
            // 
            checkFilterReg.EditValue = true;

            checkFilterReg.Location = new System.Drawing.Point(2, 45);
            checkFilterReg.Name = "checkFilterReg";
            checkFilterReg.Properties.Caption = "Manuelle reserver";
            checkFilterReg.Size = new System.Drawing.Size(176, 19);
            checkFilterReg.TabIndex = 6;
            checkFilterReg.CheckedChanged += new System.EventHandler(this.checkRejected_CheckedChanged);
            // 
            // checkFilterProd
            // 
            checkFilterProd.EditValue = true;

            checkFilterProd.Location = new System.Drawing.Point(2, 24);
            checkFilterProd.Name = "checkFilterProd";
            checkFilterProd.Properties.Caption = "Blokbud, spot og timebud";
            checkFilterProd.Size = new System.Drawing.Size(176, 19);
            checkFilterProd.TabIndex = 9;
            checkFilterProd.CheckedChanged += new System.EventHandler(this.checkRejected_CheckedChanged);
            // 
            // checkFilterPriFNR
            // 
            checkFilterPriFNR.EditValue = true;

            checkFilterPriFNR.Location = new System.Drawing.Point(209, 45);
            checkFilterPriFNR.Name = "checkFilterPriFNR";
            checkFilterPriFNR.Properties.Caption = "Primær og sekundær rsv";
            checkFilterPriFNR.Size = new System.Drawing.Size(151, 19);
            checkFilterPriFNR.TabIndex = 8;
            checkFilterPriFNR.CheckedChanged += new System.EventHandler(this.checkRejected_CheckedChanged);
            // 
            // checkShowEkstra
            // 

            checkShowEkstra.Location = new System.Drawing.Point(7, 40);
            checkShowEkstra.Name = "checkShowEkstra";
            checkShowEkstra.Properties.Caption = "Juster planlægning";
            checkShowEkstra.Size = new System.Drawing.Size(298, 19);
            checkShowEkstra.TabIndex = 5;
            checkShowEkstra.CheckedChanged += new System.EventHandler(this.checkShowEkstra_CheckedChanged);
            // 
            // groupEkstra
            // 
            groupEkstra.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupEkstra.Controls.Add(this.btnCalcEffectPlan);
            groupEkstra.Controls.Add(this.ckCalcEffectPlan);
            groupEkstra.Controls.Add(this.lblValuta);
            groupEkstra.Controls.Add(this.ddlValuta);
            groupEkstra.Controls.Add(this.ckDTIndividualBids);
            groupEkstra.Controls.Add(this.ckAdjustDT);
            groupEkstra.Controls.Add(this.BtnCalcBlocks);
            groupEkstra.Controls.Add(this.ckCalcBlockBidPrice);
            groupEkstra.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupEkstra.Location = new System.Drawing.Point(5, 187);
            groupEkstra.MaximumSize = new System.Drawing.Size(365, 120);
            groupEkstra.MinimumSize = new System.Drawing.Size(365, 115);
            groupEkstra.Name = "groupEkstra";
            groupEkstra.Size = new System.Drawing.Size(365, 115);
            groupEkstra.TabIndex = 3;
            groupEkstra.Text = "Ekstra funktioner";
            // 
            // btnCalcEffectPlan
            //
            btnCalcEffectPlan.Location = new System.Drawing.Point(201, 87);
            btnCalcEffectPlan.Name = "btnCalcEffectPlan";
            btnCalcEffectPlan.Size = new System.Drawing.Size(159, 23);
            btnCalcEffectPlan.TabIndex = 7;
            btnCalcEffectPlan.Text = "Beregn effektplan nu";
            btnCalcEffectPlan.Click += new EventHandler(btnCalcEffectPlan_Click);
            // 
            // ckCalcEffectPlan
            //
            ckCalcEffectPlan.Location = new System.Drawing.Point(201, 45);
           ckCalcEffectPlan.Name = "ckCalcEffectPlan";
            ckCalcEffectPlan.Properties.Caption = "Beregn Effektplan";
            ckCalcEffectPlan.Size = new System.Drawing.Size(141, 19);
            ckCalcEffectPlan.TabIndex = 6;
            ckCalcEffectPlan.CheckedChanged += new EventHandler(ckCalcEffectPlan_CheckedChanged);
            // 
            // lblValuta
            // 
            lblValuta.Location = new System.Drawing.Point(205, 27);
            lblValuta.Name = "lblValuta";
            lblValuta.Size = new System.Drawing.Size(34, 13);
            lblValuta.TabIndex = 5;
            lblValuta.Text = "Valuta:";
            // 
            // ddlValuta
            //
            ddlValuta.EditValue = "DKK";
            ddlValuta.Location = new System.Drawing.Point(295, 24);
            ddlValuta.MaximumSize = new System.Drawing.Size(65, 20);
            ddlValuta.Name = "ddlValuta";
            ddlValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ddlValuta.Properties.Items.AddRange(new object[] {
            "DKK",
            "EUR"});
            ddlValuta.Size = new System.Drawing.Size(65, 20);
            ddlValuta.TabIndex = 4;
            ddlValuta.SelectedIndexChanged += new System.EventHandler(this.ddlValuta_SelectedIndexChanged);
            // 
            // ckDTIndividualBids
            //
            ckDTIndividualBids.EditValue = true;

            ckDTIndividualBids.Location = new System.Drawing.Point(2, 67);
            ckDTIndividualBids.Name = "ckDTIndividualBids";
            ckDTIndividualBids.Properties.Caption = "Meld dampturbinen (DT) ind som selvstændig enhed";
            ckDTIndividualBids.Size = new System.Drawing.Size(358, 19);
            ckDTIndividualBids.TabIndex = 3;
            ckDTIndividualBids.CheckedChanged += new System.EventHandler(this.ckDTIndividualBids_CheckedChanged);
            // 
            // ckAdjustDT
            // 
            ckAdjustDT.EditValue = true;

            ckAdjustDT.Location = new System.Drawing.Point(2, 23);
            ckAdjustDT.Name = "ckAdjustDT";
            ckAdjustDT.Properties.Caption = "Automatisk juster DT";
            ckAdjustDT.Size = new System.Drawing.Size(193, 19);
            ckAdjustDT.TabIndex = 1;
            ckAdjustDT.CheckedChanged += new System.EventHandler(this.ckAdjustDT_CheckedChanged);
            // 
            // BtnCalcBlocks
            // 
            this.BtnCalcBlocks.AutoWidthInLayoutControl = true;
            this.BtnCalcBlocks.Location = new System.Drawing.Point(5, 87);
            this.BtnCalcBlocks.MaximumSize = new System.Drawing.Size(190, 23);
            this.BtnCalcBlocks.MinimumSize = new System.Drawing.Size(132, 23);
            this.BtnCalcBlocks.Name = "BtnCalcBlocks";
            this.BtnCalcBlocks.Size = new System.Drawing.Size(190, 23);
            this.BtnCalcBlocks.TabIndex = 2;
            this.BtnCalcBlocks.Text = "Beregn blokbudspris nu";
            this.BtnCalcBlocks.Click += new System.EventHandler(this.BtnCalcBlocks_Click);

            // 
            // ckCalcBlockBidPrice
            // 

            ckCalcBlockBidPrice.EditValue = true;
            ckCalcBlockBidPrice.Location = new System.Drawing.Point(2, 45);
            ckCalcBlockBidPrice.Name = "ckCalcBlockBidPrice";
            ckCalcBlockBidPrice.Properties.Caption = "Beregn blokbudspris"; 
            ckCalcBlockBidPrice.Size = new System.Drawing.Size(193, 19);
            ckCalcBlockBidPrice.TabIndex = 0;
            ckCalcBlockBidPrice.CheckedChanged += new System.EventHandler(this.ckCalcBlockBidPrice_CheckedChanged);
            // 
            // checkProdOnly
            // 

            checkProdOnly.Location = new System.Drawing.Point(7, 21);
            checkProdOnly.Name = "checkProdOnly";
            checkProdOnly.Properties.Caption = "Skift til 'link blokbud' visning (viser kun produktionsbud)";
            checkProdOnly.Size = new System.Drawing.Size(365, 19);
            checkProdOnly.TabIndex = 4;
            checkProdOnly.CheckedChanged += new System.EventHandler(this.checkProdOnly_CheckedChanged);
            // 
            // checkRejected
            // 
            checkRejected.Location = new System.Drawing.Point(7, 3);
            checkRejected.Name = "checkRejected";
            checkRejected.Properties.Caption = "Vis afviste bud";
            checkRejected.Size = new System.Drawing.Size(298, 19);
            checkRejected.TabIndex = 3;
            checkRejected.CheckedChanged += new System.EventHandler(this.checkRejected_CheckedChanged);
            // 
            // checkIgnoreValidation
            //

            checkIgnoreValidation.Location = new System.Drawing.Point(7, 79);
            checkIgnoreValidation.Name = "checkIgnoreValidation";
            checkIgnoreValidation.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            checkIgnoreValidation.Properties.Appearance.Options.UseForeColor = true;
            checkIgnoreValidation.Properties.Caption = "Planlæg uden validering";
            checkIgnoreValidation.Size = new System.Drawing.Size(298, 19);
            checkIgnoreValidation.TabIndex = 2;
            checkIgnoreValidation.CheckedChanged += new System.EventHandler(this.checkIgnoreValidation_CheckedChanged);
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(lblRegOp);
            flowLayoutPanel2.Controls.Add(lblRegNed);
            flowLayoutPanel2.Controls.Add(lblPriOp);
            flowLayoutPanel2.Controls.Add(lblPriNed);
            flowLayoutPanel2.Controls.Add(lblFNRD1Op);
            flowLayoutPanel2.Controls.Add(lblFNRD1Ned);
            flowLayoutPanel2.Controls.Add(lblFNRD2Ned);
            flowLayoutPanel2.Controls.Add(lblFNRD2Op);
            flowLayoutPanel2.Controls.Add(lblFDRD1);
            flowLayoutPanel2.Controls.Add(lblFDRD2);
            flowLayoutPanel2.Controls.Add(lblIntradayOp);
            flowLayoutPanel2.Controls.Add(lblIntradayNed);
            flowLayoutPanel2.Controls.Add(lblIDBEBOp);
            flowLayoutPanel2.Controls.Add(lblIDBEBNed);
            flowLayoutPanel2.Controls.Add(lblBalanceUp);
            flowLayoutPanel2.Controls.Add(lblBalanceDown);
            flowLayoutPanel2.Controls.Add(lblMRLUp);
            flowLayoutPanel2.Controls.Add(lblMRLDown);
            flowLayoutPanel2.Controls.Add(lblSRLUp);
            flowLayoutPanel2.Controls.Add(lblSRLDown);
            flowLayoutPanel2.Controls.Add(lblFRRUp);
            flowLayoutPanel2.Controls.Add(lblFRRDown);
            flowLayoutPanel2.Controls.Add(lblFRRAvailabilityUp);
            flowLayoutPanel2.Controls.Add(lblFRRAvailabilityDown);
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel2.Location = new System.Drawing.Point(309, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(1027, 44);
            flowLayoutPanel2.TabIndex = 35;
            // 
            // lblRegOp
            // 
            lblRegOp.Appearance.BackColor = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblRegOp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblRegOp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblRegOp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblRegOp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblRegOp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblRegOp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblRegOp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblRegOp.Location = new System.Drawing.Point(2, 2);
            lblRegOp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblRegOp.Margin = new System.Windows.Forms.Padding(2);
            lblRegOp.MinimumSize = new System.Drawing.Size(80, 16);
            lblRegOp.Name = "lblRegOp";
            lblRegOp.Size = new System.Drawing.Size(80, 16);
            lblRegOp.TabIndex = 12;
            lblRegOp.Text = "Man. reg op";
            lblRegOp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblRegNed
            // 
            lblRegNed.Appearance.BackColor = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblRegNed.Appearance.BackColor2 = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblRegNed.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblRegNed.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblRegNed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblRegNed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblRegNed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblRegNed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblRegNed.Location = new System.Drawing.Point(2, 22);
            lblRegNed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblRegNed.Margin = new System.Windows.Forms.Padding(2);
            lblRegNed.MinimumSize = new System.Drawing.Size(80, 16);
            lblRegNed.Name = "lblRegNed";
            lblRegNed.Size = new System.Drawing.Size(80, 16);
            lblRegNed.TabIndex = 13;
            lblRegNed.Text = "Man. reg ned";
            lblRegNed.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblPriOp
            // 
            lblPriOp.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblPriOp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblPriOp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblPriOp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblPriOp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblPriOp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPriOp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblPriOp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblPriOp.Location = new System.Drawing.Point(86, 2);
            lblPriOp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblPriOp.Margin = new System.Windows.Forms.Padding(2);
            lblPriOp.MinimumSize = new System.Drawing.Size(80, 16);
            lblPriOp.Name = "lblPriOp";
            lblPriOp.Size = new System.Drawing.Size(80, 16);
            lblPriOp.TabIndex = 8;
            lblPriOp.Text = "Pri. reg. op";
            lblPriOp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblPriNed
            // 
            lblPriNed.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblPriNed.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblPriNed.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblPriNed.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblPriNed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblPriNed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPriNed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblPriNed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblPriNed.Location = new System.Drawing.Point(86, 22);
            lblPriNed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblPriNed.Margin = new System.Windows.Forms.Padding(2);
            lblPriNed.MinimumSize = new System.Drawing.Size(80, 16);
            lblPriNed.Name = "lblPriNed";
            lblPriNed.Size = new System.Drawing.Size(80, 16);
            lblPriNed.TabIndex = 14;
            lblPriNed.Text = "Pri. reg. ned";
            lblPriNed.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFNRD1Op
            // 

            lblFNRD1Op.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFNRD1Op.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFNRD1Op.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFNRD1Op.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFNRD1Op.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFNRD1Op.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFNRD1Op.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFNRD1Op.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblFNRD1Op.Location = new System.Drawing.Point(170, 2);
            lblFNRD1Op.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFNRD1Op.Margin = new System.Windows.Forms.Padding(2);
            lblFNRD1Op.MinimumSize = new System.Drawing.Size(80, 16);
            lblFNRD1Op.Name = "lblFNRD1Op";
            lblFNRD1Op.Size = new System.Drawing.Size(80, 16);
            lblFNRD1Op.TabIndex = 15;
            lblFNRD1Op.Text = "FNR D1 op";
            lblFNRD1Op.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFNRD1Ned
            // 

            lblFNRD1Ned.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFNRD1Ned.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFNRD1Ned.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFNRD1Ned.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFNRD1Ned.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFNRD1Ned.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFNRD1Ned.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFNRD1Ned.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFNRD1Ned.Location = new System.Drawing.Point(170, 22);
            lblFNRD1Ned.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFNRD1Ned.Margin = new System.Windows.Forms.Padding(2);
            lblFNRD1Ned.MinimumSize = new System.Drawing.Size(80, 16);
            lblFNRD1Ned.Name = "lblFNRD1Ned";
            lblFNRD1Ned.Size = new System.Drawing.Size(80, 16);
            lblFNRD1Ned.TabIndex = 16;
            lblFNRD1Ned.Text = "FNR D1 ned";
            lblFNRD1Ned.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFNRD2Ned
            // 

            lblFNRD2Ned.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFNRD2Ned.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFNRD2Ned.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFNRD2Ned.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFNRD2Ned.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFNRD2Ned.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFNRD2Ned.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFNRD2Ned.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblFNRD2Ned.Location = new System.Drawing.Point(254, 2);
            lblFNRD2Ned.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFNRD2Ned.Margin = new System.Windows.Forms.Padding(2);
            lblFNRD2Ned.MinimumSize = new System.Drawing.Size(80, 16);
            lblFNRD2Ned.Name = "lblFNRD2Ned";
            lblFNRD2Ned.Size = new System.Drawing.Size(80, 16);
            lblFNRD2Ned.TabIndex = 18;
            lblFNRD2Ned.Text = "FNR D2 op";
            lblFNRD2Ned.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFNRD2Op
            // 

            lblFNRD2Op.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFNRD2Op.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFNRD2Op.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFNRD2Op.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFNRD2Op.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFNRD2Op.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFNRD2Op.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblFNRD2Op.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFNRD2Op.Location = new System.Drawing.Point(254, 22);
            lblFNRD2Op.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFNRD2Op.Margin = new System.Windows.Forms.Padding(2);
            lblFNRD2Op.MinimumSize = new System.Drawing.Size(80, 16);
            lblFNRD2Op.Name = "lblFNRD2Op";
            lblFNRD2Op.Size = new System.Drawing.Size(80, 16);
            lblFNRD2Op.TabIndex = 17;
            lblFNRD2Op.Text = "FNR D2 op";
            lblFNRD2Op.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFDRD1
            // 
            lblFDRD1.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFDRD1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFDRD1.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFDRD1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFDRD1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFDRD1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFDRD1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFDRD1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFDRD1.Location = new System.Drawing.Point(338, 2);
            lblFDRD1.Margin = new System.Windows.Forms.Padding(2);
            lblFDRD1.MinimumSize = new System.Drawing.Size(76, 16);
            lblFDRD1.Name = "lblFDRD1";
            lblFDRD1.Size = new System.Drawing.Size(76, 16);
            lblFDRD1.TabIndex = 29;
            lblFDRD1.Text = "FDR D1";
            lblFDRD1.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFDRD2
            // 
            lblFDRD2.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 58, 86, 134);
            lblFDRD2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 58, 86, 134);
            lblFDRD2.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFDRD2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblFDRD2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFDRD2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFDRD2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFDRD2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFDRD2.Location = new System.Drawing.Point(338, 22);
            lblFDRD2.Margin = new System.Windows.Forms.Padding(2);
            lblFDRD2.MinimumSize = new System.Drawing.Size(76, 16);
            lblFDRD2.Name = "lblFDRD2";
            lblFDRD2.Size = new System.Drawing.Size(76, 16);
            lblFDRD2.TabIndex = 30;
            lblFDRD2.Text = "FDR D2";
            lblFDRD2.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblIntradayOp
            // 
            lblIntradayOp.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 22, 115, 185);
            lblIntradayOp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 22, 115, 185);
            lblIntradayOp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblIntradayOp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblIntradayOp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblIntradayOp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblIntradayOp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblIntradayOp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblIntradayOp.Location = new System.Drawing.Point(418, 2);
            lblIntradayOp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblIntradayOp.Margin = new System.Windows.Forms.Padding(2);
            lblIntradayOp.MinimumSize = new System.Drawing.Size(80, 16);
            lblIntradayOp.Name = "lblIntradayOp";
            lblIntradayOp.Size = new System.Drawing.Size(80, 16);
            lblIntradayOp.TabIndex = 21;
            lblIntradayOp.Text = "Intradag op";
            lblIntradayOp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblIntradayNed
            // 
            lblIntradayNed.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 22, 115, 185);
            lblIntradayNed.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 22, 115, 185);
            lblIntradayNed.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblIntradayNed.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblIntradayNed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblIntradayNed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblIntradayNed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblIntradayNed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblIntradayNed.Location = new System.Drawing.Point(418, 22);
            lblIntradayNed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblIntradayNed.Margin = new System.Windows.Forms.Padding(2);
            lblIntradayNed.MinimumSize = new System.Drawing.Size(80, 16);
            lblIntradayNed.Name = "lblIntradayNed";
            lblIntradayNed.Size = new System.Drawing.Size(80, 16);
            lblIntradayNed.TabIndex = 22;
            lblIntradayNed.Text = "Intradag ned";
            lblIntradayNed.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblIDBEBOp
            // 
            lblIDBEBOp.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 22, 115, 185);
            lblIDBEBOp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 22, 115, 185);
            lblIDBEBOp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblIDBEBOp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblIDBEBOp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblIDBEBOp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblIDBEBOp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblIDBEBOp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblIDBEBOp.Location = new System.Drawing.Point(502, 2);
            lblIDBEBOp.Margin = new System.Windows.Forms.Padding(2);
            lblIDBEBOp.MinimumSize = new System.Drawing.Size(80, 16);
            lblIDBEBOp.Name = "lblIDBEBOp";
            lblIDBEBOp.Size = new System.Drawing.Size(80, 16);
            lblIDBEBOp.TabIndex = 31;
            lblIDBEBOp.Text = "Intra. BEB Op";
            lblIDBEBOp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblIDBEBNed
            // 
            lblIDBEBNed.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 22, 115, 185);
            lblIDBEBNed.Appearance.BackColor2 = System.Drawing.Color.FromArgb(150, 22, 115, 185);
            lblIDBEBNed.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblIDBEBNed.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblIDBEBNed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblIDBEBNed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblIDBEBNed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblIDBEBNed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblIDBEBNed.Location = new System.Drawing.Point(502, 22);
            lblIDBEBNed.Margin = new System.Windows.Forms.Padding(2);
            lblIDBEBNed.MinimumSize = new System.Drawing.Size(80, 16);
            lblIDBEBNed.Name = "lblIDBEBNed";
            lblIDBEBNed.Size = new System.Drawing.Size(80, 16);
            lblIDBEBNed.TabIndex = 32;
            lblIDBEBNed.Text = "Intra. BEB Ned";
            lblIDBEBNed.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblBalanceUp
            // 
            lblBalanceUp.Appearance.BackColor = System.Drawing.Color.Gold;
            lblBalanceUp.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            lblBalanceUp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblBalanceUp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblBalanceUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBalanceUp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblBalanceUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblBalanceUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBalanceUp.Location = new System.Drawing.Point(586, 2);
            lblBalanceUp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblBalanceUp.Margin = new System.Windows.Forms.Padding(2);
            lblBalanceUp.MinimumSize = new System.Drawing.Size(75, 16);
            lblBalanceUp.Name = "lblBalanceUp";
            lblBalanceUp.Size = new System.Drawing.Size(75, 16);
            lblBalanceUp.TabIndex = 34;
            lblBalanceUp.Text = "Balance Op";
            lblBalanceUp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblBalanceDown
            // 
            lblBalanceDown.Appearance.BackColor = System.Drawing.Color.Gold;
            lblBalanceDown.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            lblBalanceDown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblBalanceDown.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblBalanceDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBalanceDown.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblBalanceDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblBalanceDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBalanceDown.Location = new System.Drawing.Point(586, 22);
            lblBalanceDown.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblBalanceDown.Margin = new System.Windows.Forms.Padding(2);
            lblBalanceDown.MinimumSize = new System.Drawing.Size(75, 16);
            lblBalanceDown.Name = "lblBalanceDown";
            lblBalanceDown.Size = new System.Drawing.Size(75, 16);
            lblBalanceDown.TabIndex = 34;
            lblBalanceDown.Text = "Balance Ned";
            lblBalanceDown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblMRLUp
            // 
            lblMRLUp.Appearance.BackColor = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblMRLUp.Appearance.BackColor2 = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblMRLUp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblMRLUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblMRLUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblMRLUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblMRLUp.Location = new System.Drawing.Point(665, 2);
            lblMRLUp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblMRLUp.Margin = new System.Windows.Forms.Padding(2);
            lblMRLUp.MinimumSize = new System.Drawing.Size(75, 16);
            lblMRLUp.Name = "lblMRLUp";
            lblMRLUp.Size = new System.Drawing.Size(75, 16);
            lblMRLUp.TabIndex = 25;
            lblMRLUp.Text = "MRL Pos";
            lblMRLUp.Visible = false;
            lblMRLUp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblMRLDown
            // 
            lblMRLDown.Appearance.BackColor = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblMRLDown.Appearance.BackColor2 = System.Drawing.Color.FromArgb(125, 138, 179, 236);
            lblMRLDown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblMRLDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblMRLDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblMRLDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblMRLDown.Location = new System.Drawing.Point(665, 22);
            lblMRLDown.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblMRLDown.Margin = new System.Windows.Forms.Padding(2);
            lblMRLDown.MinimumSize = new System.Drawing.Size(75, 16);
            lblMRLDown.Name = "lblMRLDown";
            lblMRLDown.Size = new System.Drawing.Size(75, 16);
            lblMRLDown.TabIndex = 26;
            lblMRLDown.Text = "MRL Neg";
            lblMRLDown.Visible = false;
            lblMRLDown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblSRLUp
            // 
            lblSRLUp.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lblSRLUp.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
            lblSRLUp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblSRLUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSRLUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblSRLUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblSRLUp.Location = new System.Drawing.Point(744, 2);
            lblSRLUp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblSRLUp.Margin = new System.Windows.Forms.Padding(2);
            lblSRLUp.MinimumSize = new System.Drawing.Size(75, 16);
            lblSRLUp.Name = "lblSRLUp";
            lblSRLUp.Size = new System.Drawing.Size(75, 16);
            lblSRLUp.TabIndex = 23;
            lblSRLUp.Text = "SRL Pos";
            lblSRLUp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblSRLDown
            // 
            lblSRLDown.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lblSRLDown.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
            lblSRLDown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblSRLDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSRLDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblSRLDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblSRLDown.Location = new System.Drawing.Point(744, 22);
            lblSRLDown.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblSRLDown.Margin = new System.Windows.Forms.Padding(2);
            lblSRLDown.MinimumSize = new System.Drawing.Size(75, 16);
            lblSRLDown.Name = "lblSRLDown";
            lblSRLDown.Size = new System.Drawing.Size(75, 16);
            lblSRLDown.TabIndex = 24;
            lblSRLDown.Text = "SRL Neg";
            lblSRLDown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFRRUp
            // 
            lblFRRUp.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lblFRRUp.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
            lblFRRUp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFRRUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFRRUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFRRUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFRRUp.Location = new System.Drawing.Point(823, 2);
            lblFRRUp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFRRUp.Margin = new System.Windows.Forms.Padding(2);
            lblFRRUp.MinimumSize = new System.Drawing.Size(75, 16);
            lblFRRUp.Name = "lblFRRUp";
            lblFRRUp.Size = new System.Drawing.Size(75, 16);
            lblFRRUp.TabIndex = 35;
            lblFRRUp.Text = "FRR op";
            lblFRRUp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFRRDown
            // 
            lblFRRDown.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lblFRRDown.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
            lblFRRDown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFRRDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFRRDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFRRDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFRRDown.Location = new System.Drawing.Point(823, 22);
            lblFRRDown.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFRRDown.Margin = new System.Windows.Forms.Padding(2);
            lblFRRDown.MinimumSize = new System.Drawing.Size(75, 16);
            lblFRRDown.Name = "lblFRRDown";
            lblFRRDown.Size = new System.Drawing.Size(75, 16);
            lblFRRDown.TabIndex = 36;
            lblFRRDown.Text = "FRR ned";
            lblFRRDown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFRRAvailabilityUp
            // 
            lblFRRAvailabilityUp.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            lblFRRAvailabilityUp.Appearance.BackColor2 = System.Drawing.Color.Bisque;
            lblFRRAvailabilityUp.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFRRAvailabilityUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFRRAvailabilityUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFRRAvailabilityUp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFRRAvailabilityUp.Location = new System.Drawing.Point(902, 2);
            lblFRRAvailabilityUp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFRRAvailabilityUp.Margin = new System.Windows.Forms.Padding(2);
            lblFRRAvailabilityUp.MinimumSize = new System.Drawing.Size(75, 16);
            lblFRRAvailabilityUp.Name = "lblFRRAvailabilityUp";
            lblFRRAvailabilityUp.Size = new System.Drawing.Size(75, 16);
            lblFRRAvailabilityUp.TabIndex = 37;
            lblFRRAvailabilityUp.Text = "FRR Rådig op";
            lblFRRAvailabilityUp.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblFRRAvailabilityDown
            // 
            lblFRRAvailabilityDown.Appearance.BackColor = System.Drawing.Color.Bisque;
            lblFRRAvailabilityDown.Appearance.BackColor2 = System.Drawing.Color.PeachPuff;
            lblFRRAvailabilityDown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblFRRAvailabilityDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFRRAvailabilityDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFRRAvailabilityDown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblFRRAvailabilityDown.Location = new System.Drawing.Point(902, 22);
            lblFRRAvailabilityDown.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblFRRAvailabilityDown.Margin = new System.Windows.Forms.Padding(2);
            lblFRRAvailabilityDown.MinimumSize = new System.Drawing.Size(75, 16);
            lblFRRAvailabilityDown.Name = "lblFRRAvailabilityDown";
            lblFRRAvailabilityDown.Size = new System.Drawing.Size(75, 16);
            lblFRRAvailabilityDown.TabIndex = 38;
            lblFRRAvailabilityDown.Text = "FRR Rådig ned";
            lblFRRAvailabilityDown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(lblAlternativeHeat);
            flowLayoutPanel1.Controls.Add(lblAutoHeat);
            flowLayoutPanel1.Controls.Add(lblSpot);
            flowLayoutPanel1.Controls.Add(lblSpotQuarter);
            flowLayoutPanel1.Controls.Add(lblComment);
            flowLayoutPanel1.Controls.Add(lblBlock);
            flowLayoutPanel1.Controls.Add(lblStorMarket);
            flowLayoutPanel1.Controls.Add(lblBreakdown);
            flowLayoutPanel1.Controls.Add(labelTimeBud);
            flowLayoutPanel1.Controls.Add(labelRådighed);
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new Padding(50, 0, 0, 0);
            flowLayoutPanel1.Size = new System.Drawing.Size(415, 47);
            flowLayoutPanel1.TabIndex = 7;
            flowLayoutPanel1.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblAlternativeHeat
            // 
            lblAlternativeHeat.Appearance.BackColor = System.Drawing.Color.LightGray;
            lblAlternativeHeat.Appearance.BackColor2 = System.Drawing.Color.DimGray;
            lblAlternativeHeat.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblAlternativeHeat.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblAlternativeHeat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblAlternativeHeat.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblAlternativeHeat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblAlternativeHeat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblAlternativeHeat.Location = new System.Drawing.Point(52, 2);
            lblAlternativeHeat.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblAlternativeHeat.Margin = new System.Windows.Forms.Padding(2);
            lblAlternativeHeat.MinimumSize = new System.Drawing.Size(85, 16);
            lblAlternativeHeat.Name = "lblAlternativeHeat";
            lblAlternativeHeat.Size = new System.Drawing.Size(85, 16);
            lblAlternativeHeat.TabIndex = 19;
            lblAlternativeHeat.Text = "Varmeproduktion";
            lblAlternativeHeat.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblAutoHeat
            //
            lblAutoHeat.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            lblAutoHeat.Appearance.BackColor2 = System.Drawing.Color.LightSlateGray;
            lblAutoHeat.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblAutoHeat.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblAutoHeat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblAutoHeat.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblAutoHeat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblAutoHeat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblAutoHeat.Location = new System.Drawing.Point(52, 22);
            lblAutoHeat.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblAutoHeat.Margin = new System.Windows.Forms.Padding(2);
            lblAutoHeat.MinimumSize = new System.Drawing.Size(85, 16);
            lblAutoHeat.Name = "lblAutoHeat";
            lblAutoHeat.Size = new System.Drawing.Size(85, 16);
            lblAutoHeat.TabIndex = 27;
            lblAutoHeat.Text = "Akkubalance";
            lblAutoHeat.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblSpot
            // 
            lblSpot.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            lblSpot.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            lblSpot.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblSpot.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblSpot.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSpot.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblSpot.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblSpot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblSpot.Location = new System.Drawing.Point(141, 2);
            lblSpot.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblSpot.Margin = new System.Windows.Forms.Padding(2);
            lblSpot.MinimumSize = new System.Drawing.Size(80, 16);
            lblSpot.Name = "lblSpot";
            lblSpot.Size = new System.Drawing.Size(80, 16);
            lblSpot.TabIndex = 7;
            lblSpot.Text = "Spot";
            lblSpot.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblSpotQuarter
            // 
            lblSpotQuarter.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            lblSpotQuarter.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            lblSpotQuarter.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblSpotQuarter.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblSpotQuarter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSpotQuarter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblSpotQuarter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblSpotQuarter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblSpotQuarter.Location = new System.Drawing.Point(141, 22);
            lblSpotQuarter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblSpotQuarter.Margin = new System.Windows.Forms.Padding(2);
            lblSpotQuarter.MinimumSize = new System.Drawing.Size(80, 16);
            lblSpotQuarter.Name = "lblSpotQuarter";
            lblSpotQuarter.Size = new System.Drawing.Size(80, 16);
            lblSpotQuarter.TabIndex = 39;
            lblSpotQuarter.Text = "Spot 15 min";
            lblSpotQuarter.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblComment
            // 
            lblComment.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            lblComment.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            lblComment.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblComment.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblComment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblComment.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblComment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblComment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblComment.Location = new System.Drawing.Point(225, 2);
            lblComment.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblComment.Margin = new System.Windows.Forms.Padding(2);
            lblComment.MinimumSize = new System.Drawing.Size(80, 16);
            lblComment.Name = "lblComment";
            lblComment.Size = new System.Drawing.Size(80, 16);
            lblComment.TabIndex = 9;
            lblComment.Text = "Kommentar";
            lblComment.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblBlock
            // 
            lblBlock.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 255, 128, 0);
            lblBlock.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            lblBlock.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblBlock.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblBlock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBlock.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblBlock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblBlock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBlock.Location = new System.Drawing.Point(225, 22);
            lblBlock.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblBlock.Margin = new System.Windows.Forms.Padding(2);
            lblBlock.MinimumSize = new System.Drawing.Size(80, 16);
            lblBlock.Name = "lblBlock";
            lblBlock.Size = new System.Drawing.Size(80, 16);
            lblBlock.TabIndex = 5;
            lblBlock.Text = "Blokbud";
            lblBlock.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblStorMarket
            // 
            lblStorMarket.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            lblStorMarket.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            lblStorMarket.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblStorMarket.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblStorMarket.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStorMarket.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStorMarket.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblStorMarket.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblStorMarket.Location = new System.Drawing.Point(309, 2);
            lblStorMarket.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            lblStorMarket.Margin = new System.Windows.Forms.Padding(2);
            lblStorMarket.MinimumSize = new System.Drawing.Size(80, 16);
            lblStorMarket.Name = "lblStorMarket";
            lblStorMarket.Size = new System.Drawing.Size(80, 16);
            lblStorMarket.TabIndex = 29;
            lblStorMarket.Text = "STOR Market";
            lblStorMarket.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // lblBreakdown
            // 
            lblBreakdown.Appearance.BackColor = System.Drawing.Color.Salmon;
            lblBreakdown.Appearance.BackColor2 = System.Drawing.Color.Tomato;
            lblBreakdown.Appearance.BorderColor = System.Drawing.Color.Gray;
            lblBreakdown.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblBreakdown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBreakdown.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblBreakdown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblBreakdown.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblBreakdown.Location = new System.Drawing.Point(309, 22);
            lblBreakdown.LookAndFeel.SkinName = "DevExpress Dark Style";
            lblBreakdown.Margin = new System.Windows.Forms.Padding(2);
            lblBreakdown.MinimumSize = new System.Drawing.Size(80, 16);
            lblBreakdown.Name = "lblBreakdown";
            lblBreakdown.Size = new System.Drawing.Size(81, 16);
            lblBreakdown.TabIndex = 6;
            lblBreakdown.Text = "Nedbrud/service";
            lblBreakdown.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            // 
            // labelTimeBud
            //
            labelTimeBud.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 255, 128, 0);
            labelTimeBud.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            labelTimeBud.Appearance.BorderColor = System.Drawing.Color.Gray;
            labelTimeBud.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            labelTimeBud.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelTimeBud.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelTimeBud.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelTimeBud.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelTimeBud.Location = new System.Drawing.Point(393, 2);
            labelTimeBud.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            labelTimeBud.Margin = new System.Windows.Forms.Padding(2);
            labelTimeBud.MinimumSize = new System.Drawing.Size(80, 16);
            labelTimeBud.Name = "labelTimeBud";
            labelTimeBud.Size = new System.Drawing.Size(80, 16);
            labelTimeBud.TabIndex = 28;
            labelTimeBud.Text = "Timebud";
            labelTimeBud.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            //
            // labelRådighed
            //
            labelRådighed.Appearance.BackColor = System.Drawing.Color.Gold;
            labelRådighed.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            labelRådighed.Appearance.BorderColor = System.Drawing.Color.Gray;
            labelRådighed.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            labelRådighed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelRådighed.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelRådighed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelRådighed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelRådighed.Location = new System.Drawing.Point(393, 22);
            labelRådighed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            labelRådighed.Margin = new System.Windows.Forms.Padding(2);
            labelRådighed.MinimumSize = new System.Drawing.Size(80, 16);
            labelRådighed.Name = "labelRådighed";
            labelRådighed.Size = new System.Drawing.Size(80, 16);
            labelRådighed.TabIndex = 10;
            labelRådighed.Text = "Rådighed";
            labelRådighed.MouseDown += new MouseEventHandler(this.panelControl2_MouseDown);
            //
            // lblLinkActive
            //
            lblLinkActive.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLinkActive.ForeColor = System.Drawing.Color.Green;
            lblLinkActive.Location = new System.Drawing.Point(382, 9);
            lblLinkActive.Name = "lblLinkActive";
            lblLinkActive.Size = new System.Drawing.Size(490, 29);
            lblLinkActive.TabIndex = 36;
            lblLinkActive.Text = "Linkvisning aktiv (Kun blokbud vises)";
            lblLinkActive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblLinkActive.Visible = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "cancel_16x16.png");
            this.imageCollection1.InsertGalleryImage("status_16x16.png", "images/tasks/status_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/tasks/status_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "status_16x16.png");
            this.imageCollection1.InsertGalleryImage("close_16x16.png", "images/actions/close_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/close_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "close_16x16.png");
            // 
            // SchedulerControl3
            // 


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(popCtrlSchedulerSettings);
            this.Controls.Add(this.schedulerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "SchedulerControl3";
            this.Size = new System.Drawing.Size(1635, 571);

            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUnitsToShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAutomatics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCtrlSchedulerSettings)).EndInit();
            this.popCtrlSchedulerSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkMergeBids.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBidFilter)).EndInit();
            this.groupBidFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterIntraday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilterPriFNR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowEkstra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEkstra)).EndInit();
            this.groupEkstra.ResumeLayout(false);
            this.groupEkstra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCalcEffectPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlValuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDTIndividualBids.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAdjustDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCalcBlockBidPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProdOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRejected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreValidation.Properties)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

       
    }
}
