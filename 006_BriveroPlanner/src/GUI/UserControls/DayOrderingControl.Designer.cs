namespace Brivero.Planner.GUI.UserControls
{
    partial class DayOrderingControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayOrderingControl));
            this.gridMarkets = new GridOverride();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTooltip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.heatProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMarkets
            // 
            this.gridMarkets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMarkets.Location = new System.Drawing.Point(3, 3);
            this.gridMarkets.MainView = this.gridView1;
            this.gridMarkets.Name = "gridMarkets";
            this.gridMarkets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.heatProgress});
            this.gridMarkets.Size = new System.Drawing.Size(369, 265);
            this.gridMarkets.TabIndex = 1;
            this.gridMarkets.ToolTipController = this.toolTipController1;
            this.gridMarkets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 60;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colPrice,
            this.colTemp,
            this.colUsageUser,
            this.colProd,
            this.colTooltip,
            this.colSet});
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
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewFieldName = "EarningTxt";
            this.gridView1.PreviewLineCount = 1;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomDrawRowPreview += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridView1_CustomDrawRowPreview);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            // 
            // colDay
            // 
            this.colDay.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDay.AppearanceCell.Options.UseFont = true;
            this.colDay.AppearanceHeader.Options.UseTextOptions = true;
            this.colDay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDay.Caption = "Dag";
            this.colDay.DisplayFormat.FormatString = "dd/MM";
            this.colDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDay.FieldName = "DayLocal";
            this.colDay.MinWidth = 25;
            this.colDay.Name = "colDay";
            this.colDay.OptionsColumn.AllowEdit = false;
            this.colDay.OptionsColumn.AllowMove = false;
            this.colDay.OptionsColumn.AllowShowHide = false;
            this.colDay.OptionsColumn.AllowSize = false;
            this.colDay.OptionsColumn.ReadOnly = true;
            this.colDay.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 0;
            this.colDay.Width = 50;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPrice.Caption = "Gns.<br>spotpris<br>(kr/MWh)";
            this.colPrice.DisplayFormat.FormatString = "0.0 kr";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "AvgSpot";
            this.colPrice.MinWidth = 18;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 1;
            this.colPrice.Width = 60;
            // 
            // colTemp
            // 
            this.colTemp.AppearanceCell.Options.UseTextOptions = true;
            this.colTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTemp.AppearanceHeader.Options.UseTextOptions = true;
            this.colTemp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTemp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTemp.Caption = "Avg.<br>Temp.<br>(°C)";
            this.colTemp.DisplayFormat.FormatString = "0.0 °C";
            this.colTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTemp.FieldName = "AvgTemp";
            this.colTemp.Name = "colTemp";
            this.colTemp.OptionsColumn.AllowEdit = false;
            this.colTemp.OptionsColumn.FixedWidth = true;
            this.colTemp.OptionsColumn.ReadOnly = true;
            this.colTemp.Visible = true;
            this.colTemp.VisibleIndex = 2;
            this.colTemp.Width = 60;
            // 
            // colUsageUser
            // 
            this.colUsageUser.AppearanceCell.Options.UseTextOptions = true;
            this.colUsageUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUsageUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colUsageUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUsageUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUsageUser.Caption = "Forventet<br>varmeaftag<br>(MWh)";
            this.colUsageUser.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colUsageUser.DisplayFormat.FormatString = "0.0";
            this.colUsageUser.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUsageUser.FieldName = "Usage";
            this.colUsageUser.MinWidth = 88;
            this.colUsageUser.Name = "colUsageUser";
            this.colUsageUser.OptionsColumn.AllowSize = false;
            this.colUsageUser.OptionsColumn.FixedWidth = true;
            this.colUsageUser.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colUsageUser.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Usage", "{0:n1} MWh")});
            this.colUsageUser.ToolTip = resources.GetString("colUsageUser.ToolTip");
            this.colUsageUser.Visible = true;
            this.colUsageUser.VisibleIndex = 3;
            this.colUsageUser.Width = 80;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Mask.EditMask = "n";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colProd
            // 
            this.colProd.AppearanceCell.Options.UseTextOptions = true;
            this.colProd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProd.AppearanceHeader.Options.UseTextOptions = true;
            this.colProd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProd.Caption = "Heat-<br>production<br>(MWh)";
            this.colProd.DisplayFormat.FormatString = "0.0";
            this.colProd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProd.FieldName = "Percent";
            this.colProd.MinWidth = 18;
            this.colProd.Name = "colProd";
            this.colProd.OptionsColumn.AllowEdit = false;
            this.colProd.OptionsColumn.AllowSize = false;
            this.colProd.OptionsColumn.FixedWidth = true;
            this.colProd.OptionsColumn.ReadOnly = true;
            this.colProd.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colProd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colProd.Visible = true;
            this.colProd.VisibleIndex = 5;
            this.colProd.Width = 70;
            // 
            // colTooltip
            // 
            this.colTooltip.AppearanceHeader.Options.UseTextOptions = true;
            this.colTooltip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTooltip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTooltip.Caption = "Indtjening på el";
            this.colTooltip.FieldName = "TotalTxt";
            this.colTooltip.MinWidth = 18;
            this.colTooltip.Name = "colTooltip";
            this.colTooltip.OptionsColumn.AllowSize = false;
            this.colTooltip.OptionsColumn.FixedWidth = true;
            this.colTooltip.Width = 60;
            // 
            // colSet
            // 
            this.colSet.AppearanceHeader.Options.UseTextOptions = true;
            this.colSet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSet.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSet.Caption = "'Force'";
            this.colSet.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSet.FieldName = "ForceValue";
            this.colSet.MinWidth = 50;
            this.colSet.Name = "colSet";
            this.colSet.OptionsColumn.AllowSize = false;
            this.colSet.OptionsColumn.FixedWidth = true;
            this.colSet.ToolTip = "Sæt flueben her, hvis du vil prioritere en bestemt mængde produktion denne dag.";
            this.colSet.Visible = true;
            this.colSet.VisibleIndex = 4;
            this.colSet.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // heatProgress
            // 
            this.heatProgress.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.heatProgress.LookAndFeel.UseDefaultLookAndFeel = false;
            this.heatProgress.Name = "heatProgress";
            this.heatProgress.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.heatProgress.ShowTitle = true;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Active = false;
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // DayOrderingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMarkets);
            this.Name = "DayOrderingControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(375, 271);
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatProgress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridOverride gridMarkets;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colProd;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTooltip;
        private DevExpress.XtraGrid.Columns.GridColumn colSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar heatProgress;
    }
}
