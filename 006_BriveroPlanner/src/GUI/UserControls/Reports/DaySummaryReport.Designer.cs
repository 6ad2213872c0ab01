namespace Brivero.Planner.GUI.UserControls.Reports
{
    partial class DaySummaryReport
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

        /// <summary>
        /// Day totals above the hour grid, with the report items on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTotals = new DevExpress.XtraEditors.LabelControl();
            this.lblPrices = new DevExpress.XtraEditors.LabelControl();
            this.lblEarnings = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.memoItems = new DevExpress.XtraEditors.MemoEdit();
            this.gridHours = new DevExpress.XtraGrid.GridControl();
            this.viewHours = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHour23 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHours)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTotals
            // 
            this.lblTotals.Location = new System.Drawing.Point(12, 10);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(900, 13);
            this.lblTotals.TabIndex = 0;
            this.lblTotals.Text = "";
            // 
            // lblPrices
            // 
            this.lblPrices.Location = new System.Drawing.Point(12, 32);
            this.lblPrices.Name = "lblPrices";
            this.lblPrices.Size = new System.Drawing.Size(900, 13);
            this.lblPrices.TabIndex = 1;
            this.lblPrices.Text = "";
            // 
            // lblEarnings
            // 
            this.lblEarnings.Location = new System.Drawing.Point(12, 54);
            this.lblEarnings.Name = "lblEarnings";
            this.lblEarnings.Size = new System.Drawing.Size(900, 13);
            this.lblEarnings.TabIndex = 2;
            this.lblEarnings.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblEarnings);
            this.panelTop.Controls.Add(this.lblPrices);
            this.panelTop.Controls.Add(this.lblTotals);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1700, 78);
            this.panelTop.TabIndex = 0;
            // 
            // memoItems
            // 
            this.memoItems.Dock = System.Windows.Forms.DockStyle.Right;
            this.memoItems.Location = new System.Drawing.Point(1400, 78);
            this.memoItems.Name = "memoItems";
            this.memoItems.Properties.ReadOnly = true;
            this.memoItems.Size = new System.Drawing.Size(300, 622);
            this.memoItems.TabIndex = 2;
            // 
            // gridHours
            // 
            this.gridHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHours.Location = new System.Drawing.Point(0, 0);
            this.gridHours.MainView = this.viewHours;
            this.gridHours.Name = "gridHours";
            this.gridHours.Size = new System.Drawing.Size(400, 300);
            this.gridHours.TabIndex = 0;
            this.gridHours.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewHours});
            // 
            // viewHours
            // 
            this.viewHours.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colMeasureUnit,
            this.colHour0,
            this.colHour1,
            this.colHour2,
            this.colHour3,
            this.colHour4,
            this.colHour5,
            this.colHour6,
            this.colHour7,
            this.colHour8,
            this.colHour9,
            this.colHour10,
            this.colHour11,
            this.colHour12,
            this.colHour13,
            this.colHour14,
            this.colHour15,
            this.colHour16,
            this.colHour17,
            this.colHour18,
            this.colHour19,
            this.colHour20,
            this.colHour21,
            this.colHour22,
            this.colHour23});
            this.viewHours.GridControl = this.gridHours;
            this.viewHours.Name = "viewHours";
            this.viewHours.OptionsBehavior.Editable = false;
            this.viewHours.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colMeasureUnit
            // 
            this.colMeasureUnit.Caption = "Enhed";
            this.colMeasureUnit.FieldName = "MeasureUnit";
            this.colMeasureUnit.Name = "colMeasureUnit";
            this.colMeasureUnit.Visible = true;
            this.colMeasureUnit.VisibleIndex = 1;
            // 
            // colHour0
            // 
            this.colHour0.Caption = "00";
            this.colHour0.FieldName = "Hour0";
            this.colHour0.Name = "colHour0";
            this.colHour0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour0.DisplayFormat.FormatString = "N1";
            this.colHour0.Visible = true;
            this.colHour0.VisibleIndex = 2;
            // 
            // colHour1
            // 
            this.colHour1.Caption = "01";
            this.colHour1.FieldName = "Hour1";
            this.colHour1.Name = "colHour1";
            this.colHour1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour1.DisplayFormat.FormatString = "N1";
            this.colHour1.Visible = true;
            this.colHour1.VisibleIndex = 3;
            // 
            // colHour2
            // 
            this.colHour2.Caption = "02";
            this.colHour2.FieldName = "Hour2";
            this.colHour2.Name = "colHour2";
            this.colHour2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour2.DisplayFormat.FormatString = "N1";
            this.colHour2.Visible = true;
            this.colHour2.VisibleIndex = 4;
            // 
            // colHour3
            // 
            this.colHour3.Caption = "03";
            this.colHour3.FieldName = "Hour3";
            this.colHour3.Name = "colHour3";
            this.colHour3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour3.DisplayFormat.FormatString = "N1";
            this.colHour3.Visible = true;
            this.colHour3.VisibleIndex = 5;
            // 
            // colHour4
            // 
            this.colHour4.Caption = "04";
            this.colHour4.FieldName = "Hour4";
            this.colHour4.Name = "colHour4";
            this.colHour4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour4.DisplayFormat.FormatString = "N1";
            this.colHour4.Visible = true;
            this.colHour4.VisibleIndex = 6;
            // 
            // colHour5
            // 
            this.colHour5.Caption = "05";
            this.colHour5.FieldName = "Hour5";
            this.colHour5.Name = "colHour5";
            this.colHour5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour5.DisplayFormat.FormatString = "N1";
            this.colHour5.Visible = true;
            this.colHour5.VisibleIndex = 7;
            // 
            // colHour6
            // 
            this.colHour6.Caption = "06";
            this.colHour6.FieldName = "Hour6";
            this.colHour6.Name = "colHour6";
            this.colHour6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour6.DisplayFormat.FormatString = "N1";
            this.colHour6.Visible = true;
            this.colHour6.VisibleIndex = 8;
            // 
            // colHour7
            // 
            this.colHour7.Caption = "07";
            this.colHour7.FieldName = "Hour7";
            this.colHour7.Name = "colHour7";
            this.colHour7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour7.DisplayFormat.FormatString = "N1";
            this.colHour7.Visible = true;
            this.colHour7.VisibleIndex = 9;
            // 
            // colHour8
            // 
            this.colHour8.Caption = "08";
            this.colHour8.FieldName = "Hour8";
            this.colHour8.Name = "colHour8";
            this.colHour8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour8.DisplayFormat.FormatString = "N1";
            this.colHour8.Visible = true;
            this.colHour8.VisibleIndex = 10;
            // 
            // colHour9
            // 
            this.colHour9.Caption = "09";
            this.colHour9.FieldName = "Hour9";
            this.colHour9.Name = "colHour9";
            this.colHour9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour9.DisplayFormat.FormatString = "N1";
            this.colHour9.Visible = true;
            this.colHour9.VisibleIndex = 11;
            // 
            // colHour10
            // 
            this.colHour10.Caption = "10";
            this.colHour10.FieldName = "Hour10";
            this.colHour10.Name = "colHour10";
            this.colHour10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour10.DisplayFormat.FormatString = "N1";
            this.colHour10.Visible = true;
            this.colHour10.VisibleIndex = 12;
            // 
            // colHour11
            // 
            this.colHour11.Caption = "11";
            this.colHour11.FieldName = "Hour11";
            this.colHour11.Name = "colHour11";
            this.colHour11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour11.DisplayFormat.FormatString = "N1";
            this.colHour11.Visible = true;
            this.colHour11.VisibleIndex = 13;
            // 
            // colHour12
            // 
            this.colHour12.Caption = "12";
            this.colHour12.FieldName = "Hour12";
            this.colHour12.Name = "colHour12";
            this.colHour12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour12.DisplayFormat.FormatString = "N1";
            this.colHour12.Visible = true;
            this.colHour12.VisibleIndex = 14;
            // 
            // colHour13
            // 
            this.colHour13.Caption = "13";
            this.colHour13.FieldName = "Hour13";
            this.colHour13.Name = "colHour13";
            this.colHour13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour13.DisplayFormat.FormatString = "N1";
            this.colHour13.Visible = true;
            this.colHour13.VisibleIndex = 15;
            // 
            // colHour14
            // 
            this.colHour14.Caption = "14";
            this.colHour14.FieldName = "Hour14";
            this.colHour14.Name = "colHour14";
            this.colHour14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour14.DisplayFormat.FormatString = "N1";
            this.colHour14.Visible = true;
            this.colHour14.VisibleIndex = 16;
            // 
            // colHour15
            // 
            this.colHour15.Caption = "15";
            this.colHour15.FieldName = "Hour15";
            this.colHour15.Name = "colHour15";
            this.colHour15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour15.DisplayFormat.FormatString = "N1";
            this.colHour15.Visible = true;
            this.colHour15.VisibleIndex = 17;
            // 
            // colHour16
            // 
            this.colHour16.Caption = "16";
            this.colHour16.FieldName = "Hour16";
            this.colHour16.Name = "colHour16";
            this.colHour16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour16.DisplayFormat.FormatString = "N1";
            this.colHour16.Visible = true;
            this.colHour16.VisibleIndex = 18;
            // 
            // colHour17
            // 
            this.colHour17.Caption = "17";
            this.colHour17.FieldName = "Hour17";
            this.colHour17.Name = "colHour17";
            this.colHour17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour17.DisplayFormat.FormatString = "N1";
            this.colHour17.Visible = true;
            this.colHour17.VisibleIndex = 19;
            // 
            // colHour18
            // 
            this.colHour18.Caption = "18";
            this.colHour18.FieldName = "Hour18";
            this.colHour18.Name = "colHour18";
            this.colHour18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour18.DisplayFormat.FormatString = "N1";
            this.colHour18.Visible = true;
            this.colHour18.VisibleIndex = 20;
            // 
            // colHour19
            // 
            this.colHour19.Caption = "19";
            this.colHour19.FieldName = "Hour19";
            this.colHour19.Name = "colHour19";
            this.colHour19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour19.DisplayFormat.FormatString = "N1";
            this.colHour19.Visible = true;
            this.colHour19.VisibleIndex = 21;
            // 
            // colHour20
            // 
            this.colHour20.Caption = "20";
            this.colHour20.FieldName = "Hour20";
            this.colHour20.Name = "colHour20";
            this.colHour20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour20.DisplayFormat.FormatString = "N1";
            this.colHour20.Visible = true;
            this.colHour20.VisibleIndex = 22;
            // 
            // colHour21
            // 
            this.colHour21.Caption = "21";
            this.colHour21.FieldName = "Hour21";
            this.colHour21.Name = "colHour21";
            this.colHour21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour21.DisplayFormat.FormatString = "N1";
            this.colHour21.Visible = true;
            this.colHour21.VisibleIndex = 23;
            // 
            // colHour22
            // 
            this.colHour22.Caption = "22";
            this.colHour22.FieldName = "Hour22";
            this.colHour22.Name = "colHour22";
            this.colHour22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour22.DisplayFormat.FormatString = "N1";
            this.colHour22.Visible = true;
            this.colHour22.VisibleIndex = 24;
            // 
            // colHour23
            // 
            this.colHour23.Caption = "23";
            this.colHour23.FieldName = "Hour23";
            this.colHour23.Name = "colHour23";
            this.colHour23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHour23.DisplayFormat.FormatString = "N1";
            this.colHour23.Visible = true;
            this.colHour23.VisibleIndex = 25;
            // 
            // DaySummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridHours);
            this.Controls.Add(this.memoItems);
            this.Controls.Add(this.panelTop);
            this.Name = "DaySummaryReport";
            this.Size = new System.Drawing.Size(1700, 700);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHours)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTotals;
        private DevExpress.XtraEditors.LabelControl lblPrices;
        private DevExpress.XtraEditors.LabelControl lblEarnings;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.MemoEdit memoItems;
        private DevExpress.XtraGrid.GridControl gridHours;
        private DevExpress.XtraGrid.Views.Grid.GridView viewHours;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colHour0;
        private DevExpress.XtraGrid.Columns.GridColumn colHour1;
        private DevExpress.XtraGrid.Columns.GridColumn colHour2;
        private DevExpress.XtraGrid.Columns.GridColumn colHour3;
        private DevExpress.XtraGrid.Columns.GridColumn colHour4;
        private DevExpress.XtraGrid.Columns.GridColumn colHour5;
        private DevExpress.XtraGrid.Columns.GridColumn colHour6;
        private DevExpress.XtraGrid.Columns.GridColumn colHour7;
        private DevExpress.XtraGrid.Columns.GridColumn colHour8;
        private DevExpress.XtraGrid.Columns.GridColumn colHour9;
        private DevExpress.XtraGrid.Columns.GridColumn colHour10;
        private DevExpress.XtraGrid.Columns.GridColumn colHour11;
        private DevExpress.XtraGrid.Columns.GridColumn colHour12;
        private DevExpress.XtraGrid.Columns.GridColumn colHour13;
        private DevExpress.XtraGrid.Columns.GridColumn colHour14;
        private DevExpress.XtraGrid.Columns.GridColumn colHour15;
        private DevExpress.XtraGrid.Columns.GridColumn colHour16;
        private DevExpress.XtraGrid.Columns.GridColumn colHour17;
        private DevExpress.XtraGrid.Columns.GridColumn colHour18;
        private DevExpress.XtraGrid.Columns.GridColumn colHour19;
        private DevExpress.XtraGrid.Columns.GridColumn colHour20;
        private DevExpress.XtraGrid.Columns.GridColumn colHour21;
        private DevExpress.XtraGrid.Columns.GridColumn colHour22;
        private DevExpress.XtraGrid.Columns.GridColumn colHour23;
    }
}
