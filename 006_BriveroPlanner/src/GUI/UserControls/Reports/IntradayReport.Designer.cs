namespace Brivero.Planner.GUI.UserControls.Reports
{
    partial class IntradayReport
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
        /// Period with show and close buttons above the hourly report grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.viewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotplan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUpMWh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUpPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDownMWh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDownPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReport)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(12, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "Fra:";
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(44, 12);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Size = new System.Drawing.Size(110, 20);
            this.dateFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(166, 15);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 13);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "Til:";
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(198, 12);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(110, 20);
            this.dateTo.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(320, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 23);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Vis";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Luk";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Controls.Add(this.btnShow);
            this.panelTop.Controls.Add(this.dateTo);
            this.panelTop.Controls.Add(this.lblTo);
            this.panelTop.Controls.Add(this.dateFrom);
            this.panelTop.Controls.Add(this.lblFrom);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 44);
            this.panelTop.TabIndex = 1;
            // 
            // gridReport
            // 
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Location = new System.Drawing.Point(0, 0);
            this.gridReport.MainView = this.viewReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.Size = new System.Drawing.Size(400, 300);
            this.gridReport.TabIndex = 0;
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReport});
            // 
            // viewReport
            // 
            this.viewReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHour,
            this.colSpotplan,
            this.colSpotPrice,
            this.colEffectPlan,
            this.colIdUpMWh,
            this.colIdUpPrice,
            this.colIdDownMWh,
            this.colIdDownPrice,
            this.colIdTotal,
            this.colIdValue});
            this.viewReport.GridControl = this.gridReport;
            this.viewReport.Name = "viewReport";
            this.viewReport.OptionsBehavior.Editable = false;
            this.viewReport.OptionsView.ShowGroupPanel = false;
            // 
            // colHour
            // 
            this.colHour.Caption = "Time";
            this.colHour.FieldName = "HourLocal";
            this.colHour.Name = "colHour";
            this.colHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHour.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colHour.Visible = true;
            this.colHour.VisibleIndex = 0;
            // 
            // colSpotplan
            // 
            this.colSpotplan.Caption = "Spotplan (MWh)";
            this.colSpotplan.FieldName = "Spotplan";
            this.colSpotplan.Name = "colSpotplan";
            this.colSpotplan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpotplan.DisplayFormat.FormatString = "N1";
            this.colSpotplan.Visible = true;
            this.colSpotplan.VisibleIndex = 1;
            // 
            // colSpotPrice
            // 
            this.colSpotPrice.Caption = "Spotpris";
            this.colSpotPrice.FieldName = "SpotPrice";
            this.colSpotPrice.Name = "colSpotPrice";
            this.colSpotPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpotPrice.DisplayFormat.FormatString = "N2";
            this.colSpotPrice.Visible = true;
            this.colSpotPrice.VisibleIndex = 2;
            // 
            // colEffectPlan
            // 
            this.colEffectPlan.Caption = "Effektplan (MWh)";
            this.colEffectPlan.FieldName = "EffectPlan";
            this.colEffectPlan.Name = "colEffectPlan";
            this.colEffectPlan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEffectPlan.DisplayFormat.FormatString = "N1";
            this.colEffectPlan.Visible = true;
            this.colEffectPlan.VisibleIndex = 3;
            // 
            // colIdUpMWh
            // 
            this.colIdUpMWh.Caption = "Intraday op (MWh)";
            this.colIdUpMWh.FieldName = "IntraDayTradeUpMWH";
            this.colIdUpMWh.Name = "colIdUpMWh";
            this.colIdUpMWh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdUpMWh.DisplayFormat.FormatString = "N1";
            this.colIdUpMWh.Visible = true;
            this.colIdUpMWh.VisibleIndex = 4;
            // 
            // colIdUpPrice
            // 
            this.colIdUpPrice.Caption = "Intraday op pris";
            this.colIdUpPrice.FieldName = "IntraDayTradeUpPrice";
            this.colIdUpPrice.Name = "colIdUpPrice";
            this.colIdUpPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdUpPrice.DisplayFormat.FormatString = "N2";
            this.colIdUpPrice.Visible = true;
            this.colIdUpPrice.VisibleIndex = 5;
            // 
            // colIdDownMWh
            // 
            this.colIdDownMWh.Caption = "Intraday ned (MWh)";
            this.colIdDownMWh.FieldName = "IntraDayTradeDownMWH";
            this.colIdDownMWh.Name = "colIdDownMWh";
            this.colIdDownMWh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdDownMWh.DisplayFormat.FormatString = "N1";
            this.colIdDownMWh.Visible = true;
            this.colIdDownMWh.VisibleIndex = 6;
            // 
            // colIdDownPrice
            // 
            this.colIdDownPrice.Caption = "Intraday ned pris";
            this.colIdDownPrice.FieldName = "IntraDayTradeDownPrice";
            this.colIdDownPrice.Name = "colIdDownPrice";
            this.colIdDownPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdDownPrice.DisplayFormat.FormatString = "N2";
            this.colIdDownPrice.Visible = true;
            this.colIdDownPrice.VisibleIndex = 7;
            // 
            // colIdTotal
            // 
            this.colIdTotal.Caption = "Intraday i alt (MWh)";
            this.colIdTotal.FieldName = "IntraDayTradeTotalMWH";
            this.colIdTotal.Name = "colIdTotal";
            this.colIdTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdTotal.DisplayFormat.FormatString = "N1";
            this.colIdTotal.Visible = true;
            this.colIdTotal.VisibleIndex = 8;
            // 
            // colIdValue
            // 
            this.colIdValue.Caption = "Værdi intraday";
            this.colIdValue.FieldName = "ValueIntraday";
            this.colIdValue.Name = "colIdValue";
            this.colIdValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdValue.DisplayFormat.FormatString = "N2";
            this.colIdValue.Visible = true;
            this.colIdValue.VisibleIndex = 9;
            // 
            // IntradayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridReport);
            this.Controls.Add(this.panelTop);
            this.CancelButton = this.btnClose;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "IntradayReport";
            this.Text = "Intraday rapport";
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReport)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReport;
        private DevExpress.XtraGrid.Columns.GridColumn colHour;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotplan;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectPlan;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUpMWh;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUpPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDownMWh;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDownPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIdValue;
    }
}
