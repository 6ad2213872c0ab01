namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class GasNominationSettings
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridGasNominationSettings = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGasCorrectionFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsesGas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPowerEfficiencyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalEfficiencyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGasNominationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridGasNominationSettings);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1873, 121, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(724, 776);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridGasNominationSettings
            // 
            this.gridGasNominationSettings.Location = new System.Drawing.Point(2, 2);
            this.gridGasNominationSettings.MainView = this.gridView1;
            this.gridGasNominationSettings.Name = "gridGasNominationSettings";
            this.gridGasNominationSettings.Size = new System.Drawing.Size(720, 746);
            this.gridGasNominationSettings.TabIndex = 1;
            this.gridGasNominationSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPant,
            this.colUnit,
            this.colGasCorrectionFactor,
            this.colUsesGas,
            this.colPowerEfficiencyFactor,
            this.colTotalEfficiencyFactor});
            this.gridView1.GridControl = this.gridGasNominationSettings;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            // 
            // colPant
            // 
            this.colPant.Caption = "Plant";
            this.colPant.FieldName = "Plant";
            this.colPant.Name = "colPant";
            this.colPant.OptionsColumn.AllowEdit = false;
            this.colPant.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPant.Visible = true;
            this.colPant.VisibleIndex = 0;
            this.colPant.Width = 190;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 1;
            this.colUnit.Width = 56;
            // 
            // colGasCorrectionFactor
            // 
            this.colGasCorrectionFactor.Caption = "Gas correction factor";
            this.colGasCorrectionFactor.DisplayFormat.FormatString = "0.00";
            this.colGasCorrectionFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGasCorrectionFactor.FieldName = "GasCorrectionFactor";
            this.colGasCorrectionFactor.Name = "colGasCorrectionFactor";
            this.colGasCorrectionFactor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colGasCorrectionFactor.Visible = true;
            this.colGasCorrectionFactor.VisibleIndex = 2;
            this.colGasCorrectionFactor.Width = 117;
            // 
            // colUsesGas
            // 
            this.colUsesGas.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.colUsesGas.AppearanceCell.Options.UseBackColor = true;
            this.colUsesGas.Caption = "Uses gas";
            this.colUsesGas.FieldName = "UsesGas";
            this.colUsesGas.Name = "colUsesGas";
            this.colUsesGas.OptionsColumn.AllowEdit = false;
            this.colUsesGas.OptionsColumn.AllowFocus = false;
            this.colUsesGas.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUsesGas.OptionsColumn.ReadOnly = true;
            this.colUsesGas.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colUsesGas.Visible = true;
            this.colUsesGas.VisibleIndex = 3;
            this.colUsesGas.Width = 49;
            // 
            // colPowerEfficiencyFactor
            // 
            this.colPowerEfficiencyFactor.Caption = "Power efficiency factor";
            this.colPowerEfficiencyFactor.DisplayFormat.FormatString = "0.00";
            this.colPowerEfficiencyFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPowerEfficiencyFactor.FieldName = "PowerEfficiencyFactor";
            this.colPowerEfficiencyFactor.Name = "colPowerEfficiencyFactor";
            this.colPowerEfficiencyFactor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPowerEfficiencyFactor.Visible = true;
            this.colPowerEfficiencyFactor.VisibleIndex = 4;
            this.colPowerEfficiencyFactor.Width = 117;
            // 
            // colTotalEfficiencyFactor
            // 
            this.colTotalEfficiencyFactor.Caption = "Total efficiency factor";
            this.colTotalEfficiencyFactor.DisplayFormat.FormatString = "0.00";
            this.colTotalEfficiencyFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalEfficiencyFactor.FieldName = "TotalEfficiencyFactor";
            this.colTotalEfficiencyFactor.Name = "colTotalEfficiencyFactor";
            this.colTotalEfficiencyFactor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalEfficiencyFactor.Visible = true;
            this.colTotalEfficiencyFactor.VisibleIndex = 5;
            this.colTotalEfficiencyFactor.Width = 124;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(2, 752);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(720, 22);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save changes";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemButton,
            this.layoutControlItemGrid});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(724, 776);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemButton
            // 
            this.layoutControlItemButton.Control = this.btnSave;
            this.layoutControlItemButton.CustomizationFormText = "layoutControlItemButton";
            this.layoutControlItemButton.Location = new System.Drawing.Point(0, 750);
            this.layoutControlItemButton.Name = "layoutControlItemButton";
            this.layoutControlItemButton.Size = new System.Drawing.Size(724, 26);
            this.layoutControlItemButton.Text = "layoutControlItemButton";
            this.layoutControlItemButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButton.TextToControlDistance = 0;
            this.layoutControlItemButton.TextVisible = false;
            // 
            // layoutControlItemGrid
            // 
            this.layoutControlItemGrid.Control = this.gridGasNominationSettings;
            this.layoutControlItemGrid.CustomizationFormText = "layoutControlItemGrid";
            this.layoutControlItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGrid.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItemGrid.Name = "layoutControlItemGrid";
            this.layoutControlItemGrid.Size = new System.Drawing.Size(724, 750);
            this.layoutControlItemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGrid.Text = "layoutControlItemGrid";
            this.layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrid.TextToControlDistance = 0;
            this.layoutControlItemGrid.TextVisible = false;
            // 
            // GasNominationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "GasNominationSettings";
            this.Size = new System.Drawing.Size(724, 776);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGasNominationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButton;
        private DevExpress.XtraGrid.GridControl gridGasNominationSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPant;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colGasCorrectionFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colUsesGas;
        private DevExpress.XtraGrid.Columns.GridColumn colPowerEfficiencyFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalEfficiencyFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
    }
}
