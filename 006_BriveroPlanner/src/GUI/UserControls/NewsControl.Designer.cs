namespace Brivero.Planner.GUI.UserControls
{
    partial class NewsControl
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
        /// Date and on-duty header above the grid of loaded plants.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVagt = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.gridPlants = new DevExpress.XtraGrid.GridControl();
            this.viewPlants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlants)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Nyheder";
            // 
            // lblVagt
            // 
            this.lblVagt.Location = new System.Drawing.Point(12, 36);
            this.lblVagt.Name = "lblVagt";
            this.lblVagt.Size = new System.Drawing.Size(500, 13);
            this.lblVagt.TabIndex = 1;
            this.lblVagt.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblVagt);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 60);
            this.panelTop.TabIndex = 0;
            // 
            // gridPlants
            // 
            this.gridPlants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPlants.Location = new System.Drawing.Point(0, 0);
            this.gridPlants.MainView = this.viewPlants;
            this.gridPlants.Name = "gridPlants";
            this.gridPlants.Size = new System.Drawing.Size(400, 300);
            this.gridPlants.TabIndex = 0;
            this.gridPlants.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPlants});
            // 
            // viewPlants
            // 
            this.viewPlants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlantId,
            this.colName,
            this.colArea});
            this.viewPlants.GridControl = this.gridPlants;
            this.viewPlants.Name = "viewPlants";
            this.viewPlants.OptionsBehavior.Editable = false;
            this.viewPlants.OptionsView.ShowGroupPanel = false;
            // 
            // colPlantId
            // 
            this.colPlantId.Caption = "Anlægs-id";
            this.colPlantId.FieldName = "PowerplantId";
            this.colPlantId.Name = "colPlantId";
            this.colPlantId.Visible = true;
            this.colPlantId.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Anlæg";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colArea
            // 
            this.colArea.Caption = "Område";
            this.colArea.FieldName = "Area";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 2;
            // 
            // NewsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPlants);
            this.Controls.Add(this.panelTop);
            this.Name = "NewsControl";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlants)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblVagt;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraGrid.GridControl gridPlants;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPlants;
        private DevExpress.XtraGrid.Columns.GridColumn colPlantId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
    }
}
