namespace Brivero.Planner.GUI.UserControls
{
    partial class UnitAutoPlanSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !DesignMode) DataAndControllers.DataManager.Instance.PricesUpdated -= Instance_PricesUpdated;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridMarkets = new GridOverride();
            this.linqInstantFeedbackSource1 = new DevExpress.Data.Linq.LinqInstantFeedbackSource();
            this.gridView1 = new GridOverrideView();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeSpot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeManualRegBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeManualRegBidDown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntradayUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIntradayDown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludePrimaryRegBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludePrimaryRegBidDown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeAvailabilityBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlockBidPricePrognosisMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMaxNumberOfStarts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinRestTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinRuntime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferPriHoursOnBlokSpot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartCostPerRun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseCustomMarginalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIntraday = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMarkets
            // 
            this.gridMarkets.DataSource = this.linqInstantFeedbackSource1;
            this.gridMarkets.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridMarkets.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridMarkets.Location = new System.Drawing.Point(0, 0);
            this.gridMarkets.MainView = this.gridView1;
            this.gridMarkets.Name = "gridMarkets";
            this.gridMarkets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gridMarkets.Size = new System.Drawing.Size(670, 339);
            this.gridMarkets.TabIndex = 0;
            this.gridMarkets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // linqInstantFeedbackSource1
            // 
            this.linqInstantFeedbackSource1.DesignTimeElementType = typeof(Brivero.Planner.PBASServer.T_PowerUnitOptimizeSetting);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 110;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnit,
            this.colIncludeSpot,
            this.colIncludeBlock,
            this.colIncludeManualRegBid,
            this.colIncludeManualRegBidDown,
            this.colIntradayUp,
            this.colIntradayDown,
            this.colIncludePrimaryRegBid,
            this.colIncludePrimaryRegBidDown,
            this.colIncludeAvailabilityBid,
            this.colBlockBidPricePrognosisMargin,
            this.colMaxNumberOfStarts,
            this.colMinRestTime,
            this.colMinRuntime,
            this.colPreferPriHoursOnBlokSpot,
            this.colStartCostPerRun,
            this.colUseCustomMarginalPrice});
            this.gridView1.DisableScrollToFocusedRow = false;
            this.gridView1.GridControl = this.gridMarkets;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView1.OptionsBehavior.SmartVertScrollBar = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewRowEdit = null;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUnit.Caption = "Enhed";
            this.colUnit.FieldName = "PowerUnitID";
            this.colUnit.MinWidth = 80;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0;
            this.colUnit.Width = 173;
            // 
            // colIncludeSpot
            // 
            this.colIncludeSpot.Caption = "Spot";
            this.colIncludeSpot.FieldName = "IncludeSpot";
            this.colIncludeSpot.Name = "colIncludeSpot";
            this.colIncludeSpot.OptionsColumn.FixedWidth = true;
            this.colIncludeSpot.Tag = "PAINT_VERTICAL";
            this.colIncludeSpot.Visible = true;
            this.colIncludeSpot.VisibleIndex = 1;
            this.colIncludeSpot.Width = 20;
            // 
            // colIncludeBlock
            // 
            this.colIncludeBlock.Caption = "Blokbud";
            this.colIncludeBlock.FieldName = "IncludeBlock";
            this.colIncludeBlock.Name = "colIncludeBlock";
            this.colIncludeBlock.OptionsColumn.FixedWidth = true;
            this.colIncludeBlock.Tag = "PAINT_VERTICAL";
            this.colIncludeBlock.Visible = true;
            this.colIncludeBlock.VisibleIndex = 2;
            this.colIncludeBlock.Width = 20;
            // 
            // colIncludeManualRegBid
            // 
            this.colIncludeManualRegBid.Caption = "Man. op reg.";
            this.colIncludeManualRegBid.FieldName = "IncludeManualRegBid";
            this.colIncludeManualRegBid.Name = "colIncludeManualRegBid";
            this.colIncludeManualRegBid.OptionsColumn.FixedWidth = true;
            this.colIncludeManualRegBid.Tag = "PAINT_VERTICAL";
            this.colIncludeManualRegBid.Visible = true;
            this.colIncludeManualRegBid.VisibleIndex = 3;
            this.colIncludeManualRegBid.Width = 20;
            // 
            // colIncludeManualRegBidDown
            // 
            this.colIncludeManualRegBidDown.Caption = "Man. ned reg.";
            this.colIncludeManualRegBidDown.FieldName = "IncludeManualRegBidDown";
            this.colIncludeManualRegBidDown.Name = "colIncludeManualRegBidDown";
            this.colIncludeManualRegBidDown.OptionsColumn.FixedWidth = true;
            this.colIncludeManualRegBidDown.Tag = "PAINT_VERTICAL";
            this.colIncludeManualRegBidDown.Visible = true;
            this.colIncludeManualRegBidDown.VisibleIndex = 4;
            this.colIncludeManualRegBidDown.Width = 20;
            // 
            // colIntradayUp
            // 
            this.colIntradayUp.Caption = "Intradag op";
            this.colIntradayUp.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIntradayUp.FieldName = "IncludeIntradayUp";
            this.colIntradayUp.Name = "colIntradayUp";
            this.colIntradayUp.OptionsColumn.FixedWidth = true;
            this.colIntradayUp.Tag = "PAINT_VERTICAL";
            this.colIntradayUp.Visible = true;
            this.colIntradayUp.VisibleIndex = 5;
            this.colIntradayUp.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colIntradayDown
            // 
            this.colIntradayDown.Caption = "Intradag ned";
            this.colIntradayDown.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIntradayDown.FieldName = "IncludeIntradayDown";
            this.colIntradayDown.Name = "colIntradayDown";
            this.colIntradayDown.OptionsColumn.FixedWidth = true;
            this.colIntradayDown.Tag = "PAINT_VERTICAL";
            this.colIntradayDown.Visible = true;
            this.colIntradayDown.VisibleIndex = 6;
            this.colIntradayDown.Width = 20;
            // 
            // colIncludePrimaryRegBid
            // 
            this.colIncludePrimaryRegBid.Caption = "Pri. op";
            this.colIncludePrimaryRegBid.FieldName = "IncludePrimaryRegBid";
            this.colIncludePrimaryRegBid.Name = "colIncludePrimaryRegBid";
            this.colIncludePrimaryRegBid.OptionsColumn.FixedWidth = true;
            this.colIncludePrimaryRegBid.Tag = "PAINT_VERTICAL";
            this.colIncludePrimaryRegBid.Visible = true;
            this.colIncludePrimaryRegBid.VisibleIndex = 7;
            this.colIncludePrimaryRegBid.Width = 20;
            // 
            // colIncludePrimaryRegBidDown
            // 
            this.colIncludePrimaryRegBidDown.Caption = "Pri. ned";
            this.colIncludePrimaryRegBidDown.FieldName = "IncludePrimaryRegBidDown";
            this.colIncludePrimaryRegBidDown.Name = "colIncludePrimaryRegBidDown";
            this.colIncludePrimaryRegBidDown.OptionsColumn.FixedWidth = true;
            this.colIncludePrimaryRegBidDown.Tag = "PAINT_VERTICAL";
            this.colIncludePrimaryRegBidDown.Visible = true;
            this.colIncludePrimaryRegBidDown.VisibleIndex = 8;
            this.colIncludePrimaryRegBidDown.Width = 20;
            // 
            // colIncludeAvailabilityBid
            // 
            this.colIncludeAvailabilityBid.Caption = "Rådighedsbud";
            this.colIncludeAvailabilityBid.FieldName = "IncludeAvailabilityBid";
            this.colIncludeAvailabilityBid.Name = "colIncludeAvailabilityBid";
            this.colIncludeAvailabilityBid.OptionsColumn.FixedWidth = true;
            this.colIncludeAvailabilityBid.Tag = "PAINT_VERTICAL";
            this.colIncludeAvailabilityBid.Visible = true;
            this.colIncludeAvailabilityBid.VisibleIndex = 9;
            this.colIncludeAvailabilityBid.Width = 20;
            // 
            // colBlockBidPricePrognosisMargin
            // 
            this.colBlockBidPricePrognosisMargin.AppearanceCell.Options.UseTextOptions = true;
            this.colBlockBidPricePrognosisMargin.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBlockBidPricePrognosisMargin.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBlockBidPricePrognosisMargin.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBlockBidPricePrognosisMargin.AppearanceHeader.Options.UseFont = true;
            this.colBlockBidPricePrognosisMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.colBlockBidPricePrognosisMargin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBlockBidPricePrognosisMargin.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBlockBidPricePrognosisMargin.Caption = "Prognose margin (kr/MWh)";
            this.colBlockBidPricePrognosisMargin.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colBlockBidPricePrognosisMargin.FieldName = "BlockBidPricePrognosisMargin";
            this.colBlockBidPricePrognosisMargin.MinWidth = 50;
            this.colBlockBidPricePrognosisMargin.Name = "colBlockBidPricePrognosisMargin";
            this.colBlockBidPricePrognosisMargin.OptionsColumn.FixedWidth = true;
            this.colBlockBidPricePrognosisMargin.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBlockBidPricePrognosisMargin.Visible = true;
            this.colBlockBidPricePrognosisMargin.VisibleIndex = 10;
            this.colBlockBidPricePrognosisMargin.Width = 80;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colMaxNumberOfStarts
            // 
            this.colMaxNumberOfStarts.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMaxNumberOfStarts.AppearanceHeader.Options.UseFont = true;
            this.colMaxNumberOfStarts.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaxNumberOfStarts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaxNumberOfStarts.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMaxNumberOfStarts.Caption = "Max starter (antal)";
            this.colMaxNumberOfStarts.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colMaxNumberOfStarts.FieldName = "MaxNumberOfStarts";
            this.colMaxNumberOfStarts.MinWidth = 80;
            this.colMaxNumberOfStarts.Name = "colMaxNumberOfStarts";
            this.colMaxNumberOfStarts.OptionsColumn.FixedWidth = true;
            this.colMaxNumberOfStarts.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colMaxNumberOfStarts.Visible = true;
            this.colMaxNumberOfStarts.VisibleIndex = 11;
            this.colMaxNumberOfStarts.Width = 80;
            // 
            // colMinRestTime
            // 
            this.colMinRestTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMinRestTime.AppearanceHeader.Options.UseFont = true;
            this.colMinRestTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colMinRestTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMinRestTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMinRestTime.Caption = "Min. hviletid (timer)";
            this.colMinRestTime.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colMinRestTime.FieldName = "MinRestTime";
            this.colMinRestTime.Name = "colMinRestTime";
            this.colMinRestTime.OptionsColumn.FixedWidth = true;
            this.colMinRestTime.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colMinRestTime.Visible = true;
            this.colMinRestTime.VisibleIndex = 12;
            this.colMinRestTime.Width = 55;
            // 
            // colMinRuntime
            // 
            this.colMinRuntime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMinRuntime.AppearanceHeader.Options.UseFont = true;
            this.colMinRuntime.AppearanceHeader.Options.UseTextOptions = true;
            this.colMinRuntime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMinRuntime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMinRuntime.Caption = "Min. køretid (timer)";
            this.colMinRuntime.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colMinRuntime.FieldName = "MinRuntime";
            this.colMinRuntime.Name = "colMinRuntime";
            this.colMinRuntime.OptionsColumn.FixedWidth = true;
            this.colMinRuntime.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colMinRuntime.Visible = true;
            this.colMinRuntime.VisibleIndex = 13;
            this.colMinRuntime.Width = 55;
            // 
            // colPreferPriHoursOnBlokSpot
            // 
            this.colPreferPriHoursOnBlokSpot.FieldName = "PreferPriHoursOnBlokSpot";
            this.colPreferPriHoursOnBlokSpot.Name = "colPreferPriHoursOnBlokSpot";
            // 
            // colStartCostPerRun
            // 
            this.colStartCostPerRun.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colStartCostPerRun.AppearanceHeader.Options.UseFont = true;
            this.colStartCostPerRun.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartCostPerRun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStartCostPerRun.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStartCostPerRun.Caption = "Start omkostning (kr/start)";
            this.colStartCostPerRun.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStartCostPerRun.FieldName = "StartCostPerRun";
            this.colStartCostPerRun.Name = "colStartCostPerRun";
            this.colStartCostPerRun.OptionsColumn.FixedWidth = true;
            this.colStartCostPerRun.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colStartCostPerRun.Visible = true;
            this.colStartCostPerRun.VisibleIndex = 14;
            this.colStartCostPerRun.Width = 55;
            // 
            // colUseCustomMarginalPrice
            // 
            this.colUseCustomMarginalPrice.FieldName = "UseCustomMarginalPrice";
            this.colUseCustomMarginalPrice.Name = "colUseCustomMarginalPrice";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colIntraday
            // 
            this.colIntraday.Caption = "Intraday";
            this.colIntraday.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIntraday.FieldName = "Intraday";
            this.colIntraday.Name = "colIntraday";
            this.colIntraday.OptionsColumn.FixedWidth = true;
            this.colIntraday.Visible = true;
            this.colIntraday.VisibleIndex = 8;
            this.colIntraday.Width = 20;
            // 
            // UnitAutoPlanSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMarkets);
            this.Name = "UnitAutoPlanSelector";
            this.Size = new System.Drawing.Size(670, 339);
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridOverride gridMarkets;
        private GridOverrideView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.Data.Linq.LinqInstantFeedbackSource linqInstantFeedbackSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colBlockBidPricePrognosisMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeAvailabilityBid;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeBlock;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeManualRegBid;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeManualRegBidDown;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludePrimaryRegBid;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludePrimaryRegBidDown;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeSpot;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxNumberOfStarts;
        private DevExpress.XtraGrid.Columns.GridColumn colMinRestTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMinRuntime;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferPriHoursOnBlokSpot;
        private DevExpress.XtraGrid.Columns.GridColumn colStartCostPerRun;
        private DevExpress.XtraGrid.Columns.GridColumn colUseCustomMarginalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colIntradayUp;
        private DevExpress.XtraGrid.Columns.GridColumn colIntradayDown;
        private DevExpress.XtraGrid.Columns.GridColumn colIntraday;
    }
}
