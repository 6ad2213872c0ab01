namespace Brivero.Planner.GUI.UserControls.Reports
{
    partial class Reports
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
        /// Report type, flow direction, period and mail address with an execute button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            this.lblFlow = new DevExpress.XtraEditors.LabelControl();
            this.rgFlow = new DevExpress.XtraEditors.RadioGroup();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblMail = new DevExpress.XtraEditors.LabelControl();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.btnExecute = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFlow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 18);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(90, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type:";
            // 
            // rgType
            // 
            this.rgType.Location = new System.Drawing.Point(110, 12);
            this.rgType.Name = "rgType";
            this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Anlæg"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Portefølje")});
            this.rgType.Size = new System.Drawing.Size(300, 25);
            this.rgType.TabIndex = 1;
            // 
            // lblFlow
            // 
            this.lblFlow.Location = new System.Drawing.Point(12, 48);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(90, 13);
            this.lblFlow.TabIndex = 2;
            this.lblFlow.Text = "Retning:";
            // 
            // rgFlow
            // 
            this.rgFlow.Location = new System.Drawing.Point(110, 42);
            this.rgFlow.Name = "rgFlow";
            this.rgFlow.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Produktion"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Forbrug")});
            this.rgFlow.Size = new System.Drawing.Size(300, 25);
            this.rgFlow.TabIndex = 3;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(12, 80);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(90, 13);
            this.lblFrom.TabIndex = 4;
            this.lblFrom.Text = "Fra dag:";
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(110, 77);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Size = new System.Drawing.Size(120, 20);
            this.dateFrom.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(250, 80);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(60, 13);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "Til dag:";
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(316, 77);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(120, 20);
            this.dateTo.TabIndex = 7;
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(12, 112);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(90, 13);
            this.lblMail.TabIndex = 8;
            this.lblMail.Text = "E-mail:";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(110, 109);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(250, 20);
            this.txtMail.TabIndex = 9;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(370, 107);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(120, 23);
            this.btnExecute.TabIndex = 10;
            this.btnExecute.Text = "Udfør";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.rgFlow);
            this.Controls.Add(this.lblFlow);
            this.Controls.Add(this.rgType);
            this.Controls.Add(this.lblType);
            this.Name = "Reports";
            this.Size = new System.Drawing.Size(600, 170);
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFlow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.RadioGroup rgType;
        private DevExpress.XtraEditors.LabelControl lblFlow;
        private DevExpress.XtraEditors.RadioGroup rgFlow;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblMail;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.SimpleButton btnExecute;
    }
}
