namespace Brivero.Planner.GUI.Dialogs
{
    partial class EmailDialog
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

        private void InitializeComponent()
        {
            this.checkMail1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMail1 = new DevExpress.XtraEditors.TextEdit();
            this.checkMail2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMail2 = new DevExpress.XtraEditors.TextEdit();
            this.checkMail3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMail3 = new DevExpress.XtraEditors.TextEdit();
            this.checkMail4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMail4 = new DevExpress.XtraEditors.TextEdit();
            this.checkMail5 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMail5 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkMail1
            // 
            this.checkMail1.Location = new System.Drawing.Point(12, 12);
            this.checkMail1.Name = "checkMail1";
            this.checkMail1.Properties.Caption = "Send";
            this.checkMail1.Size = new System.Drawing.Size(60, 19);
            this.checkMail1.TabIndex = 0;
            // 
            // txtMail1
            // 
            this.txtMail1.Location = new System.Drawing.Point(78, 12);
            this.txtMail1.Name = "txtMail1";
            this.txtMail1.Size = new System.Drawing.Size(300, 20);
            this.txtMail1.TabIndex = 1;
            // 
            // checkMail2
            // 
            this.checkMail2.Location = new System.Drawing.Point(12, 40);
            this.checkMail2.Name = "checkMail2";
            this.checkMail2.Properties.Caption = "Send";
            this.checkMail2.Size = new System.Drawing.Size(60, 19);
            this.checkMail2.TabIndex = 2;
            // 
            // txtMail2
            // 
            this.txtMail2.Location = new System.Drawing.Point(78, 40);
            this.txtMail2.Name = "txtMail2";
            this.txtMail2.Size = new System.Drawing.Size(300, 20);
            this.txtMail2.TabIndex = 3;
            // 
            // checkMail3
            // 
            this.checkMail3.Location = new System.Drawing.Point(12, 68);
            this.checkMail3.Name = "checkMail3";
            this.checkMail3.Properties.Caption = "Send";
            this.checkMail3.Size = new System.Drawing.Size(60, 19);
            this.checkMail3.TabIndex = 4;
            // 
            // txtMail3
            // 
            this.txtMail3.Location = new System.Drawing.Point(78, 68);
            this.txtMail3.Name = "txtMail3";
            this.txtMail3.Size = new System.Drawing.Size(300, 20);
            this.txtMail3.TabIndex = 5;
            // 
            // checkMail4
            // 
            this.checkMail4.Location = new System.Drawing.Point(12, 96);
            this.checkMail4.Name = "checkMail4";
            this.checkMail4.Properties.Caption = "Send";
            this.checkMail4.Size = new System.Drawing.Size(60, 19);
            this.checkMail4.TabIndex = 6;
            // 
            // txtMail4
            // 
            this.txtMail4.Location = new System.Drawing.Point(78, 96);
            this.txtMail4.Name = "txtMail4";
            this.txtMail4.Size = new System.Drawing.Size(300, 20);
            this.txtMail4.TabIndex = 7;
            // 
            // checkMail5
            // 
            this.checkMail5.Location = new System.Drawing.Point(12, 124);
            this.checkMail5.Name = "checkMail5";
            this.checkMail5.Properties.Caption = "Send";
            this.checkMail5.Size = new System.Drawing.Size(60, 19);
            this.checkMail5.TabIndex = 8;
            // 
            // txtMail5
            // 
            this.txtMail5.Location = new System.Drawing.Point(78, 124);
            this.txtMail5.Name = "txtMail5";
            this.txtMail5.Size = new System.Drawing.Size(300, 20);
            this.txtMail5.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(222, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Annuller";
            // 
            // EmailDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 196);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMail5);
            this.Controls.Add(this.checkMail5);
            this.Controls.Add(this.txtMail4);
            this.Controls.Add(this.checkMail4);
            this.Controls.Add(this.txtMail3);
            this.Controls.Add(this.checkMail3);
            this.Controls.Add(this.txtMail2);
            this.Controls.Add(this.checkMail2);
            this.Controls.Add(this.txtMail1);
            this.Controls.Add(this.checkMail1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modtagere";
            ((System.ComponentModel.ISupportInitialize)(this.checkMail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMail5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail5.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkMail1;
        private DevExpress.XtraEditors.TextEdit txtMail1;
        private DevExpress.XtraEditors.CheckEdit checkMail2;
        private DevExpress.XtraEditors.TextEdit txtMail2;
        private DevExpress.XtraEditors.CheckEdit checkMail3;
        private DevExpress.XtraEditors.TextEdit txtMail3;
        private DevExpress.XtraEditors.CheckEdit checkMail4;
        private DevExpress.XtraEditors.TextEdit txtMail4;
        private DevExpress.XtraEditors.CheckEdit checkMail5;
        private DevExpress.XtraEditors.TextEdit txtMail5;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
