namespace Brivero.Planner.GUI.UserControls
{
    partial class IntradayConfig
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
        /// Unit lookup, the three intraday limits, the reverse bids choice and a save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.lookUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMaxHours = new DevExpress.XtraEditors.LabelControl();
            this.spinMaxHours = new DevExpress.XtraEditors.SpinEdit();
            this.lblMaxStarts = new DevExpress.XtraEditors.LabelControl();
            this.spinMaxStarts = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinConsHours = new DevExpress.XtraEditors.LabelControl();
            this.spinMinConsHours = new DevExpress.XtraEditors.SpinEdit();
            this.checkReverseBids = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxStarts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinConsHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReverseBids.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(280, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Intraday indstillinger";
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(8, 36);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(130, 13);
            this.lblUnit.TabIndex = 1;
            this.lblUnit.Text = "Enhed:";
            // 
            // lookUnit
            // 
            this.lookUnit.Location = new System.Drawing.Point(172, 33);
            this.lookUnit.Name = "lookUnit";
            this.lookUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Enhed")});
            this.lookUnit.Properties.DisplayMember = "Name";
            this.lookUnit.Properties.NullText = "";
            this.lookUnit.Properties.ValueMember = "PowerunitID";
            this.lookUnit.Size = new System.Drawing.Size(124, 20);
            this.lookUnit.TabIndex = 2;
            this.lookUnit.EditValueChanged += new System.EventHandler(this.lookUnit_EditValueChanged);
            // 
            // lblMaxHours
            // 
            this.lblMaxHours.Location = new System.Drawing.Point(8, 65);
            this.lblMaxHours.Name = "lblMaxHours";
            this.lblMaxHours.Size = new System.Drawing.Size(160, 13);
            this.lblMaxHours.TabIndex = 3;
            this.lblMaxHours.Text = "Maks. timer:";
            // 
            // spinMaxHours
            // 
            this.spinMaxHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxHours.Location = new System.Drawing.Point(172, 62);
            this.spinMaxHours.Name = "spinMaxHours";
            this.spinMaxHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxHours.Properties.IsFloatValue = false;
            this.spinMaxHours.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinMaxHours.Size = new System.Drawing.Size(80, 20);
            this.spinMaxHours.TabIndex = 4;
            // 
            // lblMaxStarts
            // 
            this.lblMaxStarts.Location = new System.Drawing.Point(8, 91);
            this.lblMaxStarts.Name = "lblMaxStarts";
            this.lblMaxStarts.Size = new System.Drawing.Size(160, 13);
            this.lblMaxStarts.TabIndex = 5;
            this.lblMaxStarts.Text = "Maks. starter:";
            // 
            // spinMaxStarts
            // 
            this.spinMaxStarts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxStarts.Location = new System.Drawing.Point(172, 88);
            this.spinMaxStarts.Name = "spinMaxStarts";
            this.spinMaxStarts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxStarts.Properties.IsFloatValue = false;
            this.spinMaxStarts.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinMaxStarts.Size = new System.Drawing.Size(80, 20);
            this.spinMaxStarts.TabIndex = 6;
            // 
            // lblMinConsHours
            // 
            this.lblMinConsHours.Location = new System.Drawing.Point(8, 117);
            this.lblMinConsHours.Name = "lblMinConsHours";
            this.lblMinConsHours.Size = new System.Drawing.Size(160, 13);
            this.lblMinConsHours.TabIndex = 7;
            this.lblMinConsHours.Text = "Min. sammenhængende timer:";
            // 
            // spinMinConsHours
            // 
            this.spinMinConsHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinConsHours.Location = new System.Drawing.Point(172, 114);
            this.spinMinConsHours.Name = "spinMinConsHours";
            this.spinMinConsHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinConsHours.Properties.IsFloatValue = false;
            this.spinMinConsHours.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinMinConsHours.Size = new System.Drawing.Size(80, 20);
            this.spinMinConsHours.TabIndex = 8;
            // 
            // checkReverseBids
            // 
            this.checkReverseBids.Location = new System.Drawing.Point(170, 140);
            this.checkReverseBids.Name = "checkReverseBids";
            this.checkReverseBids.Properties.Caption = "Opret modsatte bud";
            this.checkReverseBids.Size = new System.Drawing.Size(130, 19);
            this.checkReverseBids.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(204, 168);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Gem";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // IntradayConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkReverseBids);
            this.Controls.Add(this.spinMinConsHours);
            this.Controls.Add(this.lblMinConsHours);
            this.Controls.Add(this.spinMaxStarts);
            this.Controls.Add(this.lblMaxStarts);
            this.Controls.Add(this.spinMaxHours);
            this.Controls.Add(this.lblMaxHours);
            this.Controls.Add(this.lookUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblTitle);
            this.Name = "IntradayConfig";
            this.Size = new System.Drawing.Size(304, 200);
            ((System.ComponentModel.ISupportInitialize)(this.lookUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxStarts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinConsHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReverseBids.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.LookUpEdit lookUnit;
        private DevExpress.XtraEditors.LabelControl lblMaxHours;
        private DevExpress.XtraEditors.SpinEdit spinMaxHours;
        private DevExpress.XtraEditors.LabelControl lblMaxStarts;
        private DevExpress.XtraEditors.SpinEdit spinMaxStarts;
        private DevExpress.XtraEditors.LabelControl lblMinConsHours;
        private DevExpress.XtraEditors.SpinEdit spinMinConsHours;
        private DevExpress.XtraEditors.CheckEdit checkReverseBids;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
