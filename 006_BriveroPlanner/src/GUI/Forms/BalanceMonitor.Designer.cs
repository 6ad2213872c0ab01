namespace Brivero.Planner.GUI.Forms
{
    partial class BalanceMonitor
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chrtTagSeries;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.TabbedControlGroup tabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTabChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTabHour;
        private System.Windows.Forms.Timer refreshTimer;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SpinEdit spinEUpdateInterval;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarCtrl;
        private DevExpress.XtraEditors.LabelControl labelLastUpdate;
        private DevExpress.XtraEditors.CheckEdit checkAutoUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl gridSeries;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdateLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit showInChart;
        private DevExpress.XtraEditors.DateEdit ddlDdayFrom;
        private DevExpress.XtraLayout.LayoutControlItem datePicker;
        private DevExpress.XtraEditors.RangeControl rangeCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.GridControl gridPlan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTabFiveMin;
        private DevExpress.XtraEditors.SimpleButton btnOpenPbasExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnOpenDwhExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit ddlValuta;
        private DevExpress.XtraLayout.LayoutControlItem lciValuta;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutDiagramGrp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowInChart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraEditors.RangeControlRange rangeControlRange1 = new DevExpress.XtraEditors.RangeControlRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceMonitor));
            this.colShowInChart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.showInChart = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chrtTagSeries = new DevExpress.XtraCharts.ChartControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutDiagramGrp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ddlValuta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOpenDwhExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenPbasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.rangeCtrl = new DevExpress.XtraEditors.RangeControl();
            this.ddlDdayFrom = new DevExpress.XtraEditors.DateEdit();
            this.gridSeries = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdateLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.spinEUpdateInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarCtrl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelLastUpdate = new DevExpress.XtraEditors.LabelControl();
            this.checkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.datePicker = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciValuta = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgTabHour = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgTabChart = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTabFiveMin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridPlan = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.showInChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrtTagSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiagramGrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDdayFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDdayFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEUpdateInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarCtrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabFiveMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // colShowInChart
            // 
            this.colShowInChart.Caption = "Vis";
            this.colShowInChart.ColumnEdit = this.showInChart;
            this.colShowInChart.FieldName = "ShowInChart";
            this.colShowInChart.Name = "colShowInChart";
            this.colShowInChart.Visible = true;
            this.colShowInChart.VisibleIndex = 0;
            this.colShowInChart.Width = 43;
            // 
            // showInChart
            // 
            this.showInChart.AutoHeight = false;
            this.showInChart.Caption = "Check";
            this.showInChart.Name = "showInChart";
            // 
            // chrtTagSeries
            // 
            this.chrtTagSeries.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.Maroon;
            this.chrtTagSeries.CrosshairOptions.ShowArgumentLabels = true;
            xyDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Minute;
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
            xyDiagram1.AxisX.GridLines.MinorVisible = true;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.GridSpacing = 180D;
            xyDiagram1.AxisX.GridSpacingAuto = false;
            xyDiagram1.AxisX.Label.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.Custom;
            xyDiagram1.AxisX.Label.DateTimeOptions.FormatString = "HH:mm";
            xyDiagram1.AxisX.MinorCount = 11;
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.Margins.Bottom = 0;
            xyDiagram1.Margins.Left = 0;
            xyDiagram1.Margins.Right = 0;
            xyDiagram1.Margins.Top = 0;
            this.chrtTagSeries.Diagram = xyDiagram1;
            this.chrtTagSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtTagSeries.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chrtTagSeries.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chrtTagSeries.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chrtTagSeries.Legend.EquallySpacedItems = false;
            this.chrtTagSeries.Location = new System.Drawing.Point(2, 2);
            this.chrtTagSeries.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chrtTagSeries.Name = "chrtTagSeries";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.LineVisible = true;
            series1.Label = pointSeriesLabel1;
            series1.Name = "PlaceHolder";
            series1.View = splineSeriesView1;
            this.chrtTagSeries.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pointSeriesLabel2.LineVisible = true;
            this.chrtTagSeries.SeriesTemplate.Label = pointSeriesLabel2;
            this.chrtTagSeries.SeriesTemplate.View = splineSeriesView2;
            this.chrtTagSeries.Size = new System.Drawing.Size(829, 724);
            this.chrtTagSeries.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Controls.Add(this.ddlValuta);
            this.layoutControl1.Controls.Add(this.btnOpenDwhExcel);
            this.layoutControl1.Controls.Add(this.btnOpenPbasExcel);
            this.layoutControl1.Controls.Add(this.rangeCtrl);
            this.layoutControl1.Controls.Add(this.ddlDdayFrom);
            this.layoutControl1.Controls.Add(this.gridSeries);
            this.layoutControl1.Controls.Add(this.btnUpdate);
            this.layoutControl1.Controls.Add(this.spinEUpdateInterval);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.progressBarCtrl);
            this.layoutControl1.Controls.Add(this.labelLastUpdate);
            this.layoutControl1.Controls.Add(this.checkAutoUpdate);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(343, 257, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1603, 882);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Location = new System.Drawing.Point(1194, 46);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutDiagramGrp;
            this.layoutControl2.Size = new System.Drawing.Size(385, 812);
            this.layoutControl2.TabIndex = 27;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutDiagramGrp
            // 
            this.layoutDiagramGrp.CustomizationFormText = "layoutDiagramGrp";
            this.layoutDiagramGrp.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutDiagramGrp.GroupBordersVisible = false;
            this.layoutDiagramGrp.Location = new System.Drawing.Point(0, 0);
            this.layoutDiagramGrp.Name = "layoutDiagramGrp";
            this.layoutDiagramGrp.Size = new System.Drawing.Size(385, 812);
            this.layoutDiagramGrp.Text = "layoutDiagramGrp";
            this.layoutDiagramGrp.TextVisible = false;
            // 
            // ddlValuta
            // 
            this.ddlValuta.EditValue = "EUR";
            this.ddlValuta.Location = new System.Drawing.Point(124, 67);
            this.ddlValuta.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ddlValuta.Name = "ddlValuta";
            this.ddlValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlValuta.Properties.Items.AddRange(new object[] {
            "EUR",
            "DKK"});
            this.ddlValuta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ddlValuta.Size = new System.Drawing.Size(205, 20);
            this.ddlValuta.StyleController = this.layoutControl1;
            this.ddlValuta.TabIndex = 25;
            this.ddlValuta.SelectedIndexChanged += new System.EventHandler(this.ddlValuta_SelectedIndexChanged);
            // 
            // btnOpenDwhExcel
            // 
            this.btnOpenDwhExcel.Location = new System.Drawing.Point(172, 836);
            this.btnOpenDwhExcel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenDwhExcel.Name = "btnOpenDwhExcel";
            this.btnOpenDwhExcel.Size = new System.Drawing.Size(157, 22);
            this.btnOpenDwhExcel.StyleController = this.layoutControl1;
            this.btnOpenDwhExcel.TabIndex = 24;
            this.btnOpenDwhExcel.Text = "Åbn DWH plan i Excel";
            this.btnOpenDwhExcel.Click += new System.EventHandler(this.btnOpenDwhExcel_Click);
            // 
            // btnOpenPbasExcel
            // 
            this.btnOpenPbasExcel.Location = new System.Drawing.Point(24, 836);
            this.btnOpenPbasExcel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenPbasExcel.Name = "btnOpenPbasExcel";
            this.btnOpenPbasExcel.Size = new System.Drawing.Size(144, 22);
            this.btnOpenPbasExcel.StyleController = this.layoutControl1;
            this.btnOpenPbasExcel.TabIndex = 22;
            this.btnOpenPbasExcel.Text = "Åbn PBAS plan i Excel";
            this.btnOpenPbasExcel.Click += new System.EventHandler(this.btnOpenPbasExcel_Click);
            // 
            // rangeCtrl
            // 
            this.rangeCtrl.Client = this.chrtTagSeries;
            this.rangeCtrl.Location = new System.Drawing.Point(357, 778);
            this.rangeCtrl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rangeCtrl.MinimumSize = new System.Drawing.Size(0, 80);
            this.rangeCtrl.Name = "rangeCtrl";
            rangeControlRange1.Maximum = 1.5333333333333332D;
            rangeControlRange1.Minimum = 0.4666666666666667D;
            this.rangeCtrl.SelectedRange = rangeControlRange1;
            this.rangeCtrl.Size = new System.Drawing.Size(833, 80);
            this.rangeCtrl.StyleController = this.layoutControl1;
            this.rangeCtrl.TabIndex = 16;
            this.rangeCtrl.Text = "rangeControl1";
            // 
            // ddlDdayFrom
            // 
            this.ddlDdayFrom.EditValue = null;
            this.ddlDdayFrom.Location = new System.Drawing.Point(124, 43);
            this.ddlDdayFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ddlDdayFrom.Name = "ddlDdayFrom";
            this.ddlDdayFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlDdayFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlDdayFrom.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ddlDdayFrom.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ddlDdayFrom.Size = new System.Drawing.Size(205, 20);
            this.ddlDdayFrom.StyleController = this.layoutControl1;
            this.ddlDdayFrom.TabIndex = 15;
            this.ddlDdayFrom.DateTimeChanged += new System.EventHandler(this.dateEdit1_DateTimeChanged);
            // 
            // gridSeries
            // 
            this.gridSeries.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridSeries.Location = new System.Drawing.Point(24, 91);
            this.gridSeries.MainView = this.gridView1;
            this.gridSeries.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridSeries.Name = "gridSeries";
            this.gridSeries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.showInChart});
            this.gridSeries.Size = new System.Drawing.Size(305, 629);
            this.gridSeries.TabIndex = 14;
            this.gridSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowInChart,
            this.colSeriesName,
            this.colLastUpdateLocal,
            this.colGroup});
            this.gridView1.GridControl = this.gridSeries;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "Navn";
            this.colSeriesName.FieldName = "GuiName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.AllowEdit = false;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 1;
            this.colSeriesName.Width = 103;
            // 
            // colLastUpdateLocal
            // 
            this.colLastUpdateLocal.Caption = "Opdateret";
            this.colLastUpdateLocal.DisplayFormat.FormatString = "dd-MM HH:mm:ss";
            this.colLastUpdateLocal.FieldName = "LastUpdateLocal";
            this.colLastUpdateLocal.Name = "colLastUpdateLocal";
            this.colLastUpdateLocal.OptionsColumn.AllowEdit = false;
            this.colLastUpdateLocal.OptionsColumn.ReadOnly = true;
            this.colLastUpdateLocal.Visible = true;
            this.colLastUpdateLocal.VisibleIndex = 2;
            this.colLastUpdateLocal.Width = 90;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Gruppe";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.ReadOnly = true;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 4;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(24, 724);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(305, 22);
            this.btnUpdate.StyleController = this.layoutControl1;
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Opdatér";
            this.btnUpdate.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // spinEUpdateInterval
            // 
            this.spinEUpdateInterval.EditValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.spinEUpdateInterval.Location = new System.Drawing.Point(124, 773);
            this.spinEUpdateInterval.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEUpdateInterval.Name = "spinEUpdateInterval";
            this.spinEUpdateInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEUpdateInterval.Size = new System.Drawing.Size(205, 20);
            this.spinEUpdateInterval.StyleController = this.layoutControl1;
            this.spinEUpdateInterval.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 797);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 13);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Seneste opdatering: ";
            // 
            // progressBarCtrl
            // 
            this.progressBarCtrl.Location = new System.Drawing.Point(24, 814);
            this.progressBarCtrl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.progressBarCtrl.Name = "progressBarCtrl";
            this.progressBarCtrl.Size = new System.Drawing.Size(305, 18);
            this.progressBarCtrl.StyleController = this.layoutControl1;
            this.progressBarCtrl.TabIndex = 10;
            // 
            // labelLastUpdate
            // 
            this.labelLastUpdate.Location = new System.Drawing.Point(129, 797);
            this.labelLastUpdate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelLastUpdate.MinimumSize = new System.Drawing.Size(19, 0);
            this.labelLastUpdate.Name = "labelLastUpdate";
            this.labelLastUpdate.Size = new System.Drawing.Size(200, 13);
            this.labelLastUpdate.StyleController = this.layoutControl1;
            this.labelLastUpdate.TabIndex = 11;
            this.labelLastUpdate.Text = "##:##";
            // 
            // checkAutoUpdate
            // 
            this.checkAutoUpdate.EditValue = true;
            this.checkAutoUpdate.Location = new System.Drawing.Point(24, 750);
            this.checkAutoUpdate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkAutoUpdate.Name = "checkAutoUpdate";
            this.checkAutoUpdate.Properties.Caption = "Opdater automatisk";
            this.checkAutoUpdate.Size = new System.Drawing.Size(305, 19);
            this.checkAutoUpdate.StyleController = this.layoutControl1;
            this.checkAutoUpdate.TabIndex = 3;
            this.checkAutoUpdate.CheckedChanged += new System.EventHandler(this.checkAutoUpdate_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chrtTagSeries);
            this.panelControl1.Location = new System.Drawing.Point(357, 46);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(833, 728);
            this.panelControl1.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.tabGroup});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1603, 882);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Indstillinger";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem6,
            this.datePicker,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.lciValuta});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(333, 862);
            this.layoutControlGroup4.Text = "Indstillinger";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkAutoUpdate;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 707);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl3;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 754);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(105, 17);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.progressBarCtrl;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 771);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(309, 22);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelLastUpdate;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(105, 754);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(40, 17);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(204, 17);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnUpdate;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 681);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.spinEUpdateInterval;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 730);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(309, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(309, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(309, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Interval (sekunder):";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridSeries;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(309, 633);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // datePicker
            // 
            this.datePicker.Control = this.ddlDdayFrom;
            this.datePicker.CustomizationFormText = "Dag:";
            this.datePicker.Location = new System.Drawing.Point(0, 0);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(309, 24);
            this.datePicker.Text = "Dag:";
            this.datePicker.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnOpenPbasExcel;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 793);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnOpenDwhExcel;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(148, 793);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(161, 26);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // lciValuta
            // 
            this.lciValuta.Control = this.ddlValuta;
            this.lciValuta.CustomizationFormText = "Valuta:";
            this.lciValuta.Location = new System.Drawing.Point(0, 24);
            this.lciValuta.Name = "lciValuta";
            this.lciValuta.Size = new System.Drawing.Size(309, 24);
            this.lciValuta.Text = "Valuta:";
            this.lciValuta.TextSize = new System.Drawing.Size(97, 13);
            // 
            // tabGroup
            // 
            this.tabGroup.AppearanceTabPage.Header.BackColor = System.Drawing.Color.Transparent;
            this.tabGroup.AppearanceTabPage.Header.BackColor2 = System.Drawing.Color.Transparent;
            this.tabGroup.AppearanceTabPage.Header.Options.UseBackColor = true;
            this.tabGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabGroup.Location = new System.Drawing.Point(333, 0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.lcgTabHour;
            this.tabGroup.SelectedTabPageIndex = 1;
            this.tabGroup.Size = new System.Drawing.Size(1250, 862);
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgTabChart,
            this.lcgTabHour,
            this.lcgTabFiveMin});
            this.tabGroup.Text = "tabGroup";
            // 
            // lcgTabHour
            // 
            this.lcgTabHour.CustomizationFormText = "Tabel";
            this.lcgTabHour.Location = new System.Drawing.Point(0, 0);
            this.lcgTabHour.Name = "lcgTabHour";
            this.lcgTabHour.Size = new System.Drawing.Size(1226, 816);
            this.lcgTabHour.Text = "Tabel: Timeserier";
            // 
            // lcgTabChart
            // 
            this.lcgTabChart.CustomizationFormText = "Graf";
            this.lcgTabChart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem1});
            this.lcgTabChart.Location = new System.Drawing.Point(0, 0);
            this.lcgTabChart.Name = "lcgTabChart";
            this.lcgTabChart.Size = new System.Drawing.Size(1226, 816);
            this.lcgTabChart.Text = "Graf";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(837, 732);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rangeCtrl;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 732);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(837, 84);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(837, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(389, 816);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcgTabFiveMin
            // 
            this.lcgTabFiveMin.CustomizationFormText = "Tabel: 5m min. serier";
            this.lcgTabFiveMin.Location = new System.Drawing.Point(0, 0);
            this.lcgTabFiveMin.Name = "lcgTabFiveMin";
            this.lcgTabFiveMin.Size = new System.Drawing.Size(1226, 816);
            this.lcgTabFiveMin.Text = "Tabel: 5m min. serier";
            // 
            // gridPlan
            // 
            this.gridPlan.Location = new System.Drawing.Point(357, 46);
            this.gridPlan.MainView = this.gridView3;
            this.gridPlan.Name = "gridPlan";
            this.gridPlan.Size = new System.Drawing.Size(556, 413);
            this.gridPlan.TabIndex = 9;
            this.gridPlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridPlan;
            this.gridView3.Name = "gridView3";
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(357, 46);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(556, 413);
            this.gridControl2.TabIndex = 9;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            // 
            // BalanceMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1603, 882);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "BalanceMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Balance Overvågning";
            ((System.ComponentModel.ISupportInitialize)(this.showInChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrtTagSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiagramGrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlValuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDdayFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDdayFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEUpdateInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarCtrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTabFiveMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
