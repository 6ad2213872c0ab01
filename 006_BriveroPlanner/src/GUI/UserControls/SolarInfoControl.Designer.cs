namespace Brivero.Planner.GUI.UserControls
{
    partial class SolarInfoControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridSolarInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForecastHour_Local;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSolarProdMWh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSolarRadiation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colActualSolarRadiation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colActualSolarProdMWh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandHour;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPrognosis;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandActual;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridSolarInfo = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandHour = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colForecastHour_Local = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPrognosis = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSolarRadiation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSolarProdMWh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandActual = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colActualSolarRadiation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colActualSolarProdMWh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSolarInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSolarInfo
            // 
            this.gridSolarInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSolarInfo.Location = new System.Drawing.Point(0, 0);
            this.gridSolarInfo.MainView = this.bandedGridView1;
            this.gridSolarInfo.Name = "gridSolarInfo";
            this.gridSolarInfo.Size = new System.Drawing.Size(800, 428);
            this.gridSolarInfo.TabIndex = 0;
            this.gridSolarInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandHour,
            this.gridBandPrognosis,
            this.gridBandActual});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSolarProdMWh,
            this.colSolarRadiation,
            this.colActualSolarProdMWh,
            this.colActualSolarRadiation,
            this.colForecastHour_Local,
            this.bandedGridColumn1});
            this.bandedGridView1.GridControl = this.gridSolarInfo;
            this.bandedGridView1.GroupCount = 1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SolarProdMWh", this.colSolarProdMWh, "{0:0.00} MWh"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualSolarProdMWh", this.colActualSolarProdMWh, "{0:#.##} MWh"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SolarProdMWh", null, "    -    " + Brivero.Planner.Properties.Resources.SolarInfoControl_Expected + ": {0:00.00} MWh"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualSolarProdMWh", null, "    " + Brivero.Planner.Properties.Resources.SolarInfoControl_Measured + ": {0:00.00} MWh")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.OptionsView.ShowIndicator = false;
            this.bandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn1, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colForecastHour_Local, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.bandedGridView1.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.bandedGridView1_CustomDrawGroupRow);
            // 
            // gridBandHour
            // 
            this.gridBandHour.Columns.Add(this.colForecastHour_Local);
            this.gridBandHour.Name = "gridBandHour";
            this.gridBandHour.VisibleIndex = 0;
            this.gridBandHour.Width = 130;
            // 
            // colForecastHour_Local
            // 
            this.colForecastHour_Local.Caption = "Time";
            this.colForecastHour_Local.DisplayFormat.FormatString = "HH:mm";
            this.colForecastHour_Local.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForecastHour_Local.FieldName = "ForecastHour_Local";
            this.colForecastHour_Local.Name = "colForecastHour_Local";
            this.colForecastHour_Local.OptionsColumn.FixedWidth = true;
            this.colForecastHour_Local.OptionsColumn.ReadOnly = true;
            this.colForecastHour_Local.Visible = true;
            this.colForecastHour_Local.Width = 130;
            // 
            // gridBandPrognosis
            // 
            this.gridBandPrognosis.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPrognosis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandPrognosis.Caption = "Prognose";
            this.gridBandPrognosis.Columns.Add(this.colSolarRadiation);
            this.gridBandPrognosis.Columns.Add(this.colSolarProdMWh);
            this.gridBandPrognosis.Name = "gridBandPrognosis";
            this.gridBandPrognosis.VisibleIndex = 1;
            this.gridBandPrognosis.Width = 333;
            // 
            // colSolarRadiation
            // 
            this.colSolarRadiation.Caption = "Solindfald (W/m2)";
            this.colSolarRadiation.DisplayFormat.FormatString = "#,##0";
            this.colSolarRadiation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSolarRadiation.FieldName = "SolarRadiation";
            this.colSolarRadiation.Name = "colSolarRadiation";
            this.colSolarRadiation.Visible = true;
            this.colSolarRadiation.Width = 161;
            // 
            // colSolarProdMWh
            // 
            this.colSolarProdMWh.Caption = "Produktion (MWh)";
            this.colSolarProdMWh.DisplayFormat.FormatString = "0.00";
            this.colSolarProdMWh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSolarProdMWh.FieldName = "SolarProdMWh";
            this.colSolarProdMWh.Name = "colSolarProdMWh";
            this.colSolarProdMWh.Visible = true;
            this.colSolarProdMWh.Width = 172;
            // 
            // gridBandActual
            // 
            this.gridBandActual.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandActual.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandActual.Caption = "Faktisk";
            this.gridBandActual.Columns.Add(this.colActualSolarRadiation);
            this.gridBandActual.Columns.Add(this.colActualSolarProdMWh);
            this.gridBandActual.Name = "gridBandActual";
            this.gridBandActual.VisibleIndex = 2;
            this.gridBandActual.Width = 335;
            // 
            // colActualSolarRadiation
            // 
            this.colActualSolarRadiation.Caption = "Solindfald (W/m2)";
            this.colActualSolarRadiation.DisplayFormat.FormatString = "#,##0";
            this.colActualSolarRadiation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colActualSolarRadiation.FieldName = "ActualSolarRadiation";
            this.colActualSolarRadiation.Name = "colActualSolarRadiation";
            this.colActualSolarRadiation.Visible = true;
            this.colActualSolarRadiation.Width = 163;
            // 
            // colActualSolarProdMWh
            // 
            this.colActualSolarProdMWh.Caption = "Produktion (MWh)";
            this.colActualSolarProdMWh.DisplayFormat.FormatString = "0.00";
            this.colActualSolarProdMWh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colActualSolarProdMWh.FieldName = "ActualSolarProdMWh";
            this.colActualSolarProdMWh.Name = "colActualSolarProdMWh";
            this.colActualSolarProdMWh.Visible = true;
            this.colActualSolarProdMWh.Width = 172;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Dag";
            this.bandedGridColumn1.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn1.FieldName = "Day";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // SolarInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSolarInfo);
            this.Name = "SolarInfoControl";
            this.Size = new System.Drawing.Size(800, 428);
            ((System.ComponentModel.ISupportInitialize)(this.gridSolarInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
