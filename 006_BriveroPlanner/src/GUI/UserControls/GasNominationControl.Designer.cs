namespace Brivero.Planner.GUI.UserControls
{
    partial class GasNominationControl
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
        /// Correction factors, boilers choice, calculate and send; gas days with their hours beside the hourly estimate.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.lblTurbines = new DevExpress.XtraEditors.LabelControl();
            this.spinTurbines = new DevExpress.XtraEditors.SpinEdit();
            this.lblBoilers = new DevExpress.XtraEditors.LabelControl();
            this.spinBoilers = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoilers = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecipients = new DevExpress.XtraEditors.LabelControl();
            this.txtRecipients = new DevExpress.XtraEditors.TextEdit();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.viewHours = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHourTid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDays = new DevExpress.XtraGrid.GridControl();
            this.viewDays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridNomination = new DevExpress.XtraGrid.GridControl();
            this.viewNomination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomMW = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.spinTurbines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBoilers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoilers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNomination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNomination)).BeginInit();
            this.panelTop.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTurbines
            // 
            this.lblTurbines.Location = new System.Drawing.Point(12, 15);
            this.lblTurbines.Name = "lblTurbines";
            this.lblTurbines.Size = new System.Drawing.Size(80, 13);
            this.lblTurbines.TabIndex = 0;
            this.lblTurbines.Text = "Faktor motorer:";
            // 
            // spinTurbines
            // 
            this.spinTurbines.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTurbines.Location = new System.Drawing.Point(96, 12);
            this.spinTurbines.Name = "spinTurbines";
            this.spinTurbines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTurbines.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinTurbines.Size = new System.Drawing.Size(70, 20);
            this.spinTurbines.TabIndex = 1;
            // 
            // lblBoilers
            // 
            this.lblBoilers.Location = new System.Drawing.Point(178, 15);
            this.lblBoilers.Name = "lblBoilers";
            this.lblBoilers.Size = new System.Drawing.Size(75, 13);
            this.lblBoilers.TabIndex = 2;
            this.lblBoilers.Text = "Faktor kedler:";
            // 
            // spinBoilers
            // 
            this.spinBoilers.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBoilers.Location = new System.Drawing.Point(256, 12);
            this.spinBoilers.Name = "spinBoilers";
            this.spinBoilers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBoilers.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinBoilers.Size = new System.Drawing.Size(70, 20);
            this.spinBoilers.TabIndex = 3;
            // 
            // checkBoilers
            // 
            this.checkBoilers.Location = new System.Drawing.Point(336, 13);
            this.checkBoilers.Name = "checkBoilers";
            this.checkBoilers.Properties.Caption = "Medtag kedler";
            this.checkBoilers.Size = new System.Drawing.Size(100, 19);
            this.checkBoilers.TabIndex = 4;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(442, 10);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(90, 23);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "Beregn";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblRecipients
            // 
            this.lblRecipients.Location = new System.Drawing.Point(546, 15);
            this.lblRecipients.Name = "lblRecipients";
            this.lblRecipients.Size = new System.Drawing.Size(60, 13);
            this.lblRecipients.TabIndex = 6;
            this.lblRecipients.Text = "Modtagere:";
            // 
            // txtRecipients
            // 
            this.txtRecipients.Location = new System.Drawing.Point(610, 12);
            this.txtRecipients.Name = "txtRecipients";
            this.txtRecipients.Size = new System.Drawing.Size(260, 20);
            this.txtRecipients.TabIndex = 7;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(876, 10);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 23);
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnSend);
            this.panelTop.Controls.Add(this.txtRecipients);
            this.panelTop.Controls.Add(this.lblRecipients);
            this.panelTop.Controls.Add(this.btnCalculate);
            this.panelTop.Controls.Add(this.checkBoilers);
            this.panelTop.Controls.Add(this.spinBoilers);
            this.panelTop.Controls.Add(this.lblBoilers);
            this.panelTop.Controls.Add(this.spinTurbines);
            this.panelTop.Controls.Add(this.lblTurbines);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1300, 44);
            this.panelTop.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 44);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridDays);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridNomination);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1300, 556);
            this.splitContainerControl1.SplitterPosition = 800;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // gridDays
            // 
            this.gridDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDays.Location = new System.Drawing.Point(0, 0);
            this.gridDays.MainView = this.viewDays;
            this.gridDays.Name = "gridDays";
            this.gridDays.Size = new System.Drawing.Size(400, 300);
            this.gridDays.TabIndex = 0;
            this.gridDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDays});
            // 
            // viewDays
            // 
            this.viewDays.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colActual,
            this.colEstimate});
            this.viewDays.GridControl = this.gridDays;
            this.viewDays.Name = "viewDays";
            this.viewDays.OptionsBehavior.Editable = false;
            this.viewDays.OptionsView.ShowGroupPanel = false;
            // 
            // colDay
            // 
            this.colDay.Caption = "Gasdøgn";
            this.colDay.FieldName = "TimeLocal";
            this.colDay.Name = "colDay";
            this.colDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDay.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 0;
            // 
            // colActual
            // 
            this.colActual.Caption = "Faktisk (MWh)";
            this.colActual.FieldName = "MW";
            this.colActual.Name = "colActual";
            this.colActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActual.DisplayFormat.FormatString = "N2";
            this.colActual.Visible = true;
            this.colActual.VisibleIndex = 1;
            // 
            // colEstimate
            // 
            this.colEstimate.Caption = "Estimeret (MWh)";
            this.colEstimate.FieldName = "MWEstimate";
            this.colEstimate.Name = "colEstimate";
            this.colEstimate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimate.DisplayFormat.FormatString = "N2";
            this.colEstimate.Visible = true;
            this.colEstimate.VisibleIndex = 2;
            gridLevelNode1.LevelTemplate = this.viewHours;
            gridLevelNode1.RelationName = "HourValues";
            this.gridDays.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewHours});
            // 
            // viewHours
            // 
            this.viewHours.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHourTid,
            this.colHourActual,
            this.colHourEstimate});
            this.viewHours.GridControl = this.gridDays;
            this.viewHours.Name = "viewHours";
            this.viewHours.OptionsBehavior.Editable = false;
            this.viewHours.OptionsView.ShowGroupPanel = false;
            // 
            // colHourTid
            // 
            this.colHourTid.Caption = "Time";
            this.colHourTid.FieldName = "Tid";
            this.colHourTid.Name = "colHourTid";
            this.colHourTid.Visible = true;
            this.colHourTid.VisibleIndex = 0;
            // 
            // colHourActual
            // 
            this.colHourActual.Caption = "Faktisk";
            this.colHourActual.FieldName = "Actual";
            this.colHourActual.Name = "colHourActual";
            this.colHourActual.Visible = true;
            this.colHourActual.VisibleIndex = 1;
            // 
            // colHourEstimate
            // 
            this.colHourEstimate.Caption = "Estimeret";
            this.colHourEstimate.FieldName = "Estimeret";
            this.colHourEstimate.Name = "colHourEstimate";
            this.colHourEstimate.Visible = true;
            this.colHourEstimate.VisibleIndex = 2;
            // 
            // gridNomination
            // 
            this.gridNomination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNomination.Location = new System.Drawing.Point(0, 0);
            this.gridNomination.MainView = this.viewNomination;
            this.gridNomination.Name = "gridNomination";
            this.gridNomination.Size = new System.Drawing.Size(400, 300);
            this.gridNomination.TabIndex = 0;
            this.gridNomination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNomination});
            // 
            // viewNomination
            // 
            this.viewNomination.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomTime,
            this.colNomMW});
            this.viewNomination.GridControl = this.gridNomination;
            this.viewNomination.Name = "viewNomination";
            this.viewNomination.OptionsBehavior.Editable = false;
            this.viewNomination.OptionsView.ShowGroupPanel = false;
            // 
            // colNomTime
            // 
            this.colNomTime.Caption = "Time";
            this.colNomTime.FieldName = "TimeLocal";
            this.colNomTime.Name = "colNomTime";
            this.colNomTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNomTime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.colNomTime.Visible = true;
            this.colNomTime.VisibleIndex = 0;
            // 
            // colNomMW
            // 
            this.colNomMW.Caption = "Estimat (MW)";
            this.colNomMW.FieldName = "MW";
            this.colNomMW.Name = "colNomMW";
            this.colNomMW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNomMW.DisplayFormat.FormatString = "N2";
            this.colNomMW.Visible = true;
            this.colNomMW.VisibleIndex = 1;
            // 
            // GasNominationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "GasNominationControl";
            this.Size = new System.Drawing.Size(1300, 600);
            ((System.ComponentModel.ISupportInitialize)(this.spinTurbines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBoilers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoilers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNomination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNomination)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTurbines;
        private DevExpress.XtraEditors.SpinEdit spinTurbines;
        private DevExpress.XtraEditors.LabelControl lblBoilers;
        private DevExpress.XtraEditors.SpinEdit spinBoilers;
        private DevExpress.XtraEditors.CheckEdit checkBoilers;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraEditors.LabelControl lblRecipients;
        private DevExpress.XtraEditors.TextEdit txtRecipients;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView viewHours;
        private DevExpress.XtraGrid.Columns.GridColumn colHourTid;
        private DevExpress.XtraGrid.Columns.GridColumn colHourActual;
        private DevExpress.XtraGrid.Columns.GridColumn colHourEstimate;
        private DevExpress.XtraGrid.GridControl gridDays;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDays;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colActual;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimate;
        private DevExpress.XtraGrid.GridControl gridNomination;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNomination;
        private DevExpress.XtraGrid.Columns.GridColumn colNomTime;
        private DevExpress.XtraGrid.Columns.GridColumn colNomMW;
    }
}
