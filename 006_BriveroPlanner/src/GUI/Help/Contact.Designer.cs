namespace Brivero.Planner.GUI.Help
{
    partial class Contact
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

        /// <summary>
        /// Picture and name of the person on duty, with a close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureVagt = new System.Windows.Forms.PictureBox();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVagt)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureVagt
            // 
            this.pictureVagt.Location = new System.Drawing.Point(16, 16);
            this.pictureVagt.Name = "pictureVagt";
            this.pictureVagt.Size = new System.Drawing.Size(120, 150);
            this.pictureVagt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureVagt.TabIndex = 0;
            this.pictureVagt.TabStop = false;
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(150, 16);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(200, 13);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Vagthavende:";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(150, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(200, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(285, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Luk";
            // 
            // Contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 186);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.pictureVagt);
            this.AcceptButton = this.btnClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "Contact";
            this.Text = "Kontakt";
            ((System.ComponentModel.ISupportInitialize)(this.pictureVagt)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureVagt;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
