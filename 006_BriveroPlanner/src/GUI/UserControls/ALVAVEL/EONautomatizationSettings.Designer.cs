namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class EONautomatizationSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.gridControlFNRD = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAddition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridActivationPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMaxTank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfoFNRD1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoFNRD2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFNRD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFNRD
            // 
            this.gridControlFNRD.Location = new System.Drawing.Point(0, 27);
            this.gridControlFNRD.MainView = this.gridView1;
            this.gridControlFNRD.Name = "gridControlFNRD";
            this.gridControlFNRD.Size = new System.Drawing.Size(516, 476);
            this.gridControlFNRD.TabIndex = 0;
            this.gridControlFNRD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridUnit,
            this.gridHour,
            this.gridAddition,
            this.gridActivationPercentage,
            this.grdMaxTank,
            this.gridColumnMarket});
            this.gridView1.GridControl = this.gridControlFNRD;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            // 
            // gridUnit
            // 
            this.gridUnit.Caption = "Enhed";
            this.gridUnit.FieldName = "PowerUnitName";
            this.gridUnit.Name = "gridUnit";
            this.gridUnit.OptionsColumn.AllowEdit = false;
            this.gridUnit.Visible = true;
            this.gridUnit.VisibleIndex = 0;
            this.gridUnit.Width = 40;
            // 
            // gridHour
            // 
            this.gridHour.Caption = "Time";
            this.gridHour.DisplayFormat.FormatString = "dd/MM HH:mm";
            this.gridHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridHour.FieldName = "HourUtc";
            this.gridHour.Name = "gridHour";
            this.gridHour.OptionsColumn.AllowEdit = false;
            this.gridHour.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridHour.Visible = true;
            this.gridHour.VisibleIndex = 1;
            this.gridHour.Width = 74;
            // 
            // gridAddition
            // 
            this.gridAddition.Caption = "Tilæg Dkk/Mw";
            this.gridAddition.FieldName = "AdditionValue";
            this.gridAddition.Name = "gridAddition";
            this.gridAddition.Visible = true;
            this.gridAddition.VisibleIndex = 2;
            this.gridAddition.Width = 98;
            // 
            // gridActivationPercentage
            // 
            this.gridActivationPercentage.Caption = "Aktiverings procent";
            this.gridActivationPercentage.FieldName = "ActivationPercentage";
            this.gridActivationPercentage.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.FormattingString;
            this.gridActivationPercentage.Name = "gridActivationPercentage";
            this.gridActivationPercentage.Visible = true;
            this.gridActivationPercentage.VisibleIndex = 3;
            this.gridActivationPercentage.Width = 123;
            // 
            // grdMaxTank
            // 
            this.grdMaxTank.Caption = "Max værdi i Akk. tank";
            this.grdMaxTank.FieldName = "MaxTankValue";
            this.grdMaxTank.Name = "grdMaxTank";
            this.grdMaxTank.Visible = true;
            this.grdMaxTank.VisibleIndex = 4;
            this.grdMaxTank.Width = 116;
            // 
            // gridColumnMarket
            // 
            this.gridColumnMarket.Caption = "Marked";
            this.gridColumnMarket.FieldName = "Market";
            this.gridColumnMarket.Name = "gridColumnMarket";
            this.gridColumnMarket.OptionsColumn.AllowEdit = false;
            this.gridColumnMarket.Visible = true;
            this.gridColumnMarket.VisibleIndex = 5;
            this.gridColumnMarket.Width = 47;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(0, 509);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(517, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Gem ændringer";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblInfoFNRD1
            // 
            this.lblInfoFNRD1.Location = new System.Drawing.Point(3, 8);
            this.lblInfoFNRD1.Name = "lblInfoFNRD1";
            this.lblInfoFNRD1.Size = new System.Drawing.Size(179, 13);
            this.lblInfoFNRD1.TabIndex = 2;
            this.lblInfoFNRD1.Text = "FNRD1 Oprettes automatisk kl: 17:00";
            // 
            // lblInfoFNRD2
            // 
            this.lblInfoFNRD2.Location = new System.Drawing.Point(334, 8);
            this.lblInfoFNRD2.Name = "lblInfoFNRD2";
            this.lblInfoFNRD2.Size = new System.Drawing.Size(179, 13);
            this.lblInfoFNRD2.TabIndex = 3;
            this.lblInfoFNRD2.Text = "FNRD2 Oprettes automatisk kl: 14:00";
            // 
            // EONautomatizationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInfoFNRD2);
            this.Controls.Add(this.lblInfoFNRD1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gridControlFNRD);
            this.Name = "EONautomatizationSettings";
            this.Size = new System.Drawing.Size(516, 536);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFNRD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFNRD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridHour;
        private DevExpress.XtraGrid.Columns.GridColumn gridAddition;
        private DevExpress.XtraGrid.Columns.GridColumn gridActivationPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMarket;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblInfoFNRD1;
        private DevExpress.XtraEditors.LabelControl lblInfoFNRD2;
        private DevExpress.XtraGrid.Columns.GridColumn grdMaxTank;
    }
}
