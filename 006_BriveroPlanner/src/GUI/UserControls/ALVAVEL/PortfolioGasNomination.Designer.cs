namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
	partial class PortfolioGasNomination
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY4 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel11 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView5 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel12 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView9 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel13 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView10 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel14 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel15 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView11 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel16 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView12 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel17 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView13 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel18 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView6 = new DevExpress.XtraCharts.AreaSeriesView();
            this.splitContainerPortfolioNomination = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlGasNomination = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.lblLastNomination = new DevExpress.XtraEditors.LabelControl();
            this.cbShowHeatSource = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowEngine = new DevExpress.XtraEditors.CheckEdit();
            this.btnGasNominationSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshRecalc = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveToALVAVEL = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerGridChart = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.gridTabPageData = new DevExpress.XtraTab.XtraTabPage();
            this.groupProgress = new DevExpress.XtraEditors.GroupControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridGasNomination = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bandedGridViewMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandViewMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGasDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEstimatedTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNominatedTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMeasuredTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiffActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridViewDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTime = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandEstimated = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEstimatedHeatSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEstimatedEngine = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEstimated = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMeasured = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMeasured = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMeasuredHeatSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMeasuredEngine = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandLastNomination = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLastNomination = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridTabPagePivot = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridGasNomination = new DevExpress.XtraPivotGrid.PivotGridControl();
            this._plantName = new DevExpress.XtraPivotGrid.PivotGridField();
            this._plantId = new DevExpress.XtraPivotGrid.PivotGridField();
            this._day = new DevExpress.XtraPivotGrid.PivotGridField();
            this._hourLocal = new DevExpress.XtraPivotGrid.PivotGridField();
            this._estimated = new DevExpress.XtraPivotGrid.PivotGridField();
            this._estimatedHeatSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this._estimatedEngine = new DevExpress.XtraPivotGrid.PivotGridField();
            this._mesasured = new DevExpress.XtraPivotGrid.PivotGridField();
            this._nominated = new DevExpress.XtraPivotGrid.PivotGridField();
            this._nominatedEngine = new DevExpress.XtraPivotGrid.PivotGridField();
            this._nominatedHeatSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this._measuredEngine = new DevExpress.XtraPivotGrid.PivotGridField();
            this._measuredHeatSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroupGasNomination = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSplitGridChart = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPortfolioNomination)).BeginInit();
            this.splitContainerPortfolioNomination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGasNomination)).BeginInit();
            this.layoutControlGasNomination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowHeatSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGridChart)).BeginInit();
            this.splitContainerGridChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTabControl)).BeginInit();
            this.gridTabControl.SuspendLayout();
            this.gridTabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupProgress)).BeginInit();
            this.groupProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGasNomination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewDetail)).BeginInit();
            this.gridTabPagePivot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridGasNomination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGasNomination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitGridChart)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerPortfolioNomination
            // 
            this.splitContainerPortfolioNomination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPortfolioNomination.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPortfolioNomination.Name = "splitContainerPortfolioNomination";
            // 
            // splitContainerPortfolioNomination.Panel1
            // 
            this.splitContainerPortfolioNomination.Panel1.Text = "Plants";
            // 
            // splitContainerPortfolioNomination.Panel2
            // 
            this.splitContainerPortfolioNomination.Panel2.Controls.Add(this.layoutControlGasNomination);
            this.splitContainerPortfolioNomination.Panel2.Text = "GasNominationData";
            this.splitContainerPortfolioNomination.Size = new System.Drawing.Size(1311, 829);
            this.splitContainerPortfolioNomination.SplitterPosition = 217;
            this.splitContainerPortfolioNomination.TabIndex = 0;
            this.splitContainerPortfolioNomination.Text = "splitContainerControl1";
            // 
            // layoutControlGasNomination
            // 
            this.layoutControlGasNomination.Controls.Add(this.panelControlButtons);
            this.layoutControlGasNomination.Controls.Add(this.splitContainerGridChart);
            this.layoutControlGasNomination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGasNomination.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGasNomination.Name = "layoutControlGasNomination";
            this.layoutControlGasNomination.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1089, 201, 250, 350);
            this.layoutControlGasNomination.Root = this.layoutControlGroupGasNomination;
            this.layoutControlGasNomination.Size = new System.Drawing.Size(1089, 829);
            this.layoutControlGasNomination.TabIndex = 2;
            this.layoutControlGasNomination.Text = "layoutControlGasNomination";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.lblLastNomination);
            this.panelControlButtons.Controls.Add(this.cbShowHeatSource);
            this.panelControlButtons.Controls.Add(this.cbShowEngine);
            this.panelControlButtons.Controls.Add(this.btnGasNominationSettings);
            this.panelControlButtons.Controls.Add(this.btnRefreshRecalc);
            this.panelControlButtons.Controls.Add(this.btnSaveToALVAVEL);
            this.panelControlButtons.Controls.Add(this.btnExcelExport);
            this.panelControlButtons.Location = new System.Drawing.Point(5, 762);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(1079, 62);
            this.panelControlButtons.TabIndex = 1;
            // 
            // cbShowHeatSource
            // 
            this.cbShowHeatSource.Location = new System.Drawing.Point(109, 32);
            this.cbShowHeatSource.Name = "cbShowHeatSource";
            this.cbShowHeatSource.Properties.Caption = "Heat Source";
            this.cbShowHeatSource.Size = new System.Drawing.Size(88, 19);
            this.cbShowHeatSource.TabIndex = 8;
            this.cbShowHeatSource.CheckedChanged += new System.EventHandler(this.cbShowHeatSource_CheckedChanged);
            // 
            // cbShowEngine
            // 
            this.cbShowEngine.Location = new System.Drawing.Point(16, 32);
            this.cbShowEngine.Name = "cbShowEngine";
            this.cbShowEngine.Properties.Caption = "Engine";
            this.cbShowEngine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbShowEngine.Size = new System.Drawing.Size(88, 19);
            this.cbShowEngine.TabIndex = 7;
            this.cbShowEngine.CheckedChanged += new System.EventHandler(this.cbShowEngine_CheckedChanged);
            // 
            // btnGasNominationSettings
            // 
            this.btnGasNominationSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGasNominationSettings.Location = new System.Drawing.Point(447, 23);
            this.btnGasNominationSettings.Name = "btnGasNominationSettings";
            this.btnGasNominationSettings.Size = new System.Drawing.Size(135, 28);
            this.btnGasNominationSettings.TabIndex = 9;
            this.btnGasNominationSettings.Text = "Gas nomination settings";
            this.btnGasNominationSettings.Click += new System.EventHandler(this.btnGasNominationSettings_Click);
            // 
            // btnRefreshRecalc
            // 
            this.btnRefreshRecalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshRecalc.Location = new System.Drawing.Point(731, 23);
            this.btnRefreshRecalc.Name = "btnRefreshRecalc";
            this.btnRefreshRecalc.Size = new System.Drawing.Size(159, 28);
            this.btnRefreshRecalc.TabIndex = 11;
            this.btnRefreshRecalc.Text = "Refresh and Recalculate";
            this.btnRefreshRecalc.Click += new System.EventHandler(this.btnRefreshRecalc_Click);
            // 
            // btnSaveToALVAVEL
            // 
            this.btnSaveToALVAVEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveToALVAVEL.Location = new System.Drawing.Point(896, 23);
            this.btnSaveToALVAVEL.Name = "btnSaveToALVAVEL";
            this.btnSaveToALVAVEL.Size = new System.Drawing.Size(177, 28);
            this.btnSaveToALVAVEL.TabIndex = 12;
            this.btnSaveToALVAVEL.Text = "Save in ALVAVEL database";
            this.btnSaveToALVAVEL.Click += new System.EventHandler(this.btnSaveToALVAVEL_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.Enabled = false;
            this.btnExcelExport.Location = new System.Drawing.Point(588, 23);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(137, 28);
            this.btnExcelExport.TabIndex = 10;
            this.btnExcelExport.Text = "Export to Excel";
            // 
            // splitContainerGridChart
            // 
            this.splitContainerGridChart.Horizontal = false;
            this.splitContainerGridChart.Location = new System.Drawing.Point(5, 5);
            this.splitContainerGridChart.Name = "splitContainerGridChart";
            // 
            // splitContainerGridChart.Panel1
            // 
            this.splitContainerGridChart.Panel1.Controls.Add(this.gridTabControl);
            this.splitContainerGridChart.Panel1.Text = "Panel1";
            // 
            // splitContainerGridChart.Panel2
            // 
            this.splitContainerGridChart.Panel2.Controls.Add(this.chartControl);
            this.splitContainerGridChart.Panel2.Text = "Panel2";
            this.splitContainerGridChart.Size = new System.Drawing.Size(1079, 753);
            this.splitContainerGridChart.SplitterPosition = 378;
            this.splitContainerGridChart.TabIndex = 0;
            this.splitContainerGridChart.Text = "splitContainerControl1";
            // 
            // gridTabControl
            // 
            this.gridTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTabControl.Location = new System.Drawing.Point(0, 0);
            this.gridTabControl.Name = "gridTabControl";
            this.gridTabControl.SelectedTabPage = this.gridTabPageData;
            this.gridTabControl.Size = new System.Drawing.Size(1079, 378);
            this.gridTabControl.TabIndex = 7;
            this.gridTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.gridTabPageData,
            this.gridTabPagePivot});
            // 
            // gridTabPageData
            // 
            this.gridTabPageData.Controls.Add(this.groupProgress);
            this.gridTabPageData.Controls.Add(this.gridGasNomination);
            this.gridTabPageData.Name = "gridTabPageData";
            this.gridTabPageData.Size = new System.Drawing.Size(1073, 350);
            this.gridTabPageData.Text = "Table";
            // 
            // groupProgress
            // 
            this.groupProgress.Controls.Add(this.labelProgress);
            this.groupProgress.Controls.Add(this.progressBar);
            this.groupProgress.Location = new System.Drawing.Point(302, 198);
            this.groupProgress.Name = "groupProgress";
            this.groupProgress.Size = new System.Drawing.Size(333, 93);
            this.groupProgress.TabIndex = 6;
            this.groupProgress.Text = "Status on load";
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(20, 60);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(12, 13);
            this.labelProgress.TabIndex = 1;
            this.labelProgress.Text = "...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 35);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.Maximum = 5;
            this.progressBar.Size = new System.Drawing.Size(288, 18);
            this.progressBar.TabIndex = 0;
            // 
            // gridGasNomination
            // 
            this.gridGasNomination.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.bandedGridViewDetail;
            gridLevelNode1.RelationName = "HourValues";
            this.gridGasNomination.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridGasNomination.Location = new System.Drawing.Point(0, 0);
            this.gridGasNomination.MainView = this.bandedGridViewMain;
            this.gridGasNomination.Name = "gridGasNomination";
            this.gridGasNomination.Size = new System.Drawing.Size(1073, 350);
            this.gridGasNomination.TabIndex = 0;
            this.gridGasNomination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewMain,
            this.gridView1,
            this.bandedGridViewDetail});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridGasNomination;
            this.gridView1.Name = "gridView1";
            // 
            // bandedGridViewMain
            // 
            this.bandedGridViewMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandViewMain});
            this.bandedGridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colGasDay,
            this.colEstimatedTotal,
            this.colNominatedTotal,
            this.colMeasuredTotal,
            this.colDiffActual});
            this.bandedGridViewMain.CustomizationFormBounds = new System.Drawing.Rectangle(-795, 298, 216, 208);
            this.bandedGridViewMain.GridControl = this.gridGasNomination;
            this.bandedGridViewMain.Name = "bandedGridViewMain";
            this.bandedGridViewMain.OptionsBehavior.Editable = false;
            this.bandedGridViewMain.OptionsBehavior.ReadOnly = true;
            this.bandedGridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewMain.OptionsView.ShowBands = false;
            this.bandedGridViewMain.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewMain.OptionsView.ShowIndicator = false;
            // 
            // gridBandViewMain
            // 
            this.gridBandViewMain.Columns.Add(this.colGasDay);
            this.gridBandViewMain.Columns.Add(this.colEstimatedTotal);
            this.gridBandViewMain.Columns.Add(this.colNominatedTotal);
            this.gridBandViewMain.Columns.Add(this.colMeasuredTotal);
            this.gridBandViewMain.Columns.Add(this.colDiffActual);
            this.gridBandViewMain.Name = "gridBandViewMain";
            this.gridBandViewMain.VisibleIndex = 0;
            this.gridBandViewMain.Width = 375;
            // 
            // colGasDay
            // 
            this.colGasDay.Caption = "Gas Day";
            this.colGasDay.DisplayFormat.FormatString = "dd-MM-yyyy (dddd)";
            this.colGasDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGasDay.FieldName = "GasDay";
            this.colGasDay.Name = "colGasDay";
            this.colGasDay.OptionsColumn.FixedWidth = true;
            this.colGasDay.Visible = true;
            // 
            // colEstimatedTotal
            // 
            this.colEstimatedTotal.Caption = "Estimated";
            this.colEstimatedTotal.DisplayFormat.FormatString = "0.00";
            this.colEstimatedTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEstimatedTotal.FieldName = "Estimated";
            this.colEstimatedTotal.Name = "colEstimatedTotal";
            this.colEstimatedTotal.OptionsColumn.FixedWidth = true;
            this.colEstimatedTotal.Visible = true;
            // 
            // colNominatedTotal
            // 
            this.colNominatedTotal.Caption = "Last Nomination";
            this.colNominatedTotal.DisplayFormat.FormatString = "0.00";
            this.colNominatedTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNominatedTotal.FieldName = "Nominated";
            this.colNominatedTotal.Name = "colNominatedTotal";
            this.colNominatedTotal.OptionsColumn.FixedWidth = true;
            this.colNominatedTotal.Visible = true;
            // 
            // colMeasuredTotal
            // 
            this.colMeasuredTotal.Caption = "Measured";
            this.colMeasuredTotal.DisplayFormat.FormatString = "0.00";
            this.colMeasuredTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMeasuredTotal.FieldName = "Measured";
            this.colMeasuredTotal.Name = "colMeasuredTotal";
            this.colMeasuredTotal.OptionsColumn.FixedWidth = true;
            this.colMeasuredTotal.Visible = true;
            // 
            // colDiffActual
            // 
            this.colDiffActual.Caption = "%";
            this.colDiffActual.DisplayFormat.FormatString = "00\'%\'";
            this.colDiffActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiffActual.FieldName = "DiffActual";
            this.colDiffActual.Name = "colDiffActual";
            this.colDiffActual.OptionsColumn.FixedWidth = true;
            this.colDiffActual.Visible = true;
            // 
            // bandedGridViewDetail
            // 
            this.bandedGridViewDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTime,
            this.gridBandEstimated,
            this.gridBandMeasured,
            this.gridBandLastNomination});
            this.bandedGridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTime,
            this.colEstimatedHeatSource,
            this.colEstimatedEngine,
            this.colEstimated,
            this.colMeasured,
            this.colMeasuredHeatSource,
            this.colMeasuredEngine,
            this.colLastNomination});
            this.bandedGridViewDetail.GridControl = this.gridGasNomination;
            this.bandedGridViewDetail.Name = "bandedGridViewDetail";
            this.bandedGridViewDetail.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridViewDetail.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridViewDetail.OptionsBehavior.Editable = false;
            this.bandedGridViewDetail.OptionsBehavior.ReadOnly = true;
            this.bandedGridViewDetail.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewDetail.OptionsView.ShowIndicator = false;
            this.bandedGridViewDetail.ViewCaption = "Values";
            // 
            // gridBandTime
            // 
            this.gridBandTime.Columns.Add(this.colTime);
            this.gridBandTime.Name = "gridBandTime";
            this.gridBandTime.VisibleIndex = 0;
            this.gridBandTime.Width = 75;
            // 
            // colTime
            // 
            this.colTime.Caption = "Time";
            this.colTime.DisplayFormat.FormatString = "HH";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTime.FieldName = "HourLocal";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            // 
            // gridBandEstimated
            // 
            this.gridBandEstimated.Caption = "Estimated";
            this.gridBandEstimated.Columns.Add(this.colEstimatedHeatSource);
            this.gridBandEstimated.Columns.Add(this.colEstimatedEngine);
            this.gridBandEstimated.Columns.Add(this.colEstimated);
            this.gridBandEstimated.Name = "gridBandEstimated";
            this.gridBandEstimated.OptionsBand.FixedWidth = true;
            this.gridBandEstimated.VisibleIndex = 1;
            this.gridBandEstimated.Width = 252;
            // 
            // colEstimatedHeatSource
            // 
            this.colEstimatedHeatSource.Caption = "Heat source";
            this.colEstimatedHeatSource.DisplayFormat.FormatString = "0.00";
            this.colEstimatedHeatSource.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEstimatedHeatSource.FieldName = "EstimatedHeatSource";
            this.colEstimatedHeatSource.Name = "colEstimatedHeatSource";
            this.colEstimatedHeatSource.Visible = true;
            this.colEstimatedHeatSource.Width = 84;
            // 
            // colEstimatedEngine
            // 
            this.colEstimatedEngine.Caption = "Engine";
            this.colEstimatedEngine.DisplayFormat.FormatString = "0.00";
            this.colEstimatedEngine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEstimatedEngine.FieldName = "EstimatedEngine";
            this.colEstimatedEngine.Name = "colEstimatedEngine";
            this.colEstimatedEngine.Visible = true;
            this.colEstimatedEngine.Width = 84;
            // 
            // colEstimated
            // 
            this.colEstimated.Caption = "Total";
            this.colEstimated.DisplayFormat.FormatString = "0.00";
            this.colEstimated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEstimated.FieldName = "Estimated";
            this.colEstimated.Name = "colEstimated";
            this.colEstimated.Visible = true;
            this.colEstimated.Width = 84;
            // 
            // gridBandMeasured
            // 
            this.gridBandMeasured.Caption = "Measured";
            this.gridBandMeasured.Columns.Add(this.colMeasured);
            this.gridBandMeasured.Columns.Add(this.colMeasuredHeatSource);
            this.gridBandMeasured.Columns.Add(this.colMeasuredEngine);
            this.gridBandMeasured.Name = "gridBandMeasured";
            this.gridBandMeasured.OptionsBand.FixedWidth = true;
            this.gridBandMeasured.VisibleIndex = 2;
            this.gridBandMeasured.Width = 252;
            // 
            // colMeasured
            // 
            this.colMeasured.Caption = "Total";
            this.colMeasured.DisplayFormat.FormatString = "0.00";
            this.colMeasured.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMeasured.FieldName = "Measured";
            this.colMeasured.Name = "colMeasured";
            this.colMeasured.Visible = true;
            this.colMeasured.Width = 84;
            // 
            // colMeasuredHeatSource
            // 
            this.colMeasuredHeatSource.Caption = "Heat source";
            this.colMeasuredHeatSource.DisplayFormat.FormatString = "0.00";
            this.colMeasuredHeatSource.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMeasuredHeatSource.FieldName = "MeasuredHeatSource";
            this.colMeasuredHeatSource.Name = "colMeasuredHeatSource";
            this.colMeasuredHeatSource.Visible = true;
            this.colMeasuredHeatSource.Width = 84;
            // 
            // colMeasuredEngine
            // 
            this.colMeasuredEngine.Caption = "Engine";
            this.colMeasuredEngine.DisplayFormat.FormatString = "0.00";
            this.colMeasuredEngine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMeasuredEngine.FieldName = "MeasuredEngine";
            this.colMeasuredEngine.Name = "colMeasuredEngine";
            this.colMeasuredEngine.Visible = true;
            this.colMeasuredEngine.Width = 84;
            // 
            // gridBandLastNomination
            // 
            this.gridBandLastNomination.Columns.Add(this.colLastNomination);
            this.gridBandLastNomination.Name = "gridBandLastNomination";
            this.gridBandLastNomination.VisibleIndex = 3;
            this.gridBandLastNomination.Width = 378;
            // 
            // colLastNomination
            // 
            this.colLastNomination.Caption = "Last nomination";
            this.colLastNomination.DisplayFormat.FormatString = "g";
            this.colLastNomination.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastNomination.FieldName = "LastNomination";
            this.colLastNomination.Name = "colLastNomination";
            this.colLastNomination.Visible = true;
            this.colLastNomination.Width = 378;
            // 
            // gridTabPagePivot
            // 
            this.gridTabPagePivot.Controls.Add(this.pivotGridGasNomination);
            this.gridTabPagePivot.Name = "gridTabPagePivot";
            this.gridTabPagePivot.Size = new System.Drawing.Size(1073, 350);
            this.gridTabPagePivot.Text = "Data grouped by plant";
            // 
            // pivotGridGasNomination
            // 
            this.pivotGridGasNomination.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.pivotGridGasNomination.Appearance.Cell.Options.UseFont = true;
            this.pivotGridGasNomination.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.pivotGridGasNomination.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGridGasNomination.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.pivotGridGasNomination.Appearance.FieldValue.Options.UseFont = true;
            this.pivotGridGasNomination.Appearance.FieldValue.Options.UseTextOptions = true;
            this.pivotGridGasNomination.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pivotGridGasNomination.Appearance.FieldValue.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.pivotGridGasNomination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridGasNomination.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this._plantName,
            this._plantId,
            this._day,
            this._hourLocal,
            this._estimated,
            this._estimatedHeatSource,
            this._estimatedEngine,
            this._mesasured,
            this._nominated,
            this._nominatedEngine,
            this._nominatedHeatSource,
            this._measuredEngine,
            this._measuredHeatSource});
            pivotGridStyleFormatCondition1.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            pivotGridStyleFormatCondition1.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition1.Field = this._estimatedEngine;
            pivotGridStyleFormatCondition1.FieldName = "_estimatedEngine";
            pivotGridStyleFormatCondition1.Value1 = 0D;
            this.pivotGridGasNomination.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1});
            this.pivotGridGasNomination.Location = new System.Drawing.Point(0, 0);
            this.pivotGridGasNomination.Name = "pivotGridGasNomination";
            this.pivotGridGasNomination.OptionsDataField.AreaIndex = 1;
            this.pivotGridGasNomination.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.pivotGridGasNomination.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridGasNomination.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridGasNomination.OptionsView.ShowColumnHeaders = false;
            this.pivotGridGasNomination.OptionsView.ShowColumnTotals = false;
            this.pivotGridGasNomination.OptionsView.ShowDataHeaders = false;
            this.pivotGridGasNomination.OptionsView.ShowFilterHeaders = false;
            this.pivotGridGasNomination.Size = new System.Drawing.Size(1073, 350);
            this.pivotGridGasNomination.TabIndex = 3;
            // 
            // _plantName
            // 
            this._plantName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this._plantName.AreaIndex = 0;
            this._plantName.Caption = "Plant";
            this._plantName.FieldName = "PlantName";
            this._plantName.Name = "_plantName";
            // 
            // _plantId
            // 
            this._plantId.AreaIndex = 0;
            this._plantId.Caption = "Plant ID";
            this._plantId.FieldName = "PlantId";
            this._plantId.Name = "_plantId";
            this._plantId.Visible = false;
            // 
            // _day
            // 
            this._day.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this._day.AreaIndex = 0;
            this._day.Caption = "Gas day";
            this._day.FieldName = "GasDay";
            this._day.Name = "_day";
            this._day.ValueFormat.FormatString = "dddd dd/MM";
            this._day.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._day.Width = 124;
            // 
            // _hourLocal
            // 
            this._hourLocal.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this._hourLocal.AreaIndex = 1;
            this._hourLocal.Caption = "Time";
            this._hourLocal.FieldName = "HourLocal";
            this._hourLocal.Name = "_hourLocal";
            this._hourLocal.ValueFormat.FormatString = "HH";
            this._hourLocal.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // _estimated
            // 
            this._estimated.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this._estimated.AreaIndex = 0;
            this._estimated.Caption = "Total estimated";
            this._estimated.CellFormat.FormatString = "0.00";
            this._estimated.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._estimated.FieldName = "Estimated";
            this._estimated.Name = "_estimated";
            this._estimated.Width = 68;
            // 
            // _estimatedHeatSource
            // 
            this._estimatedHeatSource.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._estimatedHeatSource.Appearance.Header.Options.UseFont = true;
            this._estimatedHeatSource.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 7F);
            this._estimatedHeatSource.Appearance.Value.Options.UseFont = true;
            this._estimatedHeatSource.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this._estimatedHeatSource.AreaIndex = 1;
            this._estimatedHeatSource.Caption = "Estimated heat source ";
            this._estimatedHeatSource.CellFormat.FormatString = "0.00";
            this._estimatedHeatSource.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._estimatedHeatSource.FieldName = "EstimatedHeatSource";
            this._estimatedHeatSource.Name = "_estimatedHeatSource";
            this._estimatedHeatSource.Width = 73;
            // 
            // _estimatedEngine
            // 
            this._estimatedEngine.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._estimatedEngine.Appearance.Header.Options.UseFont = true;
            this._estimatedEngine.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._estimatedEngine.Appearance.Value.Options.UseFont = true;
            this._estimatedEngine.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this._estimatedEngine.AreaIndex = 2;
            this._estimatedEngine.Caption = "Estimated engine ";
            this._estimatedEngine.CellFormat.FormatString = "0.00";
            this._estimatedEngine.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._estimatedEngine.FieldName = "EstimatedEngine";
            this._estimatedEngine.Name = "_estimatedEngine";
            this._estimatedEngine.Width = 79;
            // 
            // _mesasured
            // 
            this._mesasured.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this._mesasured.AreaIndex = 3;
            this._mesasured.Caption = "Total measured";
            this._mesasured.CellFormat.FormatString = "0.00";
            this._mesasured.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._mesasured.FieldName = "Mesasured";
            this._mesasured.Name = "_mesasured";
            this._mesasured.Width = 71;
            // 
            // _nominated
            // 
            this._nominated.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this._nominated.AreaIndex = 4;
            this._nominated.Caption = "Total nominated";
            this._nominated.CellFormat.FormatString = "0.00";
            this._nominated.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._nominated.FieldName = "Nominated";
            this._nominated.Name = "_nominated";
            // 
            // _nominatedEngine
            // 
            this._nominatedEngine.AreaIndex = 0;
            this._nominatedEngine.Caption = "Nominated engine ";
            this._nominatedEngine.CellFormat.FormatString = "0.00";
            this._nominatedEngine.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._nominatedEngine.FieldName = "NominatedEngine";
            this._nominatedEngine.Name = "_nominatedEngine";
            // 
            // _nominatedHeatSource
            // 
            this._nominatedHeatSource.AreaIndex = 1;
            this._nominatedHeatSource.Caption = "Nominated heat source ";
            this._nominatedHeatSource.CellFormat.FormatString = "0.00";
            this._nominatedHeatSource.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._nominatedHeatSource.FieldName = "NominatedHeatSource";
            this._nominatedHeatSource.Name = "_nominatedHeatSource";
            // 
            // _measuredEngine
            // 
            this._measuredEngine.Appearance.Cell.Options.UseTextOptions = true;
            this._measuredEngine.Appearance.Cell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this._measuredEngine.Appearance.Header.Options.UseTextOptions = true;
            this._measuredEngine.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this._measuredEngine.Appearance.Value.Options.UseTextOptions = true;
            this._measuredEngine.Appearance.Value.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._measuredEngine.Appearance.Value.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this._measuredEngine.AreaIndex = 2;
            this._measuredEngine.Caption = "Measured engine ";
            this._measuredEngine.CellFormat.FormatString = "0.00";
            this._measuredEngine.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._measuredEngine.FieldName = "MeasuredEngine";
            this._measuredEngine.Name = "_measuredEngine";
            this._measuredEngine.Width = 88;
            // 
            // _measuredHeatSource
            // 
            this._measuredHeatSource.AreaIndex = 3;
            this._measuredHeatSource.Caption = "Measured heat source";
            this._measuredHeatSource.CellFormat.FormatString = "0.00";
            this._measuredHeatSource.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._measuredHeatSource.FieldName = "MeasuredHeatSource";
            this._measuredHeatSource.Name = "_measuredHeatSource";
            this._measuredHeatSource.Width = 82;
            // 
            // chartControl
            // 
            xyDiagram5.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Hour;
            xyDiagram5.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Hour;
            xyDiagram5.AxisX.GridSpacing = 6D;
            xyDiagram5.AxisX.GridSpacingAuto = false;
            xyDiagram5.AxisX.Label.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.Custom;
            xyDiagram5.AxisX.Label.DateTimeOptions.FormatString = "dd\\/MM HH:mm";
            xyDiagram5.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram5.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram5.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.Label.EndText = " MWh";
            xyDiagram5.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram5.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram5.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY4.AxisID = 0;
            secondaryAxisY4.Label.EndText = "°C";
            secondaryAxisY4.Name = "Secondary AxisY 1";
            secondaryAxisY4.Range.AlwaysShowZeroLevel = true;
            secondaryAxisY4.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY4.Range.SideMarginsEnabled = true;
            secondaryAxisY4.VisibleInPanesSerializable = "-1";
            xyDiagram5.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY4});
            this.chartControl.Diagram = xyDiagram5;
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chartControl.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl.Location = new System.Drawing.Point(0, 0);
            this.chartControl.Name = "chartControl";
            series11.ArgumentDataMember = "HourLocal";
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel11.LineVisible = true;
            series11.Label = pointSeriesLabel11;
            series11.LegendText = "Last reported nomination (Mwh gas)";
            series11.Name = "Nominated";
            series11.ValueDataMembersSerializable = "Nominated";
            areaSeriesView5.MarkerOptions.Size = 4;
            areaSeriesView5.Transparency = ((byte)(200));
            series11.View = areaSeriesView5;
            series12.ArgumentDataMember = "HourLocal";
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel12.LineVisible = true;
            series12.Label = pointSeriesLabel12;
            series12.Name = "Measured";
            series12.ValueDataMembersSerializable = "Measured";
            lineSeriesView9.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series12.View = lineSeriesView9;
            series13.ArgumentDataMember = "HourLocal";
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel13.LineVisible = true;
            series13.Label = pointSeriesLabel13;
            series13.Name = "Estimated";
            series13.ValueDataMembersSerializable = "Estimated";
            lineSeriesView10.LineMarkerOptions.Size = 4;
            series13.View = lineSeriesView10;
            series14.ArgumentDataMember = "HourLocal";
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel14.LineVisible = true;
            series14.Label = pointSeriesLabel14;
            series14.Name = "AvgTemperatur";
            series14.ValueDataMembersSerializable = "AvgTemp";
            splineSeriesView1.AxisYName = "Secondary AxisY 1";
            splineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            splineSeriesView1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            splineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series14.View = splineSeriesView1;
            series15.ArgumentDataMember = "HourLocal";
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel15.LineVisible = true;
            series15.Label = pointSeriesLabel15;
            series15.LegendText = "Measured or Nominated (MWh)";
            series15.Name = "Approx";
            series15.ValueDataMembersSerializable = "MeasuredOrNominated";
            lineSeriesView11.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series15.View = lineSeriesView11;
            series16.ArgumentDataMember = "HourLocal";
            series16.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel16.LineVisible = true;
            series16.Label = pointSeriesLabel16;
            series16.Name = "EstimatedHeatSource";
            series16.ValueDataMembersSerializable = "EstimatedHeatSource";
            lineSeriesView12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            series16.View = lineSeriesView12;
            series16.Visible = false;
            series17.ArgumentDataMember = "HourLocal";
            series17.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel17.LineVisible = true;
            series17.Label = pointSeriesLabel17;
            series17.Name = "EstimatedEngine";
            series17.ValueDataMembersSerializable = "EstimatedEngine";
            series17.View = lineSeriesView13;
            series17.Visible = false;
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series11,
        series12,
        series13,
        series14,
        series15,
        series16,
        series17};
            pointSeriesLabel18.LineVisible = true;
            this.chartControl.SeriesTemplate.Label = pointSeriesLabel18;
            areaSeriesView6.Transparency = ((byte)(0));
            this.chartControl.SeriesTemplate.View = areaSeriesView6;
            this.chartControl.Size = new System.Drawing.Size(1079, 370);
            this.chartControl.TabIndex = 4;
            // 
            // layoutControlGroupGasNomination
            // 
            this.layoutControlGroupGasNomination.CustomizationFormText = "layoutControlGroupGasNomination";
            this.layoutControlGroupGasNomination.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupGasNomination.GroupBordersVisible = false;
            this.layoutControlGroupGasNomination.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemButtons,
            this.layoutControlItemSplitGridChart});
            this.layoutControlGroupGasNomination.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGasNomination.Name = "layoutControlGroupGasNomination";
            this.layoutControlGroupGasNomination.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroupGasNomination.Size = new System.Drawing.Size(1089, 829);
            this.layoutControlGroupGasNomination.Text = "layoutControlGroupGasNomination";
            this.layoutControlGroupGasNomination.TextVisible = false;
            // 
            // layoutControlItemButtons
            // 
            this.layoutControlItemButtons.Control = this.panelControlButtons;
            this.layoutControlItemButtons.CustomizationFormText = "panelControlButtons";
            this.layoutControlItemButtons.Location = new System.Drawing.Point(0, 757);
            this.layoutControlItemButtons.Name = "layoutControlItemButtons";
            this.layoutControlItemButtons.Size = new System.Drawing.Size(1083, 66);
            this.layoutControlItemButtons.Text = "layoutControlItemButtons";
            this.layoutControlItemButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtons.TextToControlDistance = 0;
            this.layoutControlItemButtons.TextVisible = false;
            // 
            // layoutControlItemSplitGridChart
            // 
            this.layoutControlItemSplitGridChart.Control = this.splitContainerGridChart;
            this.layoutControlItemSplitGridChart.CustomizationFormText = "layoutControlItemSplitGridChart";
            this.layoutControlItemSplitGridChart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSplitGridChart.Name = "layoutControlItemSplitGridChart";
            this.layoutControlItemSplitGridChart.Size = new System.Drawing.Size(1083, 757);
            this.layoutControlItemSplitGridChart.Text = "layoutControlItemSplitGridChart";
            this.layoutControlItemSplitGridChart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSplitGridChart.TextToControlDistance = 0;
            this.layoutControlItemSplitGridChart.TextVisible = false;
            // 
            // lblLastNomination
            // 
            this.lblLastNomination.Location = new System.Drawing.Point(18, 12);
            this.lblLastNomination.Name = "lblLastNomination";
            this.lblLastNomination.Size = new System.Drawing.Size(75, 13);
            this.lblLastNomination.TabIndex = 13;
            this.lblLastNomination.Text = "Last nomination";
            // 
            // PortfolioGasNomination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerPortfolioNomination);
            this.Name = "PortfolioGasNomination";
            this.Size = new System.Drawing.Size(1311, 829);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPortfolioNomination)).EndInit();
            this.splitContainerPortfolioNomination.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGasNomination)).EndInit();
            this.layoutControlGasNomination.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelControlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowHeatSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGridChart)).EndInit();
            this.splitContainerGridChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTabControl)).EndInit();
            this.gridTabControl.ResumeLayout(false);
            this.gridTabPageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupProgress)).EndInit();
            this.groupProgress.ResumeLayout(false);
            this.groupProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGasNomination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewDetail)).EndInit();
            this.gridTabPagePivot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridGasNomination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGasNomination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplitGridChart)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.SplitContainerControl splitContainerPortfolioNomination;
		private DevExpress.XtraLayout.LayoutControl layoutControlGasNomination;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerGridChart;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGasNomination;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSplitGridChart;
		private DevExpress.XtraEditors.PanelControl panelControlButtons;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtons;
		private DevExpress.XtraEditors.SimpleButton btnRefreshRecalc;
		private DevExpress.XtraEditors.SimpleButton btnSaveToALVAVEL;
		private DevExpress.XtraEditors.SimpleButton btnExcelExport;
		private DevExpress.XtraCharts.ChartControl chartControl;
		private DevExpress.XtraTab.XtraTabControl gridTabControl;
		private DevExpress.XtraTab.XtraTabPage gridTabPageData;
		private DevExpress.XtraTab.XtraTabPage gridTabPagePivot;
		private DevExpress.XtraPivotGrid.PivotGridControl pivotGridGasNomination;
		private DevExpress.XtraPivotGrid.PivotGridField _plantName;
		private DevExpress.XtraPivotGrid.PivotGridField _plantId;
		private DevExpress.XtraPivotGrid.PivotGridField _day;
		private DevExpress.XtraPivotGrid.PivotGridField _hourLocal;
		private DevExpress.XtraPivotGrid.PivotGridField _estimated;
		private DevExpress.XtraPivotGrid.PivotGridField _nominated;
		private DevExpress.XtraPivotGrid.PivotGridField _mesasured;
		private DevExpress.XtraPivotGrid.PivotGridField _estimatedEngine;
		private DevExpress.XtraPivotGrid.PivotGridField _estimatedHeatSource;
		private DevExpress.XtraPivotGrid.PivotGridField _nominatedEngine;
		private DevExpress.XtraPivotGrid.PivotGridField _nominatedHeatSource;
		private DevExpress.XtraPivotGrid.PivotGridField _measuredEngine;
		private DevExpress.XtraPivotGrid.PivotGridField _measuredHeatSource;
		private DevExpress.XtraGrid.GridControl gridGasNomination;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewMain;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGasDay;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEstimatedTotal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNominatedTotal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMeasuredTotal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiffActual;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewDetail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTime;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEstimatedHeatSource;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEstimatedEngine;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEstimated;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMeasured;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandViewMain;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMeasuredHeatSource;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMeasuredEngine;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastNomination;
		private DevExpress.XtraEditors.SimpleButton btnGasNominationSettings;
		private DevExpress.XtraEditors.GroupControl groupProgress;
		private DevExpress.XtraEditors.LabelControl labelProgress;
		private DevExpress.XtraEditors.ProgressBarControl progressBar;
		private DevExpress.XtraEditors.CheckEdit cbShowHeatSource;
		private DevExpress.XtraEditors.CheckEdit cbShowEngine;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTime;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandEstimated;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMeasured;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLastNomination;
		private DevExpress.XtraEditors.LabelControl lblLastNomination;
	}
}
