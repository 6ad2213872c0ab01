namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class ALVAVELMarginalPrices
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
        /// Period pickers with an update button above the grid of ALVAVEL marginal prices.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.gridPrices = new DevExpress.XtraGrid.GridControl();
            this.viewPrices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrices)).BeginInit();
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
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(320, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Opdater";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnUpdate);
            this.panelTop.Controls.Add(this.dateTo);
            this.panelTop.Controls.Add(this.lblTo);
            this.panelTop.Controls.Add(this.dateFrom);
            this.panelTop.Controls.Add(this.lblFrom);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 44);
            this.panelTop.TabIndex = 1;
            // 
            // gridPrices
            // 
            this.gridPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrices.Location = new System.Drawing.Point(0, 0);
            this.gridPrices.MainView = this.viewPrices;
            this.gridPrices.Name = "gridPrices";
            this.gridPrices.Size = new System.Drawing.Size(400, 300);
            this.gridPrices.TabIndex = 0;
            this.gridPrices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPrices});
            // 
            // viewPrices
            // 
            this.viewPrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnit,
            this.colHourLocal,
            this.colMarginalPrice,
            this.colRevision});
            this.viewPrices.GridControl = this.gridPrices;
            this.viewPrices.Name = "viewPrices";
            this.viewPrices.OptionsBehavior.Editable = false;
            this.viewPrices.OptionsView.ShowGroupPanel = false;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Enhed";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0;
            // 
            // colHourLocal
            // 
            this.colHourLocal.Caption = "Time";
            this.colHourLocal.FieldName = "HourLocal";
            this.colHourLocal.Name = "colHourLocal";
            this.colHourLocal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHourLocal.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colHourLocal.Visible = true;
            this.colHourLocal.VisibleIndex = 1;
            // 
            // colMarginalPrice
            // 
            this.colMarginalPrice.Caption = "Kippris";
            this.colMarginalPrice.FieldName = "MarginalPrice";
            this.colMarginalPrice.Name = "colMarginalPrice";
            this.colMarginalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginalPrice.DisplayFormat.FormatString = "N2";
            this.colMarginalPrice.Visible = true;
            this.colMarginalPrice.VisibleIndex = 2;
            // 
            // colRevision
            // 
            this.colRevision.Caption = "Opdateret";
            this.colRevision.FieldName = "RevisionDateLocal";
            this.colRevision.Name = "colRevision";
            this.colRevision.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRevision.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colRevision.Visible = true;
            this.colRevision.VisibleIndex = 3;
            // 
            // ALVAVELMarginalPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPrices);
            this.Controls.Add(this.panelTop);
            this.Name = "ALVAVELMarginalPrices";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrices)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraGrid.GridControl gridPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colHourLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRevision;
    }
}
