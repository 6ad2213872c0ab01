namespace Brivero.Planner.GUI.Forms
{
    partial class SolarDashBoard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Solar chart (forecast and actual) above the SolarInfoControl table.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView seriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView seriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartSolar = new DevExpress.XtraCharts.ChartControl();
            this.solarInfoControl1 = new Brivero.Planner.GUI.UserControls.SolarInfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartSolar)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.chartSolar);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.solarInfoControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(900, 650);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // chartSolar
            // 
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Hour;
            this.chartSolar.Diagram = xyDiagram1;
            this.chartSolar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartSolar.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartSolar.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chartSolar.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartSolar.Location = new System.Drawing.Point(0, 0);
            this.chartSolar.Name = "chartSolar";
            series1.ArgumentDataMember = "HourLocal";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.LegendText = "Prognose (MWh)";
            series1.Name = "Forecast";
            series1.ValueDataMembersSerializable = "SolarHeatProductionForecastMWh";
            series1.View = seriesView1;
            series2.ArgumentDataMember = "HourLocal";
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.LegendText = "Faktisk (MWh)";
            series2.Name = "Actual";
            series2.ValueDataMembersSerializable = "ActualProduction";
            series2.View = seriesView2;
            this.chartSolar.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartSolar.Size = new System.Drawing.Size(900, 260);
            this.chartSolar.TabIndex = 0;
            // 
            // solarInfoControl1
            // 
            this.solarInfoControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solarInfoControl1.Location = new System.Drawing.Point(0, 0);
            this.solarInfoControl1.Name = "solarInfoControl1";
            this.solarInfoControl1.Size = new System.Drawing.Size(900, 385);
            this.solarInfoControl1.TabIndex = 0;
            // 
            // SolarDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.splitContainerControl1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "SolarDashBoard";
            this.Text = "Solar dashboard";
            ((System.ComponentModel.ISupportInitialize)(this.chartSolar)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraCharts.ChartControl chartSolar;
        private Brivero.Planner.GUI.UserControls.SolarInfoControl solarInfoControl1;
    }
}
