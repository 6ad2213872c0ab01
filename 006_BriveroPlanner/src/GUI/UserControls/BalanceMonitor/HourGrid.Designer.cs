namespace Brivero.Planner.GUI.UserControls.BalanceMonitor
{
    partial class HourGrid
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition7 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition8 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition9 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition10 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition11 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition12 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition13 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition14 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition15 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition16 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition17 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition18 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition19 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition20 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition21 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition22 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition23 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition24 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition25 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition26 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition27 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition28 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition29 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition30 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition31 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition32 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition33 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition34 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colSpot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIntraday = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFNRD1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFNRD2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFDRD1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFDRD2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRegOp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRegNed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAktorPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridHour = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colDay_Local = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHour_Local = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpotForecast = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpotPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPriUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPriDown = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandTitle = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandAMV1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandAMV3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gridHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // colSpot
            // 
            this.colSpot.Caption = "Spot- plan";
            this.colSpot.DisplayFormat.FormatString = "N1";
            this.colSpot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpot.FieldName = "SpotPlan";
            this.colSpot.Name = "colSpot";
            this.colSpot.Tag = "SpotPlan";
            this.colSpot.Visible = true;
            this.colSpot.Width = 36;
            // 
            // colIntraday
            // 
            this.colIntraday.Caption = "Intra- day";
            this.colIntraday.DisplayFormat.FormatString = "N1";
            this.colIntraday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIntraday.FieldName = "Intraday";
            this.colIntraday.Name = "colIntraday";
            this.colIntraday.Tag = "Intraday";
            this.colIntraday.Visible = true;
            this.colIntraday.Width = 36;
            // 
            // colFNRD1
            // 
            this.colFNRD1.Caption = "FNR-D1";
            this.colFNRD1.DisplayFormat.FormatString = "N0";
            this.colFNRD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFNRD1.FieldName = "FnrD1";
            this.colFNRD1.Name = "colFNRD1";
            this.colFNRD1.Tag = "FnrD1";
            this.colFNRD1.Visible = true;
            this.colFNRD1.Width = 36;
            // 
            // colFNRD2
            // 
            this.colFNRD2.Caption = "FNR-D2";
            this.colFNRD2.DisplayFormat.FormatString = "N0";
            this.colFNRD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFNRD2.FieldName = "FnrD2";
            this.colFNRD2.Name = "colFNRD2";
            this.colFNRD2.Tag = "FnrD2";
            this.colFNRD2.Visible = true;
            this.colFNRD2.Width = 36;
            // 
            // colFDRD1
            // 
            this.colFDRD1.Caption = "FDR-D1";
            this.colFDRD1.DisplayFormat.FormatString = "N0";
            this.colFDRD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFDRD1.FieldName = "FdrD1";
            this.colFDRD1.Name = "colFDRD1";
            this.colFDRD1.Tag = "FdrD1";
            this.colFDRD1.Visible = true;
            this.colFDRD1.Width = 36;
            // 
            // colFDRD2
            // 
            this.colFDRD2.Caption = "FDR-D2";
            this.colFDRD2.DisplayFormat.FormatString = "N0";
            this.colFDRD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFDRD2.FieldName = "FdrD2";
            this.colFDRD2.Name = "colFDRD2";
            this.colFDRD2.Tag = "FdrD2";
            this.colFDRD2.Visible = true;
            this.colFDRD2.Width = 36;
            // 
            // colRegOp
            // 
            this.colRegOp.Caption = "Reg. Op";
            this.colRegOp.FieldName = "RegUp";
            this.colRegOp.Name = "colRegOp";
            this.colRegOp.Tag = "RegUp";
            this.colRegOp.Visible = true;
            this.colRegOp.Width = 36;
            // 
            // colRegNed
            // 
            this.colRegNed.Caption = "Reg. Ned";
            this.colRegNed.FieldName = "RegDown";
            this.colRegNed.Name = "colRegNed";
            this.colRegNed.Tag = "RegDown";
            this.colRegNed.Visible = true;
            this.colRegNed.Width = 36;
            // 
            // colAktorPlan
            // 
            this.colAktorPlan.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAktorPlan.AppearanceCell.Options.UseFont = true;
            this.colAktorPlan.Caption = "Aktør- plan";
            this.colAktorPlan.DisplayFormat.FormatString = "N1";
            this.colAktorPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAktorPlan.FieldName = "AktorPlan";
            this.colAktorPlan.Name = "colAktorPlan";
            this.colAktorPlan.Tag = "AktorPlan";
            this.colAktorPlan.Visible = true;
            this.colAktorPlan.Width = 36;
            // 
            // gridHour
            // 
            this.gridHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHour.Location = new System.Drawing.Point(0, 0);
            this.gridHour.MainView = this.bandedGridView1;
            this.gridHour.Name = "gridHour";
            this.gridHour.Size = new System.Drawing.Size(994, 433);
            this.gridHour.TabIndex = 21;
            this.gridHour.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.bandTitle,
            this.bandAMV1,
            this.bandAMV3});
            this.bandedGridView1.ColumnPanelRowHeight = 40;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDay_Local,
            this.colHour_Local,
            this.colSpot,
            this.colIntraday,
            this.colAktorPlan,
            this.colFNRD1,
            this.colFNRD2,
            this.colPriUp,
            this.colPriDown,
            this.colFDRD1,
            this.colFDRD2,
            this.colRegOp,
            this.colRegNed,
            this.colSpotForecast,
            this.colSpotPrice});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colSpot;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 0D;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colIntraday;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = 0D;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colFNRD1;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = 0D;
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.colFNRD2;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition4.Value1 = 0D;
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Column = this.colFDRD1;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition5.Value1 = 0D;
            styleFormatCondition6.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition6.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition6.Appearance.Options.UseBackColor = true;
            styleFormatCondition6.Appearance.Options.UseForeColor = true;
            styleFormatCondition6.Column = this.colFDRD2;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition6.Value1 = 0D;
            styleFormatCondition7.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition7.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition7.Appearance.Options.UseBackColor = true;
            styleFormatCondition7.Appearance.Options.UseForeColor = true;
            styleFormatCondition7.Column = this.colRegOp;
            styleFormatCondition7.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition7.Value1 = 0D;
            styleFormatCondition8.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition8.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition8.Appearance.Options.UseBackColor = true;
            styleFormatCondition8.Appearance.Options.UseForeColor = true;
            styleFormatCondition8.Column = this.colRegNed;
            styleFormatCondition8.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition8.Value1 = 0D;
            styleFormatCondition9.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition9.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition9.Appearance.Options.UseBackColor = true;
            styleFormatCondition9.Appearance.Options.UseForeColor = true;
            styleFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition9.Value1 = 0D;
            styleFormatCondition10.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition10.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition10.Appearance.Options.UseBackColor = true;
            styleFormatCondition10.Appearance.Options.UseForeColor = true;
            styleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition10.Value1 = 0D;
            styleFormatCondition11.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition11.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition11.Appearance.Options.UseBackColor = true;
            styleFormatCondition11.Appearance.Options.UseForeColor = true;
            styleFormatCondition11.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition11.Value1 = 0D;
            styleFormatCondition12.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition12.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition12.Appearance.Options.UseBackColor = true;
            styleFormatCondition12.Appearance.Options.UseForeColor = true;
            styleFormatCondition12.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition12.Value1 = 0D;
            styleFormatCondition13.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition13.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition13.Appearance.Options.UseBackColor = true;
            styleFormatCondition13.Appearance.Options.UseForeColor = true;
            styleFormatCondition13.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition13.Value1 = 0D;
            styleFormatCondition14.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition14.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition14.Appearance.Options.UseBackColor = true;
            styleFormatCondition14.Appearance.Options.UseForeColor = true;
            styleFormatCondition14.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition14.Value1 = 0D;
            styleFormatCondition15.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition15.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition15.Appearance.Options.UseBackColor = true;
            styleFormatCondition15.Appearance.Options.UseForeColor = true;
            styleFormatCondition15.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition15.Value1 = 0D;
            styleFormatCondition16.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition16.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            styleFormatCondition16.Appearance.Options.UseBackColor = true;
            styleFormatCondition16.Appearance.Options.UseForeColor = true;
            styleFormatCondition16.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition16.Value1 = 0D;
            styleFormatCondition17.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition17.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition17.Appearance.Options.UseBackColor = true;
            styleFormatCondition17.Appearance.Options.UseForeColor = true;
            styleFormatCondition17.Column = this.colAktorPlan;
            styleFormatCondition17.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition17.Expression = "[AktorPlanDWH] != [AktorPlanPBAS]";
            styleFormatCondition18.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition18.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition18.Appearance.Options.UseBackColor = true;
            styleFormatCondition18.Appearance.Options.UseForeColor = true;
            styleFormatCondition18.Column = this.colIntraday;
            styleFormatCondition18.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition18.Expression = "[IntradayTotalDWH] != [IntradayTotalPBAS]";
            styleFormatCondition19.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition19.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition19.Appearance.Options.UseBackColor = true;
            styleFormatCondition19.Appearance.Options.UseForeColor = true;
            styleFormatCondition19.Column = this.colSpot;
            styleFormatCondition19.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition19.Expression = "[SpotDWH] != [SpotPBAS]";
            styleFormatCondition20.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition20.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition20.Appearance.Options.UseBackColor = true;
            styleFormatCondition20.Appearance.Options.UseForeColor = true;
            styleFormatCondition20.Column = this.colFNRD1;
            styleFormatCondition20.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition20.Expression = "[FNRD1DWH] != [FNRD1PBAS]";
            styleFormatCondition21.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition21.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition21.Appearance.Options.UseBackColor = true;
            styleFormatCondition21.Appearance.Options.UseForeColor = true;
            styleFormatCondition21.Column = this.colFNRD2;
            styleFormatCondition21.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition21.Expression = "[FNRD2DWH] != [FNRD2PBAS]";
            styleFormatCondition22.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition22.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition22.Appearance.Options.UseBackColor = true;
            styleFormatCondition22.Appearance.Options.UseForeColor = true;
            styleFormatCondition22.Column = this.colFDRD1;
            styleFormatCondition22.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition22.Expression = "[FDRD1DWH] != [FDRD1PBAS]";
            styleFormatCondition23.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition23.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition23.Appearance.Options.UseBackColor = true;
            styleFormatCondition23.Appearance.Options.UseForeColor = true;
            styleFormatCondition23.Column = this.colFDRD2;
            styleFormatCondition23.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition23.Expression = "[FDRD2DWH] != [FDRD2PBAS]";
            styleFormatCondition24.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition24.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition24.Appearance.Options.UseBackColor = true;
            styleFormatCondition24.Appearance.Options.UseForeColor = true;
            styleFormatCondition24.Column = this.colRegOp;
            styleFormatCondition24.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition24.Expression = "[RegOpDWH] != [RegOpPBAS]";
            styleFormatCondition25.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition25.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition25.Appearance.Options.UseBackColor = true;
            styleFormatCondition25.Appearance.Options.UseForeColor = true;
            styleFormatCondition25.Column = this.colRegNed;
            styleFormatCondition25.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition25.Expression = "[RegNedDWH] != [RegNedPBAS]";
            styleFormatCondition26.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition26.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition26.Appearance.Options.UseBackColor = true;
            styleFormatCondition26.Appearance.Options.UseForeColor = true;
            styleFormatCondition26.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition26.Expression = "[SpotDWH] != [SpotPBAS]";
            styleFormatCondition27.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition27.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition27.Appearance.Options.UseBackColor = true;
            styleFormatCondition27.Appearance.Options.UseForeColor = true;
            styleFormatCondition27.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition27.Expression = "[IntradayTotalDWH] != [IntradayTotalPBAS]";
            styleFormatCondition28.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition28.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition28.Appearance.Options.UseBackColor = true;
            styleFormatCondition28.Appearance.Options.UseForeColor = true;
            styleFormatCondition28.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition28.Expression = "[AktorPlanDWH] != [AktorPlanPBAS]";
            styleFormatCondition29.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition29.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition29.Appearance.Options.UseBackColor = true;
            styleFormatCondition29.Appearance.Options.UseForeColor = true;
            styleFormatCondition29.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition29.Expression = "[FNRD1DWH] != [FNRD1PBAS]";
            styleFormatCondition30.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition30.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition30.Appearance.Options.UseBackColor = true;
            styleFormatCondition30.Appearance.Options.UseForeColor = true;
            styleFormatCondition30.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition30.Expression = "[FNRD2DWH] != [FNRD2PBAS]";
            styleFormatCondition31.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition31.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition31.Appearance.Options.UseBackColor = true;
            styleFormatCondition31.Appearance.Options.UseForeColor = true;
            styleFormatCondition31.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition31.Expression = "[FDRD1DWH] != [FDRD1PBAS]";
            styleFormatCondition32.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition32.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition32.Appearance.Options.UseBackColor = true;
            styleFormatCondition32.Appearance.Options.UseForeColor = true;
            styleFormatCondition32.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition32.Expression = "[FDRD2DWH] != [FDRD2PBAS]";
            styleFormatCondition33.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition33.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition33.Appearance.Options.UseBackColor = true;
            styleFormatCondition33.Appearance.Options.UseForeColor = true;
            styleFormatCondition33.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition33.Expression = "[RegOpDWH] != [RegOpPBAS]";
            styleFormatCondition34.Appearance.BackColor = System.Drawing.Color.DarkRed;
            styleFormatCondition34.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition34.Appearance.Options.UseBackColor = true;
            styleFormatCondition34.Appearance.Options.UseForeColor = true;
            styleFormatCondition34.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition34.Expression = "[RegNedDWH] != [RegNedPBAS]";
            this.bandedGridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6,
            styleFormatCondition7,
            styleFormatCondition8,
            styleFormatCondition9,
            styleFormatCondition10,
            styleFormatCondition11,
            styleFormatCondition12,
            styleFormatCondition13,
            styleFormatCondition14,
            styleFormatCondition15,
            styleFormatCondition16,
            styleFormatCondition17,
            styleFormatCondition18,
            styleFormatCondition19,
            styleFormatCondition20,
            styleFormatCondition21,
            styleFormatCondition22,
            styleFormatCondition23,
            styleFormatCondition24,
            styleFormatCondition25,
            styleFormatCondition26,
            styleFormatCondition27,
            styleFormatCondition28,
            styleFormatCondition29,
            styleFormatCondition30,
            styleFormatCondition31,
            styleFormatCondition32,
            styleFormatCondition33,
            styleFormatCondition34});
            this.bandedGridView1.GridControl = this.gridHour;
            this.bandedGridView1.GroupCount = 1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsCustomization.AllowFilter = false;
            this.bandedGridView1.OptionsCustomization.AllowSort = false;
            this.bandedGridView1.OptionsFilter.AllowFilterEditor = false;
            this.bandedGridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDay_Local, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.bandedGridView1.EndGrouping += new System.EventHandler(this.bandedGridView1_EndGrouping);
            // 
            // colDay_Local
            // 
            this.colDay_Local.AppearanceHeader.Options.UseTextOptions = true;
            this.colDay_Local.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDay_Local.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDay_Local.Caption = "Dag";
            this.colDay_Local.FieldName = "LocalDateString";
            this.colDay_Local.Name = "colDay_Local";
            this.colDay_Local.Visible = true;
            this.colDay_Local.Width = 45;
            // 
            // colHour_Local
            // 
            this.colHour_Local.Caption = "Time";
            this.colHour_Local.FieldName = "LocalHourString";
            this.colHour_Local.MinWidth = 65;
            this.colHour_Local.Name = "colHour_Local";
            this.colHour_Local.OptionsColumn.AllowSize = false;
            this.colHour_Local.OptionsColumn.FixedWidth = true;
            this.colHour_Local.OptionsColumn.ReadOnly = true;
            this.colHour_Local.Visible = true;
            this.colHour_Local.Width = 65;
            // 
            // colSpotForecast
            // 
            this.colSpotForecast.Caption = "Pris -prognose";
            this.colSpotForecast.DisplayFormat.FormatString = "n2";
            this.colSpotForecast.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpotForecast.FieldName = "PricePrognoses";
            this.colSpotForecast.Name = "colSpotForecast";
            this.colSpotForecast.Tag = "";
            this.colSpotForecast.Visible = true;
            this.colSpotForecast.Width = 36;
            // 
            // colSpotPrice
            // 
            this.colSpotPrice.Caption = "Pris ";
            this.colSpotPrice.DisplayFormat.FormatString = "n2";
            this.colSpotPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpotPrice.FieldName = "Price";
            this.colSpotPrice.Name = "colSpotPrice";
            this.colSpotPrice.Visible = true;
            this.colSpotPrice.Width = 36;
            // 
            // colPriUp
            // 
            this.colPriUp.Caption = "Primær op";
            this.colPriUp.DisplayFormat.FormatString = "N0";
            this.colPriUp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriUp.FieldName = "PriUp";
            this.colPriUp.Name = "colPriUp";
            this.colPriUp.Tag = "PriUp";
            this.colPriUp.Visible = true;
            this.colPriUp.Width = 36;
            // 
            // colPriDown
            // 
            this.colPriDown.Caption = "Primær ned";
            this.colPriDown.DisplayFormat.FormatString = "N0";
            this.colPriDown.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriDown.FieldName = "PriDown";
            this.colPriDown.Name = "colPriDown";
            this.colPriDown.Tag = "PriDown";
            this.colPriDown.Visible = true;
            this.colPriDown.Width = 36;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colDay_Local);
            this.gridBand1.Columns.Add(this.colHour_Local);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 110;
            // 
            // bandTitle
            // 
            this.bandTitle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandTitle.AppearanceHeader.Options.UseFont = true;
            this.bandTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.bandTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandTitle.Caption = "PBAS/BRIVERO";
            this.bandTitle.Columns.Add(this.colAktorPlan);
            this.bandTitle.Columns.Add(this.colIntraday);
            this.bandTitle.Columns.Add(this.colSpot);
            this.bandTitle.Columns.Add(this.colFNRD1);
            this.bandTitle.Columns.Add(this.colFNRD2);
            this.bandTitle.Columns.Add(this.colFDRD1);
            this.bandTitle.Columns.Add(this.colFDRD2);
            this.bandTitle.Columns.Add(this.colRegOp);
            this.bandTitle.Columns.Add(this.colRegNed);
            this.bandTitle.Columns.Add(this.colPriUp);
            this.bandTitle.Columns.Add(this.colPriDown);
            this.bandTitle.Columns.Add(this.colSpotForecast);
            this.bandTitle.Columns.Add(this.colSpotPrice);
            this.bandTitle.Name = "bandTitle";
            this.bandTitle.VisibleIndex = 1;
            this.bandTitle.Width = 468;
            // 
            // bandAMV1
            // 
            this.bandAMV1.Caption = "AMV1";
            this.bandAMV1.Name = "bandAMV1";
            this.bandAMV1.Visible = false;
            this.bandAMV1.VisibleIndex = -1;
            this.bandAMV1.Width = 149;
            // 
            // bandAMV3
            // 
            this.bandAMV3.Caption = "AMV3";
            this.bandAMV3.Name = "bandAMV3";
            this.bandAMV3.Visible = false;
            this.bandAMV3.VisibleIndex = -1;
            this.bandAMV3.Width = 227;
            // 
            // HourGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridHour);
            this.Name = "HourGrid";
            this.Size = new System.Drawing.Size(994, 433);
            ((System.ComponentModel.ISupportInitialize)(this.gridHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridHour;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDay_Local;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHour_Local;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpotForecast;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAktorPlan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegNed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegOp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFDRD2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFDRD1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFNRD2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFNRD1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIntraday;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpotPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriDown;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAMV3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAMV1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
    }
}
