namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class ALVAVELTurbineAvailabilityControl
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
        /// Save and refresh buttons; the standard availability grid above the reported availability grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSettings = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSettings = new DevExpress.XtraGrid.GridControl();
            this.viewSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSettingUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandardAvb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAvailability = new DevExpress.XtraGrid.GridControl();
            this.viewAvailability = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailabilityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevisionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAvailability)).BeginInit();
            this.panelTop.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSettings
            // 
            this.lblSettings.Location = new System.Drawing.Point(12, 15);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(200, 13);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "Standardrådighed pr. turbine:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(220, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Gem";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(316, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Opdater";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.btnSave);
            this.panelTop.Controls.Add(this.lblSettings);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 44);
            this.panelTop.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 44);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridSettings);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridAvailability);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1000, 656);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // gridSettings
            // 
            this.gridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSettings.Location = new System.Drawing.Point(0, 0);
            this.gridSettings.MainView = this.viewSettings;
            this.gridSettings.Name = "gridSettings";
            this.gridSettings.Size = new System.Drawing.Size(400, 300);
            this.gridSettings.TabIndex = 0;
            this.gridSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSettings});
            // 
            // viewSettings
            // 
            this.viewSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSettingUnit,
            this.colStandardAvb});
            this.viewSettings.GridControl = this.gridSettings;
            this.viewSettings.Name = "viewSettings";
            this.viewSettings.OptionsView.ShowGroupPanel = false;
            // 
            // colSettingUnit
            // 
            this.colSettingUnit.Caption = "Turbine";
            this.colSettingUnit.FieldName = "Unit";
            this.colSettingUnit.Name = "colSettingUnit";
            this.colSettingUnit.OptionsColumn.AllowEdit = false;
            this.colSettingUnit.Visible = true;
            this.colSettingUnit.VisibleIndex = 0;
            // 
            // colStandardAvb
            // 
            this.colStandardAvb.Caption = "Standard rådighedskode";
            this.colStandardAvb.FieldName = "StandardAvbSetting";
            this.colStandardAvb.Name = "colStandardAvb";
            this.colStandardAvb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStandardAvb.DisplayFormat.FormatString = "N0";
            this.colStandardAvb.Visible = true;
            this.colStandardAvb.VisibleIndex = 1;
            // 
            // gridAvailability
            // 
            this.gridAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAvailability.Location = new System.Drawing.Point(0, 0);
            this.gridAvailability.MainView = this.viewAvailability;
            this.gridAvailability.Name = "gridAvailability";
            this.gridAvailability.Size = new System.Drawing.Size(400, 300);
            this.gridAvailability.TabIndex = 0;
            this.gridAvailability.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAvailability});
            // 
            // viewAvailability
            // 
            this.viewAvailability.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnit,
            this.colHourLocal,
            this.colAvailabilityCode,
            this.colRevisionDate});
            this.viewAvailability.GridControl = this.gridAvailability;
            this.viewAvailability.Name = "viewAvailability";
            this.viewAvailability.OptionsBehavior.Editable = false;
            this.viewAvailability.OptionsView.ShowGroupPanel = false;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Turbine";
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
            // colAvailabilityCode
            // 
            this.colAvailabilityCode.Caption = "Rådighedskode";
            this.colAvailabilityCode.FieldName = "AvailabilityCode";
            this.colAvailabilityCode.Name = "colAvailabilityCode";
            this.colAvailabilityCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvailabilityCode.DisplayFormat.FormatString = "N0";
            this.colAvailabilityCode.Visible = true;
            this.colAvailabilityCode.VisibleIndex = 2;
            // 
            // colRevisionDate
            // 
            this.colRevisionDate.Caption = "Opdateret";
            this.colRevisionDate.FieldName = "RevisionDate";
            this.colRevisionDate.Name = "colRevisionDate";
            this.colRevisionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRevisionDate.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colRevisionDate.Visible = true;
            this.colRevisionDate.VisibleIndex = 3;
            // 
            // ALVAVELTurbineAvailabilityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "ALVAVELTurbineAvailabilityControl";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAvailability)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSettings;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colSettingUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colStandardAvb;
        private DevExpress.XtraGrid.GridControl gridAvailability;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAvailability;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colHourLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailabilityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisionDate;
    }
}
