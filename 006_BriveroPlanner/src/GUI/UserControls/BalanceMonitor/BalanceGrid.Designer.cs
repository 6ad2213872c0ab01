namespace Brivero.Planner.GUI.UserControls.BalanceMonitor
{
	partial class BalanceGrid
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.gridFiveMin = new DevExpress.XtraGrid.GridControl();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandTime = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colHour = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandTotal = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colAktorPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colActual = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBriveroPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDwhPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colImbalUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colImbalDown = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridFiveMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridFiveMin
			// 
			this.gridFiveMin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridFiveMin.Location = new System.Drawing.Point(0, 0);
			this.gridFiveMin.MainView = this.bandedGridView1;
			this.gridFiveMin.Name = "gridFiveMin";
			this.gridFiveMin.Size = new System.Drawing.Size(994, 433);
			this.gridFiveMin.TabIndex = 21;
			this.gridFiveMin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.bandedGridView1});
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.bandTime,
			this.bandTotal});
			this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colAktorPlan,
			this.colHour,
			this.colActual,
			this.colBriveroPlan,
			this.colDwhPlan,
			this.colImbalUp,
			this.colImbalDown,
			this.colDay});
			this.bandedGridView1.GridControl = this.gridFiveMin;
			this.bandedGridView1.Name = "bandedGridView1";
			this.bandedGridView1.OptionsBehavior.Editable = false;
			this.bandedGridView1.OptionsSelection.MultiSelect = true;
			this.bandedGridView1.OptionsView.ShowGroupPanel = false;
			this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
			this.bandedGridView1.EndGrouping += new System.EventHandler(this.bandedGridView1_EndGrouping);
			// 
			// gridBand1
			// 
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Visible = false;
			this.gridBand1.VisibleIndex = -1;
			this.gridBand1.Width = 27;
			// 
			// bandTime
			// 
			this.bandTime.Columns.Add(this.colDay);
			this.bandTime.Columns.Add(this.colHour);
			this.bandTime.Name = "bandTime";
			this.bandTime.VisibleIndex = 0;
			this.bandTime.Width = 139;
			// 
			// colDay
			// 
			this.colDay.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.colDay.AppearanceCell.Options.UseBackColor = true;
			this.colDay.Caption = "Dag";
			this.colDay.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.colDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDay.FieldName = "HourLocal";
			this.colDay.GroupFormat.FormatString = "d";
			this.colDay.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDay.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
			this.colDay.Name = "colDay";
			this.colDay.Visible = true;
			this.colDay.Width = 72;
			// 
			// colHour
			// 
			this.colHour.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.colHour.AppearanceCell.Options.UseBackColor = true;
			this.colHour.Caption = "Periode";
			this.colHour.DisplayFormat.FormatString = "HH:mm";
			this.colHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colHour.FieldName = "HourLocal";
			this.colHour.GroupFormat.FormatString = "HH:mm";
			this.colHour.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colHour.Name = "colHour";
			this.colHour.OptionsColumn.ReadOnly = true;
			this.colHour.Visible = true;
			this.colHour.Width = 67;
			// 
			// bandTotal
			// 
			this.bandTotal.Caption = "Total";
			this.bandTotal.Columns.Add(this.colAktorPlan);
			this.bandTotal.Columns.Add(this.colActual);
			this.bandTotal.Columns.Add(this.colBriveroPlan);
			this.bandTotal.Columns.Add(this.colDwhPlan);
			this.bandTotal.Columns.Add(this.colImbalUp);
			this.bandTotal.Columns.Add(this.colImbalDown);
			this.bandTotal.Name = "bandTotal";
			this.bandTotal.VisibleIndex = 1;
			this.bandTotal.Width = 721;
			// 
			// colAktorPlan
			// 
			this.colAktorPlan.Caption = "Aktørplan";
			this.colAktorPlan.DisplayFormat.FormatString = "0.0";
			this.colAktorPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAktorPlan.FieldName = "AktorPlan";
			this.colAktorPlan.Name = "colAktorPlan";
			this.colAktorPlan.Visible = true;
			this.colAktorPlan.Width = 116;
			// 
			// colActual
			// 
			this.colActual.Caption = "Måling";
			this.colActual.DisplayFormat.FormatString = "0.0";
			this.colActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colActual.FieldName = "TotalActual";
			this.colActual.Name = "colActual";
			this.colActual.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colActual.OptionsColumn.ReadOnly = true;
			this.colActual.Visible = true;
			this.colActual.Width = 116;
			// 
			// colBriveroPlan
			// 
			this.colBriveroPlan.Caption = "Brivero plan";
			this.colBriveroPlan.DisplayFormat.FormatString = "0.0";
			this.colBriveroPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBriveroPlan.FieldName = "TotalBriveroPlan";
			this.colBriveroPlan.Name = "colBriveroPlan";
			this.colBriveroPlan.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colBriveroPlan.OptionsColumn.ReadOnly = true;
			this.colBriveroPlan.Visible = true;
			this.colBriveroPlan.Width = 116;
			// 
			// colDwhPlan
			// 
			this.colDwhPlan.AutoFillDown = true;
			this.colDwhPlan.Caption = "Dwh plan";
			this.colDwhPlan.DisplayFormat.FormatString = "0.0";
			this.colDwhPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDwhPlan.FieldName = "TotalDwhPlan";
			this.colDwhPlan.Name = "colDwhPlan";
			this.colDwhPlan.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colDwhPlan.OptionsColumn.ReadOnly = true;
			this.colDwhPlan.Visible = true;
			this.colDwhPlan.Width = 116;
			// 
			// colImbalUp
			// 
			this.colImbalUp.Caption = "Ubal. ned";
			this.colImbalUp.DisplayFormat.FormatString = "0.0";
			this.colImbalUp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colImbalUp.FieldName = "TotalImbalDown";
			this.colImbalUp.Name = "colImbalUp";
			this.colImbalUp.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colImbalUp.OptionsColumn.ReadOnly = true;
			this.colImbalUp.Visible = true;
			this.colImbalUp.Width = 116;
			// 
			// colImbalDown
			// 
			this.colImbalDown.Caption = "Ubal. op";
			this.colImbalDown.DisplayFormat.FormatString = "0.0";
			this.colImbalDown.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colImbalDown.FieldName = "TotalImbalUp";
			this.colImbalDown.Name = "colImbalDown";
			this.colImbalDown.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colImbalDown.OptionsColumn.ReadOnly = true;
			this.colImbalDown.Visible = true;
			this.colImbalDown.Width = 141;
			// 
			// BalanceGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridFiveMin);
			this.Name = "BalanceGrid";
			this.Size = new System.Drawing.Size(994, 433);
			((System.ComponentModel.ISupportInitialize)(this.gridFiveMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridFiveMin;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHour;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAktorPlan;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colActual;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBriveroPlan;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDwhPlan;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImbalUp;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImbalDown;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDay;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTotal;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTime;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
	}
}
