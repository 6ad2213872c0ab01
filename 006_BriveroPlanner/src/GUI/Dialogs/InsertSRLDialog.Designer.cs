namespace Brivero.Planner.GUI.Dialogs
{
    partial class InsertSRLDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertSRLDialog));
            this.rgTarifs = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblSpotMW = new System.Windows.Forms.Label();
            this.numSpotMw = new System.Windows.Forms.NumericUpDown();
            this.numPrice = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblWeekNum = new System.Windows.Forms.Label();
            this.cbWeekNum = new System.Windows.Forms.ComboBox();
            this.numSrlMw = new System.Windows.Forms.NumericUpDown();
            this.lblSrlMw = new System.Windows.Forms.Label();
            this.tbErrors = new System.Windows.Forms.RichTextBox();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.lblDays = new System.Windows.Forms.Label();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.cbDeleteSpot = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.rgTarifs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotMw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSrlMw)).BeginInit();
            this.SuspendLayout();
            // 
            // rgTarifs
            // 
            this.rgTarifs.Location = new System.Drawing.Point(9, 88);
            this.rgTarifs.Name = "rgTarifs";
            this.rgTarifs.Size = new System.Drawing.Size(202, 75);
            this.rgTarifs.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(128, 257);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Annuller";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(40, 257);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(52, 13);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Save SRL";
            // 
            // lblSpotMW
            // 
            this.lblSpotMW.AutoSize = true;
            this.lblSpotMW.Location = new System.Drawing.Point(11, 201);
            this.lblSpotMW.Name = "lblSpotMW";
            this.lblSpotMW.Size = new System.Drawing.Size(81, 13);
            this.lblSpotMW.TabIndex = 9;
            this.lblSpotMW.Text = "Total Spot MW:";
            // 
            // numSpotMw
            // 
            this.numSpotMw.DecimalPlaces = 3;
            this.numSpotMw.Location = new System.Drawing.Point(113, 199);
            this.numSpotMw.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numSpotMw.Name = "numSpotMw";
            this.numSpotMw.Size = new System.Drawing.Size(97, 21);
            this.numSpotMw.TabIndex = 4;
            this.numSpotMw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numPrice
            // 
            this.numPrice.DecimalPlaces = 3;
            this.numPrice.Location = new System.Drawing.Point(113, 229);
            this.numPrice.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(97, 21);
            this.numPrice.TabIndex = 5;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(11, 231);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(68, 13);
            this.lblPrice.TabIndex = 11;
            this.lblPrice.Text = "Arbeitspreis:";
            // 
            // lblWeekNum
            // 
            this.lblWeekNum.AutoSize = true;
            this.lblWeekNum.Location = new System.Drawing.Point(9, 42);
            this.lblWeekNum.Name = "lblWeekNum";
            this.lblWeekNum.Size = new System.Drawing.Size(84, 13);
            this.lblWeekNum.TabIndex = 13;
            this.lblWeekNum.Text = "Kalenderwoche:";
            // 
            // cbWeekNum
            // 
            this.cbWeekNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekNum.FormattingEnabled = true;
            this.cbWeekNum.Location = new System.Drawing.Point(102, 39);
            this.cbWeekNum.Name = "cbWeekNum";
            this.cbWeekNum.Size = new System.Drawing.Size(109, 21);
            this.cbWeekNum.TabIndex = 1;
            // 
            // numSrlMw
            // 
            this.numSrlMw.DecimalPlaces = 3;
            this.numSrlMw.Location = new System.Drawing.Point(113, 169);
            this.numSrlMw.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numSrlMw.Name = "numSrlMw";
            this.numSrlMw.Size = new System.Drawing.Size(97, 21);
            this.numSrlMw.TabIndex = 3;
            this.numSrlMw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSrlMw
            // 
            this.lblSrlMw.AutoSize = true;
            this.lblSrlMw.Location = new System.Drawing.Point(12, 171);
            this.lblSrlMw.Name = "lblSrlMw";
            this.lblSrlMw.Size = new System.Drawing.Size(50, 13);
            this.lblSrlMw.TabIndex = 17;
            this.lblSrlMw.Text = "SRL MW:";
            // 
            // tbErrors
            // 
            this.tbErrors.Enabled = false;
            this.tbErrors.Location = new System.Drawing.Point(242, 39);
            this.tbErrors.Name = "tbErrors";
            this.tbErrors.ReadOnly = true;
            this.tbErrors.Size = new System.Drawing.Size(313, 211);
            this.tbErrors.TabIndex = 18;
            this.tbErrors.Text = "";
            // 
            // lblError
            // 
            this.lblError.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblError.Location = new System.Drawing.Point(242, 20);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(23, 13);
            this.lblError.TabIndex = 19;
            this.lblError.Text = "Info";
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(81, 63);
            this.lblDays.Name = "lblDays";
            this.lblDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDays.Size = new System.Drawing.Size(129, 13);
            this.lblDays.TabIndex = 20;
            this.lblDays.Text = "xx.xx.xxxx - xx.xx.xxxx";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(473, 257);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 23);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(513, 7);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(42, 17);
            this.btnHelp.TabIndex = 23;
            this.btnHelp.Text = "Hilfe";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbDeleteSpot
            // 
            this.cbDeleteSpot.AutoSize = true;
            this.cbDeleteSpot.Location = new System.Drawing.Point(334, 263);
            this.cbDeleteSpot.Name = "cbDeleteSpot";
            this.cbDeleteSpot.Size = new System.Drawing.Size(133, 17);
            this.cbDeleteSpot.TabIndex = 24;
            this.cbDeleteSpot.Text = "Spot ebenfalls löschen";
            this.cbDeleteSpot.UseVisualStyleBackColor = true;
            // 
            // InsertSRLDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 292);
            this.Controls.Add(this.cbDeleteSpot);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.tbErrors);
            this.Controls.Add(this.lblSrlMw);
            this.Controls.Add(this.numSrlMw);
            this.Controls.Add(this.cbWeekNum);
            this.Controls.Add(this.lblWeekNum);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.numSpotMw);
            this.Controls.Add(this.lblSpotMW);
            this.Controls.Add(this.rgTarifs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InsertSRLDialog";
            this.Text = "SRL";
            ((System.ComponentModel.ISupportInitialize)(this.rgTarifs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotMw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSrlMw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup rgTarifs;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private System.Windows.Forms.Label lblSpotMW;
        private System.Windows.Forms.NumericUpDown numSpotMw;
        private System.Windows.Forms.NumericUpDown numPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblWeekNum;
        private System.Windows.Forms.ComboBox cbWeekNum;
        private System.Windows.Forms.NumericUpDown numSrlMw;
        private System.Windows.Forms.Label lblSrlMw;
        private System.Windows.Forms.RichTextBox tbErrors;
        private DevExpress.XtraEditors.LabelControl lblError;
        private System.Windows.Forms.Label lblDays;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.CheckBox cbDeleteSpot;
    }
}
