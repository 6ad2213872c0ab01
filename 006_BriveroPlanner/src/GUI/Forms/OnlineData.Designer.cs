namespace Brivero.Planner
{
    partial class OnlineData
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
        /// Day picker with update and close buttons; tabs with the heat/tank readings and the unit effects.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDay = new DevExpress.XtraEditors.LabelControl();
            this.dateDay = new DevExpress.XtraEditors.DateEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.tabData = new DevExpress.XtraTab.XtraTabControl();
            this.pageTank = new DevExpress.XtraTab.XtraTabPage();
            this.pageUnits = new DevExpress.XtraTab.XtraTabPage();
            this.gridTank = new DevExpress.XtraGrid.GridControl();
            this.viewTank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatProduction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTankValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridUnits = new DevExpress.XtraGrid.GridControl();
            this.viewUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dateDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUnits)).BeginInit();
            this.panelTop.SuspendLayout();
            this.tabData.SuspendLayout();
            this.pageTank.SuspendLayout();
            this.pageUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDay
            // 
            this.lblDay.Location = new System.Drawing.Point(12, 15);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(30, 13);
            this.lblDay.TabIndex = 0;
            this.lblDay.Text = "Dag:";
            // 
            // dateDay
            // 
            this.dateDay.EditValue = null;
            this.dateDay.Location = new System.Drawing.Point(44, 12);
            this.dateDay.Name = "dateDay";
            this.dateDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDay.Size = new System.Drawing.Size(110, 20);
            this.dateDay.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(162, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Opdater";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Luk";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Controls.Add(this.btnUpdate);
            this.panelTop.Controls.Add(this.dateDay);
            this.panelTop.Controls.Add(this.lblDay);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(700, 44);
            this.panelTop.TabIndex = 1;
            // 
            // tabData
            // 
            this.tabData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabData.Location = new System.Drawing.Point(0, 44);
            this.tabData.Name = "tabData";
            this.tabData.SelectedTabPage = this.pageTank;
            this.tabData.Size = new System.Drawing.Size(700, 456);
            this.tabData.TabIndex = 0;
            this.tabData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageTank,
            this.pageUnits});
            // 
            // pageTank
            // 
            this.pageTank.Controls.Add(this.gridTank);
            this.pageTank.Name = "pageTank";
            this.pageTank.Size = new System.Drawing.Size(694, 428);
            this.pageTank.Text = "Varme og tank";
            // 
            // pageUnits
            // 
            this.pageUnits.Controls.Add(this.gridUnits);
            this.pageUnits.Name = "pageUnits";
            this.pageUnits.Size = new System.Drawing.Size(694, 428);
            this.pageUnits.Text = "Enheder";
            // 
            // gridTank
            // 
            this.gridTank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTank.Location = new System.Drawing.Point(0, 0);
            this.gridTank.MainView = this.viewTank;
            this.gridTank.Name = "gridTank";
            this.gridTank.Size = new System.Drawing.Size(400, 300);
            this.gridTank.TabIndex = 0;
            this.gridTank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTank});
            // 
            // viewTank
            // 
            this.viewTank.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlantId,
            this.colTime,
            this.colHeatProduction,
            this.colTankValue});
            this.viewTank.GridControl = this.gridTank;
            this.viewTank.Name = "viewTank";
            this.viewTank.OptionsBehavior.Editable = false;
            this.viewTank.OptionsView.ShowGroupPanel = false;
            // 
            // colPlantId
            // 
            this.colPlantId.Caption = "Anlæg";
            this.colPlantId.FieldName = "PowerPlantId";
            this.colPlantId.Name = "colPlantId";
            this.colPlantId.Visible = true;
            this.colPlantId.VisibleIndex = 0;
            // 
            // colTime
            // 
            this.colTime.Caption = "Tid";
            this.colTime.FieldName = "TimeLocal";
            this.colTime.Name = "colTime";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 1;
            // 
            // colHeatProduction
            // 
            this.colHeatProduction.Caption = "Varmeproduktion";
            this.colHeatProduction.FieldName = "HeatProductionValue";
            this.colHeatProduction.Name = "colHeatProduction";
            this.colHeatProduction.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeatProduction.DisplayFormat.FormatString = "N2";
            this.colHeatProduction.Visible = true;
            this.colHeatProduction.VisibleIndex = 2;
            // 
            // colTankValue
            // 
            this.colTankValue.Caption = "Tankindhold";
            this.colTankValue.FieldName = "TankValue";
            this.colTankValue.Name = "colTankValue";
            this.colTankValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTankValue.DisplayFormat.FormatString = "N2";
            this.colTankValue.Visible = true;
            this.colTankValue.VisibleIndex = 3;
            // 
            // gridUnits
            // 
            this.gridUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnits.Location = new System.Drawing.Point(0, 0);
            this.gridUnits.MainView = this.viewUnits;
            this.gridUnits.Name = "gridUnits";
            this.gridUnits.Size = new System.Drawing.Size(400, 300);
            this.gridUnits.TabIndex = 0;
            this.gridUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUnits});
            // 
            // viewUnits
            // 
            this.viewUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnit,
            this.colUnitTime,
            this.colEffect});
            this.viewUnits.GridControl = this.gridUnits;
            this.viewUnits.Name = "viewUnits";
            this.viewUnits.OptionsBehavior.Editable = false;
            this.viewUnits.OptionsView.ShowGroupPanel = false;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Enhed";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0;
            // 
            // colUnitTime
            // 
            this.colUnitTime.Caption = "Tid";
            this.colUnitTime.FieldName = "TimeLocal";
            this.colUnitTime.Name = "colUnitTime";
            this.colUnitTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUnitTime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colUnitTime.Visible = true;
            this.colUnitTime.VisibleIndex = 1;
            // 
            // colEffect
            // 
            this.colEffect.Caption = "MW";
            this.colEffect.FieldName = "Effect";
            this.colEffect.Name = "colEffect";
            this.colEffect.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEffect.DisplayFormat.FormatString = "N2";
            this.colEffect.Visible = true;
            this.colEffect.VisibleIndex = 2;
            // 
            // OnlineData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.tabData);
            this.Controls.Add(this.panelTop);
            this.CancelButton = this.btnClose;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "OnlineData";
            this.Text = "Online data";
            ((System.ComponentModel.ISupportInitialize)(this.dateDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUnits)).EndInit();
            this.pageUnits.ResumeLayout(false);
            this.pageTank.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDay;
        private DevExpress.XtraEditors.DateEdit dateDay;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraTab.XtraTabControl tabData;
        private DevExpress.XtraTab.XtraTabPage pageTank;
        private DevExpress.XtraTab.XtraTabPage pageUnits;
        private DevExpress.XtraGrid.GridControl gridTank;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTank;
        private DevExpress.XtraGrid.Columns.GridColumn colPlantId;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatProduction;
        private DevExpress.XtraGrid.Columns.GridColumn colTankValue;
        private DevExpress.XtraGrid.GridControl gridUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEffect;
    }
}
