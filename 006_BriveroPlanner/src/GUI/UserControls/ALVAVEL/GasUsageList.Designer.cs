namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class GasUsageList
    {
        #region Component Designer generated code

        /// <summary>
        /// Tool bar with plant selector and factors, buttons above; the estimate chart over the gas-day
        /// grid (hours as detail rows) and the hourly pivot; the progress overlay groupGem.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView seriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView seriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView seriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView seriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.editPlantSelector = new DevExpress.XtraBars.BarEditItem();
            this.editPlantSelectorCombo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.plantEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.spinBoilerFactor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinEngineFactor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinBidMargin = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecalc = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveToALVAVEL = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendExcel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdGasUsage = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGasDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHourLocal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPlantName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPlantID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMaxEngineUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMinBoilerUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastUpdateEstimate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReportedEngineUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReportedBoilerUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalUsageDB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colActualEngineUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colActualBoilerUsage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalUsageActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastUpdateActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMetered = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDetailHourLocal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDetailLatest = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetailDB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetailActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiffActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetailMetered = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiffMetered = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldPlant = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlantID1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGasDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldHourLocal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalNew = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalDB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalActual = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEngineNew = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBoilerNew = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEngineDB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBoilerDB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEngineActual = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBoilerActual = new DevExpress.XtraPivotGrid.PivotGridField();
            this.groupGem = new DevExpress.XtraEditors.GroupControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPlantSelectorCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGasUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.groupGem.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editPlantSelector,
            this.barButtonItem14,
            this.spinBoilerFactor,
            this.spinEngineFactor,
            this.spinBidMargin});
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.editPlantSelectorCombo,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editPlantSelector),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.spinBoilerFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.spinEngineFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.spinBidMargin)});
            this.bar1.Text = "Tools";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // editPlantSelector
            // 
            this.editPlantSelector.Caption = "Anlæg";
            this.editPlantSelector.Edit = this.editPlantSelectorCombo;
            this.editPlantSelector.EditWidth = 200;
            this.editPlantSelector.Id = 0;
            this.editPlantSelector.Name = "editPlantSelector";
            this.editPlantSelector.EditValueChanged += new System.EventHandler(this.editPlantSelector_EditValueChanged);
            // 
            // editPlantSelectorCombo
            // 
            this.editPlantSelectorCombo.AutoHeight = false;
            this.editPlantSelectorCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editPlantSelectorCombo.Name = "editPlantSelectorCombo";
            this.editPlantSelectorCombo.NullText = "Alle anlæg";
            this.editPlantSelectorCombo.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Alle anlæg";
            this.barButtonItem14.Id = 1;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // spinBoilerFactor
            // 
            this.spinBoilerFactor.Caption = "Kedelfaktor";
            this.spinBoilerFactor.Edit = this.repositoryItemSpinEdit1;
            this.spinBoilerFactor.EditWidth = 70;
            this.spinBoilerFactor.Id = 2;
            this.spinBoilerFactor.Name = "spinBoilerFactor";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // spinEngineFactor
            // 
            this.spinEngineFactor.Caption = "Motorfaktor";
            this.spinEngineFactor.Edit = this.repositoryItemSpinEdit2;
            this.spinEngineFactor.EditWidth = 70;
            this.spinEngineFactor.Id = 3;
            this.spinEngineFactor.Name = "spinEngineFactor";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // spinBidMargin
            // 
            this.spinBidMargin.Caption = "Budmargin";
            this.spinBidMargin.Edit = this.repositoryItemSpinEdit3;
            this.spinBidMargin.EditWidth = 70;
            this.spinBidMargin.Id = 4;
            this.spinBidMargin.Name = "spinBidMargin";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSendExcel);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnSaveToALVAVEL);
            this.panelControl1.Controls.Add(this.btnRecalc);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.comboFilter);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 38);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Vis:";
            // 
            // comboFilter
            // 
            this.comboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFilter.EditValueChanged += new System.EventHandler(this.comboFilter_EditValueChanged);
            this.comboFilter.Location = new System.Drawing.Point(42, 9);
            this.comboFilter.Name = "comboFilter";
            this.comboFilter.Size = new System.Drawing.Size(200, 20);
            this.comboFilter.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(254, 7);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Opdater";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnRecalc
            // 
            this.btnRecalc.Location = new System.Drawing.Point(370, 7);
            this.btnRecalc.Name = "btnRecalc";
            this.btnRecalc.Size = new System.Drawing.Size(110, 23);
            this.btnRecalc.TabIndex = 3;
            this.btnRecalc.Text = "Genberegn";
            this.btnRecalc.Click += new System.EventHandler(this.btnRecalc_Click);
            // 
            // btnSaveToALVAVEL
            // 
            this.btnSaveToALVAVEL.Location = new System.Drawing.Point(486, 7);
            this.btnSaveToALVAVEL.Name = "btnSaveToALVAVEL";
            this.btnSaveToALVAVEL.Size = new System.Drawing.Size(110, 23);
            this.btnSaveToALVAVEL.TabIndex = 4;
            this.btnSaveToALVAVEL.Text = "Gem til ALVAVEL";
            this.btnSaveToALVAVEL.Click += new System.EventHandler(this.btnSaveToALVAVEL_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(602, 7);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(110, 23);
            this.btnExcel.TabIndex = 5;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSendExcel
            // 
            this.btnSendExcel.Location = new System.Drawing.Point(718, 7);
            this.btnSendExcel.Name = "btnSendExcel";
            this.btnSendExcel.Size = new System.Drawing.Size(110, 23);
            this.btnSendExcel.TabIndex = 6;
            this.btnSendExcel.Text = "Send";
            this.btnSendExcel.Click += new System.EventHandler(this.btnSendExcel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.splitContainerControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 62);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 538);
            this.panelControl2.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.chartControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(996, 534);
            this.splitContainerControl1.SplitterPosition = 240;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Hour;
            xyDiagram1.AxisX.Label.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.Custom;
            xyDiagram1.AxisX.Label.DateTimeOptions.FormatString = "dd-MM HH:mm";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentDataMember = "HourLocal";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.LegendText = "Nyt estimat (MWh)";
            series1.Name = "NytEstimatMWh";
            series1.ValueDataMembersSerializable = "TotalUsage";
            series1.View = seriesView1;
            series2.ArgumentDataMember = "HourLocal";
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.LegendText = "Seneste gemte estimat (MWh)";
            series2.Name = "SenesteGemteEstimatMWh";
            series2.ValueDataMembersSerializable = "TotalUsageDB";
            series2.View = seriesView2;
            series3.ArgumentDataMember = "HourLocal";
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.LegendText = "Faktisk (MWh)";
            series3.Name = "Approx";
            series3.ValueDataMembersSerializable = "TotalUsageEstimatedActual";
            series3.View = seriesView3;
            series4.ArgumentDataMember = "HourLocal";
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.LegendText = "Målt forbrug (MWh)";
            series4.Name = "MaltforbrugALVAVEL";
            series4.ValueDataMembersSerializable = "MeteredUsage";
            series4.View = seriesView4;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            this.chartControl1.Size = new System.Drawing.Size(996, 240);
            this.chartControl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(996, 289);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdGasUsage);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(990, 261);
            this.xtraTabPage1.Text = "Gasdøgn";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(990, 261);
            this.xtraTabPage2.Text = "Timer pr. anlæg";
            // 
            // grdGasUsage
            // 
            this.grdGasUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.bandedGridView1;
            gridLevelNode1.RelationName = "HourValues";
            this.grdGasUsage.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdGasUsage.Location = new System.Drawing.Point(0, 0);
            this.grdGasUsage.MainView = this.bandedGridView2;
            this.grdGasUsage.Name = "grdGasUsage";
            this.grdGasUsage.Size = new System.Drawing.Size(990, 261);
            this.grdGasUsage.TabIndex = 0;
            this.grdGasUsage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.bandedGridView2});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colGasDay,
            this.colHourLocal,
            this.colPlantName,
            this.colPlantID,
            this.colMaxEngineUsage,
            this.colMinBoilerUsage,
            this.colTotalUsage,
            this.colLastUpdateEstimate,
            this.colReportedEngineUsage,
            this.colReportedBoilerUsage,
            this.colTotalUsageDB,
            this.colActualEngineUsage,
            this.colActualBoilerUsage,
            this.colTotalUsageActual,
            this.colLastUpdateActual,
            this.colMetered});
            this.bandedGridView1.GridControl = this.grdGasUsage;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Time";
            this.gridBand1.Columns.Add(this.colGasDay);
            this.gridBand1.Columns.Add(this.colHourLocal);
            this.gridBand1.Columns.Add(this.colPlantName);
            this.gridBand1.Columns.Add(this.colPlantID);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 360;
            // 
            // colGasDay
            // 
            this.colGasDay.Caption = "Gasdøgn";
            this.colGasDay.FieldName = "GasDay";
            this.colGasDay.Name = "colGasDay";
            this.colGasDay.Visible = true;
            this.colGasDay.Width = 90;
            this.colGasDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGasDay.DisplayFormat.FormatString = "dd-MM-yyyy";
            // 
            // colHourLocal
            // 
            this.colHourLocal.Caption = "Time";
            this.colHourLocal.FieldName = "HourLocal";
            this.colHourLocal.Name = "colHourLocal";
            this.colHourLocal.Visible = true;
            this.colHourLocal.Width = 90;
            this.colHourLocal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHourLocal.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            // 
            // colPlantName
            // 
            this.colPlantName.Caption = "Anlæg";
            this.colPlantName.FieldName = "PlantName";
            this.colPlantName.Name = "colPlantName";
            this.colPlantName.Visible = true;
            this.colPlantName.Width = 90;
            // 
            // colPlantID
            // 
            this.colPlantID.Caption = "Anlægs-id";
            this.colPlantID.FieldName = "PlantID";
            this.colPlantID.Name = "colPlantID";
            this.colPlantID.Visible = true;
            this.colPlantID.Width = 90;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Nyt estimat (MWh)";
            this.gridBand2.Columns.Add(this.colMaxEngineUsage);
            this.gridBand2.Columns.Add(this.colMinBoilerUsage);
            this.gridBand2.Columns.Add(this.colTotalUsage);
            this.gridBand2.Columns.Add(this.colLastUpdateEstimate);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 360;
            // 
            // colMaxEngineUsage
            // 
            this.colMaxEngineUsage.Caption = "Motorer";
            this.colMaxEngineUsage.FieldName = "EngineUsage";
            this.colMaxEngineUsage.Name = "colMaxEngineUsage";
            this.colMaxEngineUsage.Visible = true;
            this.colMaxEngineUsage.Width = 90;
            this.colMaxEngineUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxEngineUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colMinBoilerUsage
            // 
            this.colMinBoilerUsage.Caption = "Kedler";
            this.colMinBoilerUsage.FieldName = "BoilerUsage";
            this.colMinBoilerUsage.Name = "colMinBoilerUsage";
            this.colMinBoilerUsage.Visible = true;
            this.colMinBoilerUsage.Width = 90;
            this.colMinBoilerUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinBoilerUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.Caption = "I alt";
            this.colTotalUsage.FieldName = "TotalUsage";
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.Visible = true;
            this.colTotalUsage.Width = 90;
            this.colTotalUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colLastUpdateEstimate
            // 
            this.colLastUpdateEstimate.Caption = "Opdateret";
            this.colLastUpdateEstimate.FieldName = "LastUpdateEstimate";
            this.colLastUpdateEstimate.Name = "colLastUpdateEstimate";
            this.colLastUpdateEstimate.Visible = true;
            this.colLastUpdateEstimate.Width = 90;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Seneste gemte estimat (MWh)";
            this.gridBand3.Columns.Add(this.colReportedEngineUsage);
            this.gridBand3.Columns.Add(this.colReportedBoilerUsage);
            this.gridBand3.Columns.Add(this.colTotalUsageDB);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 270;
            // 
            // colReportedEngineUsage
            // 
            this.colReportedEngineUsage.Caption = "Motorer";
            this.colReportedEngineUsage.FieldName = "ReportedEngineUsage";
            this.colReportedEngineUsage.Name = "colReportedEngineUsage";
            this.colReportedEngineUsage.Visible = true;
            this.colReportedEngineUsage.Width = 90;
            this.colReportedEngineUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReportedEngineUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colReportedBoilerUsage
            // 
            this.colReportedBoilerUsage.Caption = "Kedler";
            this.colReportedBoilerUsage.FieldName = "ReportedBoilerUsage";
            this.colReportedBoilerUsage.Name = "colReportedBoilerUsage";
            this.colReportedBoilerUsage.Visible = true;
            this.colReportedBoilerUsage.Width = 90;
            this.colReportedBoilerUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReportedBoilerUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colTotalUsageDB
            // 
            this.colTotalUsageDB.Caption = "I alt";
            this.colTotalUsageDB.FieldName = "TotalUsageDB";
            this.colTotalUsageDB.Name = "colTotalUsageDB";
            this.colTotalUsageDB.Visible = true;
            this.colTotalUsageDB.Width = 90;
            this.colTotalUsageDB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalUsageDB.DisplayFormat.FormatString = "0.0";
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Faktisk (MWh)";
            this.gridBand4.Columns.Add(this.colActualEngineUsage);
            this.gridBand4.Columns.Add(this.colActualBoilerUsage);
            this.gridBand4.Columns.Add(this.colTotalUsageActual);
            this.gridBand4.Columns.Add(this.colLastUpdateActual);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 360;
            // 
            // colActualEngineUsage
            // 
            this.colActualEngineUsage.Caption = "Motorer";
            this.colActualEngineUsage.FieldName = "ActualEngineUsage";
            this.colActualEngineUsage.Name = "colActualEngineUsage";
            this.colActualEngineUsage.Visible = true;
            this.colActualEngineUsage.Width = 90;
            this.colActualEngineUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActualEngineUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colActualBoilerUsage
            // 
            this.colActualBoilerUsage.Caption = "Kedler";
            this.colActualBoilerUsage.FieldName = "ActualBoilerUsage";
            this.colActualBoilerUsage.Name = "colActualBoilerUsage";
            this.colActualBoilerUsage.Visible = true;
            this.colActualBoilerUsage.Width = 90;
            this.colActualBoilerUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActualBoilerUsage.DisplayFormat.FormatString = "0.0";
            // 
            // colTotalUsageActual
            // 
            this.colTotalUsageActual.Caption = "I alt";
            this.colTotalUsageActual.FieldName = "TotalUsageActual";
            this.colTotalUsageActual.Name = "colTotalUsageActual";
            this.colTotalUsageActual.Visible = true;
            this.colTotalUsageActual.Width = 90;
            this.colTotalUsageActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalUsageActual.DisplayFormat.FormatString = "0.0";
            // 
            // colLastUpdateActual
            // 
            this.colLastUpdateActual.Caption = "Opdateret";
            this.colLastUpdateActual.FieldName = "LastUpdateActual";
            this.colLastUpdateActual.Name = "colLastUpdateActual";
            this.colLastUpdateActual.Visible = true;
            this.colLastUpdateActual.Width = 90;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Målt (MWh)";
            this.gridBand5.Columns.Add(this.colMetered);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 90;
            // 
            // colMetered
            // 
            this.colMetered.Caption = "Målt";
            this.colMetered.FieldName = "MeteredUsage";
            this.colMetered.Name = "colMetered";
            this.colMetered.Visible = true;
            this.colMetered.Width = 90;
            this.colMetered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMetered.DisplayFormat.FormatString = "0.0";
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7});
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDetailHourLocal,
            this.colDetailLatest,
            this.colDetailDB,
            this.colDetailActual,
            this.colDiffActual,
            this.colDetailMetered,
            this.colDiffMetered});
            this.bandedGridView2.GridControl = this.grdGasUsage;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsBehavior.Editable = false;
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Gasdøgn";
            this.gridBand6.Columns.Add(this.colDetailHourLocal);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 90;
            // 
            // colDetailHourLocal
            // 
            this.colDetailHourLocal.Caption = "Gasdøgn";
            this.colDetailHourLocal.FieldName = "GasDay";
            this.colDetailHourLocal.Name = "colDetailHourLocal";
            this.colDetailHourLocal.Visible = true;
            this.colDetailHourLocal.Width = 90;
            this.colDetailHourLocal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDetailHourLocal.DisplayFormat.FormatString = "dd-MM-yyyy";
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Forbrug (MWh)";
            this.gridBand7.Columns.Add(this.colDetailLatest);
            this.gridBand7.Columns.Add(this.colDetailDB);
            this.gridBand7.Columns.Add(this.colDetailActual);
            this.gridBand7.Columns.Add(this.colDiffActual);
            this.gridBand7.Columns.Add(this.colDetailMetered);
            this.gridBand7.Columns.Add(this.colDiffMetered);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 540;
            // 
            // colDetailLatest
            // 
            this.colDetailLatest.Caption = "Nyt estimat";
            this.colDetailLatest.FieldName = "NewEstimate";
            this.colDetailLatest.Name = "colDetailLatest";
            this.colDetailLatest.Visible = true;
            this.colDetailLatest.Width = 90;
            this.colDetailLatest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailLatest.DisplayFormat.FormatString = "0.0";
            // 
            // colDetailDB
            // 
            this.colDetailDB.Caption = "Seneste gemte";
            this.colDetailDB.FieldName = "DBEstimate";
            this.colDetailDB.Name = "colDetailDB";
            this.colDetailDB.Visible = true;
            this.colDetailDB.Width = 90;
            this.colDetailDB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailDB.DisplayFormat.FormatString = "0.0";
            // 
            // colDetailActual
            // 
            this.colDetailActual.Caption = "Faktisk";
            this.colDetailActual.FieldName = "Actual";
            this.colDetailActual.Name = "colDetailActual";
            this.colDetailActual.Visible = true;
            this.colDetailActual.Width = 90;
            this.colDetailActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailActual.DisplayFormat.FormatString = "0.0";
            // 
            // colDiffActual
            // 
            this.colDiffActual.Caption = "Faktisk / gemt %";
            this.colDiffActual.FieldName = "DiffActual";
            this.colDiffActual.Name = "colDiffActual";
            this.colDiffActual.Visible = true;
            this.colDiffActual.Width = 90;
            this.colDiffActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffActual.DisplayFormat.FormatString = "0.0";
            // 
            // colDetailMetered
            // 
            this.colDetailMetered.Caption = "Målt";
            this.colDetailMetered.FieldName = "Metered";
            this.colDetailMetered.Name = "colDetailMetered";
            this.colDetailMetered.Visible = true;
            this.colDetailMetered.Width = 90;
            this.colDetailMetered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailMetered.DisplayFormat.FormatString = "0.0";
            // 
            // colDiffMetered
            // 
            this.colDiffMetered.Caption = "Målt / gemt %";
            this.colDiffMetered.FieldName = "DiffMetered";
            this.colDiffMetered.Name = "colDiffMetered";
            this.colDiffMetered.Visible = true;
            this.colDiffMetered.Width = 90;
            this.colDiffMetered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffMetered.DisplayFormat.FormatString = "0.0";
            this.bandedGridView2.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.bandedGridView2_MasterRowGetLevelDefaultView);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldPlant,
            this.fieldPlantID1,
            this.fieldGasDay,
            this.fieldHourLocal,
            this.fieldTotalNew,
            this.fieldTotalDB,
            this.fieldTotalActual,
            this.fieldEngineNew,
            this.fieldBoilerNew,
            this.fieldEngineDB,
            this.fieldBoilerDB,
            this.fieldEngineActual,
            this.fieldBoilerActual});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(990, 261);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.CustomDrawFieldValue += new DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler(this.pivotGridControl1_CustomDrawFieldValue);
            // 
            // fieldPlant
            // 
            this.fieldPlant.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPlant.AreaIndex = 0;
            this.fieldPlant.Caption = "Anlæg";
            this.fieldPlant.FieldName = "PlantName";
            this.fieldPlant.Name = "fieldPlant";
            // 
            // fieldPlantID1
            // 
            this.fieldPlantID1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldPlantID1.AreaIndex = 0;
            this.fieldPlantID1.Caption = "Anlægs-id";
            this.fieldPlantID1.FieldName = "PlantID";
            this.fieldPlantID1.Name = "fieldPlantID1";
            // 
            // fieldGasDay
            // 
            this.fieldGasDay.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldGasDay.AreaIndex = 0;
            this.fieldGasDay.Caption = "Gasdøgn";
            this.fieldGasDay.FieldName = "GasDay";
            this.fieldGasDay.Name = "fieldGasDay";
            this.fieldGasDay.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldGasDay.ValueFormat.FormatString = "dd-MM-yyyy";
            // 
            // fieldHourLocal
            // 
            this.fieldHourLocal.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldHourLocal.AreaIndex = 1;
            this.fieldHourLocal.Caption = "Time";
            this.fieldHourLocal.FieldName = "HourLocal";
            this.fieldHourLocal.Name = "fieldHourLocal";
            // 
            // fieldTotalNew
            // 
            this.fieldTotalNew.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalNew.AreaIndex = 0;
            this.fieldTotalNew.Caption = "Nyt estimat";
            this.fieldTotalNew.FieldName = "TotalUsage";
            this.fieldTotalNew.Name = "fieldTotalNew";
            this.fieldTotalNew.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalNew.CellFormat.FormatString = "0.0";
            // 
            // fieldTotalDB
            // 
            this.fieldTotalDB.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalDB.AreaIndex = 1;
            this.fieldTotalDB.Caption = "Gemt estimat";
            this.fieldTotalDB.FieldName = "TotalUsageDB";
            this.fieldTotalDB.Name = "fieldTotalDB";
            this.fieldTotalDB.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalDB.CellFormat.FormatString = "0.0";
            // 
            // fieldTotalActual
            // 
            this.fieldTotalActual.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalActual.AreaIndex = 2;
            this.fieldTotalActual.Caption = "Faktisk";
            this.fieldTotalActual.FieldName = "TotalUsageActual";
            this.fieldTotalActual.Name = "fieldTotalActual";
            this.fieldTotalActual.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalActual.CellFormat.FormatString = "0.0";
            // 
            // fieldEngineNew
            // 
            this.fieldEngineNew.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldEngineNew.AreaIndex = 3;
            this.fieldEngineNew.Caption = "Motorer nyt";
            this.fieldEngineNew.FieldName = "EngineUsage";
            this.fieldEngineNew.Name = "fieldEngineNew";
            this.fieldEngineNew.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEngineNew.CellFormat.FormatString = "0.0";
            // 
            // fieldBoilerNew
            // 
            this.fieldBoilerNew.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBoilerNew.AreaIndex = 4;
            this.fieldBoilerNew.Caption = "Kedler nyt";
            this.fieldBoilerNew.FieldName = "BoilerUsage";
            this.fieldBoilerNew.Name = "fieldBoilerNew";
            this.fieldBoilerNew.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBoilerNew.CellFormat.FormatString = "0.0";
            // 
            // fieldEngineDB
            // 
            this.fieldEngineDB.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldEngineDB.AreaIndex = 5;
            this.fieldEngineDB.Caption = "Motorer gemt";
            this.fieldEngineDB.FieldName = "ReportedEngineUsage";
            this.fieldEngineDB.Name = "fieldEngineDB";
            this.fieldEngineDB.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEngineDB.CellFormat.FormatString = "0.0";
            // 
            // fieldBoilerDB
            // 
            this.fieldBoilerDB.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBoilerDB.AreaIndex = 6;
            this.fieldBoilerDB.Caption = "Kedler gemt";
            this.fieldBoilerDB.FieldName = "ReportedBoilerUsage";
            this.fieldBoilerDB.Name = "fieldBoilerDB";
            this.fieldBoilerDB.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBoilerDB.CellFormat.FormatString = "0.0";
            // 
            // fieldEngineActual
            // 
            this.fieldEngineActual.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldEngineActual.AreaIndex = 7;
            this.fieldEngineActual.Caption = "Motorer faktisk";
            this.fieldEngineActual.FieldName = "ActualEngineUsage";
            this.fieldEngineActual.Name = "fieldEngineActual";
            this.fieldEngineActual.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEngineActual.CellFormat.FormatString = "0.0";
            // 
            // fieldBoilerActual
            // 
            this.fieldBoilerActual.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBoilerActual.AreaIndex = 8;
            this.fieldBoilerActual.Caption = "Kedler faktisk";
            this.fieldBoilerActual.FieldName = "ActualBoilerUsage";
            this.fieldBoilerActual.Name = "fieldBoilerActual";
            this.fieldBoilerActual.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBoilerActual.CellFormat.FormatString = "0.0";
            // 
            // groupGem
            // 
            this.groupGem.Controls.Add(this.progressBarControl1);
            this.groupGem.Controls.Add(this.labelStatus);
            this.groupGem.Location = new System.Drawing.Point(340, 250);
            this.groupGem.Name = "groupGem";
            this.groupGem.Size = new System.Drawing.Size(320, 90);
            this.groupGem.TabIndex = 2;
            this.groupGem.Text = "Beregner gasnominering";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(10, 30);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(300, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(10, 55);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(300, 20);
            this.progressBarControl1.TabIndex = 1;
            // 
            // GasUsageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupGem);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GasUsageList";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPlantSelectorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGasUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.groupGem.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
