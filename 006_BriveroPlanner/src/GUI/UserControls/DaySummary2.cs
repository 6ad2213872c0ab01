/*
 * Shows a grid of daily plant summaries, with a details button that opens a full day report and
 * tooltips that show each day's text summary. DayPlanUpdate is the only way data gets in. It moves
 * itself onto the UI thread, picks the consumption or heat usage column from the plant's unit
 * types, and binds the list. It also sets the flag that controls whether tooltips, the details
 * column and the preview row are shown. The tooltip handler reads that flag and caches the last
 * hovered cell's tooltip info.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.GUI.UserControls.Reports;
using Brivero.Planner.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls
{
    public class DaySummary2 : XtraUserControl
    {
        /// <summary>
        /// Together with _lastColumn and _lastInfo, caches the last hovered cell. The handle starts
        /// at -1 in the constructor.
        /// </summary>
        private int _lastRowHandle;
        private GridColumn _lastColumn;
        private ToolTipControlInfo _lastInfo;
        /// <summary>
        /// Holds the latest plant's HasCalculatedMargPrices value and is true until the first
        /// DayPlanUpdate.
        /// </summary>
        private bool _areNumbersRelevant;
        static object _locker;
        private System.ComponentModel.IContainer components;
        private GridOverride gridMarkets;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ToolTipController toolTipController1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private GridOverrideView gridOverrideView1;
        private GridColumn colDay;
        private GridColumn colPower;
        private GridColumn colHeat;
        private GridColumn colUsage;
        private GridColumn colTooltip;
        private GridColumn colMoreInfo;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn colConsumption;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private LabelControl labelControl1;
        private GridColumn colDetails;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;

        public DaySummary2()
        {
            _locker = new object();
            _lastInfo = new ToolTipControlInfo();
            _lastRowHandle = -1;
            _areNumbersRelevant = true;
            // InitializeComponent must run first, because LocalizeView and the Popup subscription
            // use controls it creates.
            InitializeComponent();
            LocalizeView();
            repositoryItemPopupContainerEdit1.Popup += repositoryItemPopupContainerEdit1_Popup;
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Leaves any info another handler already supplied, and handles only hovers over the
            // grid.
            if (e.Info != null) return;
            if (e.SelectedControl != gridMarkets) return;

            var v = (GridView)gridMarkets.FocusedView;
            var hi = v.CalcHitInfo(e.ControlMousePosition);

            // The text always comes from the hovered row's TotalTxt field, whichever column the
            // mouse is over.
            if (hi.InRowCell || hi.InRow)
            {
                var text = gridOverrideView1.GetRowCellDisplayText(hi.RowHandle, colTooltip);
                // A new info object is built only when the row or column changes, so moving within
                // one cell returns the same object.
                if (_lastRowHandle != hi.RowHandle || _lastColumn != hi.Column)
                {
                    _lastColumn = hi.Column;
                    _lastRowHandle = hi.RowHandle;
                    _lastInfo = new ToolTipControlInfo(new GridToolTipInfo(v, new CellToolTipInfo(hi.RowHandle, hi.Column, "Text")), text);
                }
                // The cache is still updated when numbers are not relevant, but no tooltip is
                // shown.
                if (_areNumbersRelevant)
                {
                    e.Info = _lastInfo;
                }
            }
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var r = (DaySummary)gridOverrideView1.GetFocusedRow();

            // Builds a resizable 1736x764 dialog titled with the plant name and the row's short
            // date, then hosts a DaySummaryReport for that row and plant.
            var r2 = new XtraForm()
            {
                StartPosition = FormStartPosition.CenterParent,
                AllowTransparency = true,
                Icon = GUIHelper.PBASMain.Icon,
                Opacity = 55,
                Text = GUIHelper.CurrentPowerplant.Name + " varmedagsrapport for " + r.DayLocal.ToShortDateString(),
                Height = 764,
                Width = 1736,
                FormBorderStyle = FormBorderStyle.Sizable
            };
            r2.StartPosition = FormStartPosition.CenterParent;
            r2.Controls.Add(new DaySummaryReport(r, GUIHelper.CurrentPowerplant));
            // Blocks until the user closes the report.
            r2.ShowDialog();
        }

        private void repositoryItemPopupContainerEdit1_Popup(object sender, EventArgs e)
        {
            // Reads from the detail view. If the focused row is not a DaySummary, the label keeps
            // its previous text.
            var r = gridView2.GetFocusedRow() as DaySummary;
            if(r != null)
                this.labelControl1.Text = r.TotalTxt;
        }

        /// <summary>
        /// Replaces the designer captions with resource strings. The button loop also covers
        /// colMoreInfo, which shares repositoryItemButtonEdit1 with colDetails.
        /// </summary>
        private void LocalizeView()
        {
            colDay.Caption = Resources.DaySummary2_Day;
            colPower.Caption = Resources.DaySummary2_Power;
            colConsumption.Caption = Resources.DaySummary2_Consumption;
            colHeat.Caption = Resources.DaySummary2_Heat;
            colUsage.Caption = Resources.DaySummary2_Usage;
            colDetails.Caption = Resources.DaySummary2_Details;
            colDetails.ToolTip = Resources.DaySummary2_DetailsToolTip;
            foreach (EditorButton button in repositoryItemButtonEdit1.Buttons)
            {
                button.Caption = Resources.DaySummary2_Details;
                button.ToolTip = Resources.DaySummary2_DetailsToolTip;
            }
        }

        public void DayPlanUpdate(DayPlanLoadedEventArgs e, List<DaySummary> data)
        {
            // Re-runs synchronously on the UI thread and returns, so the body executes only there.
            if (InvokeRequired)
            {
                Invoke(new Action(() => DayPlanUpdate(e, data)));
                return;
            }
            lock(_locker)
            {
                // With no plant, the grid keeps its old columns and data.
                if (e.Plant == null)
                    return;

                // With a consumer unit, consumption is shown and usage hidden, with widths 65.
                // Otherwise usage is shown and consumption hidden, with widths 75.
                if (e.Plant.Units.Any(p => p.ProducingConsuming == PBASTypes.ProducingConsuming.Consumer))
                {
                    colConsumption.Visible = true;
                    colConsumption.Width = 65;
                    colHeat.Width = 65;
                    colPower.Width = 65;

                    colUsage.Visible = false;
                }
                else
                {
                    colConsumption.Visible = false;
                    colConsumption.Width = 70;
                    colHeat.Width = 75;
                    colPower.Width = 75;

                    colUsage.Visible = true;
                    colUsage.Width = 75;
                }

                // One flag drives the tooltips, the details column and the preview text.
                _areNumbersRelevant = e.Plant.HasCalculatedMargPrices;

                colDetails.Visible = e.Plant.HasCalculatedMargPrices;
                gridOverrideView1.PreviewFieldName = _areNumbersRelevant ? "TotalEarningTxt2" : null;

                // Re-adjust column order after above resizing of columns
                int i = 0;
                // Renumbers visible columns in collection order. For example, a consumer plant
                // with marginal prices gives Day 0, Power 1, Consumption 2, Heat 3, Details 4.
                // colTooltip and colMoreInfo are never set visible, so they are skipped.
                foreach (GridColumn column in gridOverrideView1.Columns)
                    if (column.Visible) { column.VisibleIndex = i; i++; }

                // Binding comes after the column layout is finished.
                gridMarkets.DataSource = data;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires gridOverrideView1 as the main view with gridView2 as its "Level2" detail, and
        /// hooks the tooltip and details-button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaySummary2));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.gridView2 = new GridView();
            this.gridColumn3 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.gridMarkets = new GridOverride();
            this.gridOverrideView1 = new GridOverrideView();
            this.colDay = new GridColumn();
            this.colPower = new GridColumn();
            this.colConsumption = new GridColumn();
            this.colHeat = new GridColumn();
            this.colUsage = new GridColumn();
            this.colDetails = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.colTooltip = new GridColumn();
            this.colMoreInfo = new GridColumn();
            this.repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            this.repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new PopupContainerControl();
            this.labelControl1 = new LabelControl();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.toolTipController1 = new ToolTipController(this.components);
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOverrideView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Row.Options.UseTextOptions = true;
            this.gridView2.Appearance.Row.TextOptions.VAlignment = VertAlignment.Top;
            this.gridView2.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
            this.gridView2.BorderStyle = BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.GridControl = this.gridMarkets;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridView2.RowHeight = 50;
            this.gridView2.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Width = 20;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Post";
            this.gridColumn1.FieldName = "ReportPart";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 145;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Balance";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.FieldName = "ReportValue";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 205;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridMarkets
            // 
            this.gridMarkets.Dock = DockStyle.Fill;
            this.gridMarkets.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Level2";
            this.gridMarkets.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.gridMarkets.Location = new System.Drawing.Point(0, 0);
            this.gridMarkets.MainView = this.gridOverrideView1;
            this.gridMarkets.Margin = new System.Windows.Forms.Padding(0);
            this.gridMarkets.Name = "gridMarkets";
            this.gridMarkets.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemButtonEdit2});
            this.gridMarkets.Size = new System.Drawing.Size(417, 393);
            this.gridMarkets.TabIndex = 1;
            this.gridMarkets.ToolTipController = this.toolTipController1;
            this.gridMarkets.ViewCollection.AddRange(new BaseView[] {
            this.gridOverrideView1,
            this.gridView2});
            // 
            // gridOverrideView1
            // 
            this.gridOverrideView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridOverrideView1.Appearance.Preview.Options.UseFont = true;
            this.gridOverrideView1.ColumnPanelRowHeight = 40;
            this.gridOverrideView1.Columns.AddRange(new GridColumn[] {
            this.colDay,
            this.colPower,
            this.colConsumption,
            this.colHeat,
            this.colUsage,
            this.colDetails,
            this.colTooltip,
            this.colMoreInfo});
            this.gridOverrideView1.CustomizationFormBounds = new System.Drawing.Rectangle(539, 189, 216, 318);
            this.gridOverrideView1.DisableScrollToFocusedRow = false;
            this.gridOverrideView1.GridControl = this.gridMarkets;
            this.gridOverrideView1.HorzScrollVisibility = ScrollVisibility.Never;
            this.gridOverrideView1.Name = "gridOverrideView1";
            this.gridOverrideView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridOverrideView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridOverrideView1.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            this.gridOverrideView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridOverrideView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridOverrideView1.OptionsBehavior.SmartVertScrollBar = false;
            this.gridOverrideView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridOverrideView1.OptionsCustomization.AllowFilter = false;
            this.gridOverrideView1.OptionsCustomization.AllowGroup = false;
            this.gridOverrideView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridOverrideView1.OptionsCustomization.AllowSort = false;
            this.gridOverrideView1.OptionsDetail.AllowZoomDetail = false;
            this.gridOverrideView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridOverrideView1.OptionsDetail.ShowDetailTabs = false;
            this.gridOverrideView1.OptionsDetail.SmartDetailHeight = true;
            this.gridOverrideView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridOverrideView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridOverrideView1.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridOverrideView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridOverrideView1.OptionsView.ShowGroupPanel = false;
            this.gridOverrideView1.OptionsView.ShowIndicator = false;
            this.gridOverrideView1.OptionsView.ShowPreview = true;
            this.gridOverrideView1.PreviewLineCount = 1;
            this.gridOverrideView1.PreviewRowEdit = this.repositoryItemMemoEdit2;
            this.gridOverrideView1.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            // 
            // colDay
            // 
            this.colDay.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDay.AppearanceCell.Options.UseFont = true;
            this.colDay.AppearanceHeader.Options.UseTextOptions = true;
            this.colDay.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colDay.Caption = "Dag";
            this.colDay.DisplayFormat.FormatString = "dd/MM";
            this.colDay.DisplayFormat.FormatType = FormatType.Custom;
            this.colDay.FieldName = "DayLocal";
            this.colDay.Name = "colDay";
            this.colDay.OptionsColumn.AllowEdit = false;
            this.colDay.OptionsColumn.AllowMove = false;
            this.colDay.OptionsColumn.AllowShowHide = false;
            this.colDay.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 0;
            this.colDay.Width = 150;
            // 
            // colPower
            // 
            this.colPower.AppearanceCell.Options.UseTextOptions = true;
            this.colPower.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colPower.AppearanceHeader.Options.UseTextOptions = true;
            this.colPower.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colPower.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colPower.Caption = "El-<br>prod.";
            this.colPower.DisplayFormat.FormatString = "0.0 \"MWh\"";
            this.colPower.DisplayFormat.FormatType = FormatType.Custom;
            this.colPower.FieldName = "Power";
            this.colPower.MinWidth = 18;
            this.colPower.Name = "colPower";
            this.colPower.OptionsColumn.AllowEdit = false;
            this.colPower.OptionsColumn.AllowMove = false;
            this.colPower.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colPower.OptionsColumn.FixedWidth = true;
            this.colPower.Visible = true;
            this.colPower.VisibleIndex = 1;
            this.colPower.Width = 56;
            // 
            // colConsumption
            // 
            this.colConsumption.AppearanceCell.Options.UseTextOptions = true;
            this.colConsumption.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colConsumption.AppearanceHeader.Options.UseTextOptions = true;
            this.colConsumption.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colConsumption.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colConsumption.Caption = "El-<br>forbrug";
            this.colConsumption.DisplayFormat.FormatString = "0.0 \"MWh\"";
            this.colConsumption.DisplayFormat.FormatType = FormatType.Custom;
            this.colConsumption.FieldName = "Consumption";
            this.colConsumption.Name = "colConsumption";
            this.colConsumption.OptionsColumn.AllowEdit = false;
            this.colConsumption.OptionsColumn.AllowMove = false;
            this.colConsumption.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colConsumption.OptionsColumn.FixedWidth = true;
            this.colConsumption.Visible = true;
            this.colConsumption.VisibleIndex = 2;
            this.colConsumption.Width = 56;
            // 
            // colHeat
            // 
            this.colHeat.AppearanceCell.Options.UseTextOptions = true;
            this.colHeat.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colHeat.AppearanceHeader.Options.UseTextOptions = true;
            this.colHeat.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colHeat.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colHeat.Caption = "Varme-<br>prod.";
            this.colHeat.DisplayFormat.FormatString = "0.0 \"MWh\"";
            this.colHeat.DisplayFormat.FormatType = FormatType.Custom;
            this.colHeat.FieldName = "Heat";
            this.colHeat.MinWidth = 18;
            this.colHeat.Name = "colHeat";
            this.colHeat.OptionsColumn.AllowEdit = false;
            this.colHeat.OptionsColumn.AllowMove = false;
            this.colHeat.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colHeat.OptionsColumn.FixedWidth = true;
            this.colHeat.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Heat", "#,##0")});
            this.colHeat.Visible = true;
            this.colHeat.VisibleIndex = 3;
            this.colHeat.Width = 56;
            // 
            // colUsage
            // 
            this.colUsage.AppearanceCell.Options.UseTextOptions = true;
            this.colUsage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colUsage.AppearanceHeader.Options.UseTextOptions = true;
            this.colUsage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUsage.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colUsage.Caption = "Varme-<br>forbrug";
            this.colUsage.DisplayFormat.FormatString = "0.0 \"MWh\"";
            this.colUsage.DisplayFormat.FormatType = FormatType.Custom;
            this.colUsage.FieldName = "Usage";
            this.colUsage.MinWidth = 18;
            this.colUsage.Name = "colUsage";
            this.colUsage.OptionsColumn.AllowEdit = false;
            this.colUsage.OptionsColumn.AllowMove = false;
            this.colUsage.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colUsage.OptionsColumn.FixedWidth = true;
            this.colUsage.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Usage", "#,##0")});
            this.colUsage.Visible = true;
            this.colUsage.VisibleIndex = 4;
            this.colUsage.Width = 56;
            // 
            // colDetails
            // 
            this.colDetails.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetails.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colDetails.Caption = "Mere";
            this.colDetails.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colDetails.Name = "colDetails";
            this.colDetails.OptionsColumn.AllowMove = false;
            this.colDetails.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDetails.OptionsColumn.FixedWidth = true;
            this.colDetails.ToolTip = "Se detaljer for omsætningstal";
            this.colDetails.Visible = true;
            this.colDetails.VisibleIndex = 5;
            this.colDetails.Width = 40;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "Se detaljer", -1, true, true, false, ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, "Se detaljer", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // colTooltip
            // 
            this.colTooltip.AppearanceHeader.Options.UseTextOptions = true;
            this.colTooltip.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colTooltip.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colTooltip.Caption = "Indtjening på el";
            this.colTooltip.FieldName = "TotalTxt";
            this.colTooltip.MinWidth = 18;
            this.colTooltip.Name = "colTooltip";
            this.colTooltip.OptionsColumn.AllowMove = false;
            this.colTooltip.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colTooltip.OptionsColumn.ShowCaption = false;
            this.colTooltip.Width = 87;
            // 
            // colMoreInfo
            // 
            this.colMoreInfo.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colMoreInfo.FieldName = "Info";
            this.colMoreInfo.Name = "colMoreInfo";
            this.colMoreInfo.OptionsColumn.AllowMove = false;
            this.colMoreInfo.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colMoreInfo.OptionsColumn.FixedWidth = true;
            this.colMoreInfo.Width = 20;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit1.InitialImage")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.labelControl1);
            this.popupContainerControl1.Location = new System.Drawing.Point(114, 119);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(189, 135);
            this.popupContainerControl1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(189, 135);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.AutoPopDelay = 18000;
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ToolTipType = ToolTipType.SuperTip;
            this.toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = -1;
            // 
            // DaySummary2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.gridMarkets);
            this.Name = "DaySummary2";
            this.Size = new System.Drawing.Size(417, 393);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOverrideView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
