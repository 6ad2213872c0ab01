namespace Brivero.Planner.GUI.UserControls
{
    partial class TurbineAvailability
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotPlant;
        private DevExpress.XtraPivotGrid.PivotGridField pivotUnit;
        private DevExpress.XtraPivotGrid.PivotGridField pivotRevision;
        private DevExpress.XtraPivotGrid.PivotGridField pivotHour;
        private DevExpress.XtraPivotGrid.PivotGridField pivotAvb;
        private DevExpress.XtraPivotGrid.PivotGridField pivotDay;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotPowerUnit;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition3 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            this.pivotAvb = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotPlant = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotRevision = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotHour = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotPowerUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotAvb
            // 
            this.pivotAvb.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotAvb.AreaIndex = 0;
            this.pivotAvb.FieldEdit = this.repositoryItemComboBox1;
            this.pivotAvb.FieldName = "AvailabilityCode";
            this.pivotAvb.Name = "pivotAvb";
            this.pivotAvb.Options.ShowCustomTotals = false;
            this.pivotAvb.Options.ShowGrandTotal = false;
            this.pivotAvb.Options.ShowTotals = false;
            this.pivotAvb.Width = 30;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "0 = Ude",
            "1 = Klar til spot",
            "2 = Klar til FNR"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotPlant,
            this.pivotUnit,
            this.pivotRevision,
            this.pivotHour,
            this.pivotAvb,
            this.pivotDay,
            this.pivotPowerUnit});
            pivotGridStyleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Tomato;
            pivotGridStyleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            pivotGridStyleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            pivotGridStyleFormatCondition1.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            pivotGridStyleFormatCondition1.Field = this.pivotAvb;
            pivotGridStyleFormatCondition1.FieldName = "pivotAvb";
            pivotGridStyleFormatCondition1.Value1 = 0;
            pivotGridStyleFormatCondition2.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            pivotGridStyleFormatCondition2.Appearance.BackColor2 = System.Drawing.Color.DarkSeaGreen;
            pivotGridStyleFormatCondition2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            pivotGridStyleFormatCondition2.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            pivotGridStyleFormatCondition2.Field = this.pivotAvb;
            pivotGridStyleFormatCondition2.FieldName = "pivotAvb";
            pivotGridStyleFormatCondition2.Value1 = 1;
            pivotGridStyleFormatCondition3.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            pivotGridStyleFormatCondition3.Appearance.BackColor2 = System.Drawing.Color.LightSkyBlue;
            pivotGridStyleFormatCondition3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            pivotGridStyleFormatCondition3.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            pivotGridStyleFormatCondition3.Field = this.pivotAvb;
            pivotGridStyleFormatCondition3.FieldName = "pivotAvb";
            pivotGridStyleFormatCondition3.Value1 = 2;
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2,
            pivotGridStyleFormatCondition3});
            pivotGridGroup1.Hierarchy = null;
            pivotGridGroup1.ShowNewValues = true;
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowColumnTotals = false;
            this.pivotGridControl1.OptionsView.ShowCustomTotalsForSingleValues = true;
            this.pivotGridControl1.OptionsView.ShowDataHeaders = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.OptionsView.ShowFilterSeparatorBar = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowTotalsForSingleValues = true;
            this.pivotGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.pivotGridControl1.Size = new System.Drawing.Size(735, 339);
            this.pivotGridControl1.TabIndex = 1;
            this.pivotGridControl1.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotGridControl1_EditValueChanged);
            // 
            // pivotPlant
            // 
            this.pivotPlant.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotPlant.AreaIndex = 1;
            this.pivotPlant.Caption = "Værk";
            this.pivotPlant.FieldName = "PlantName";
            this.pivotPlant.Name = "pivotPlant";
            this.pivotPlant.Options.ShowCustomTotals = false;
            this.pivotPlant.Options.ShowGrandTotal = false;
            this.pivotPlant.Options.ShowTotals = false;
            this.pivotPlant.Width = 140;
            // 
            // pivotUnit
            // 
            this.pivotUnit.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotUnit.AreaIndex = 2;
            this.pivotUnit.Caption = "Enhed";
            this.pivotUnit.FieldName = "UnitName";
            this.pivotUnit.Name = "pivotUnit";
            this.pivotUnit.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.pivotUnit.Options.ShowCustomTotals = false;
            this.pivotUnit.Options.ShowGrandTotal = false;
            this.pivotUnit.Options.ShowTotals = false;
            this.pivotUnit.Width = 55;
            // 
            // pivotRevision
            // 
            this.pivotRevision.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotRevision.AreaIndex = 0;
            this.pivotRevision.FieldName = "Revisionsdato";
            this.pivotRevision.Name = "pivotRevision";
            this.pivotRevision.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.pivotRevision.Options.ShowCustomTotals = false;
            this.pivotRevision.Options.ShowGrandTotal = false;
            this.pivotRevision.Options.ShowTotals = false;
            this.pivotRevision.ValueFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.pivotRevision.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.pivotRevision.Width = 120;
            // 
            // pivotHour
            // 
            this.pivotHour.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotHour.AreaIndex = 1;
            this.pivotHour.Caption = "Time";
            this.pivotHour.CellFormat.FormatString = "HH";
            this.pivotHour.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotHour.FieldName = "HourLocal";
            this.pivotHour.Name = "pivotHour";
            this.pivotHour.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.pivotHour.Options.ShowCustomTotals = false;
            this.pivotHour.Options.ShowGrandTotal = false;
            this.pivotHour.Options.ShowTotals = false;
            this.pivotHour.ValueFormat.FormatString = "HH";
            this.pivotHour.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotHour.Width = 31;
            // 
            // pivotDay
            // 
            this.pivotDay.Appearance.Cell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pivotDay.Appearance.Cell.Options.UseBackColor = true;
            this.pivotDay.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotDay.AreaIndex = 0;
            this.pivotDay.Caption = "Dag";
            this.pivotDay.CellFormat.FormatString = "dddd dd/MM";
            this.pivotDay.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotDay.FieldName = "Day";
            this.pivotDay.Name = "pivotDay";
            this.pivotDay.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.pivotDay.Options.ShowCustomTotals = false;
            this.pivotDay.Options.ShowGrandTotal = false;
            this.pivotDay.Options.ShowTotals = false;
            this.pivotDay.ValueFormat.FormatString = "dddd dd/MM";
            this.pivotDay.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // pivotPowerUnit
            // 
            this.pivotPowerUnit.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotPowerUnit.AreaIndex = 2;
            this.pivotPowerUnit.FieldName = "PowerUnit";
            this.pivotPowerUnit.Name = "pivotPowerUnit";
            this.pivotPowerUnit.Visible = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 339);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(735, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(655, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Opdatér";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TurbineAvailability
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "TurbineAvailability";
            this.Size = new System.Drawing.Size(735, 369);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
