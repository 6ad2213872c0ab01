namespace Brivero.Planner.GUI.Dialogs
{
    partial class ModeSelector
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblHello;
        private DevExpress.XtraEditors.LabelControl lblHowToStart;
        private DevExpress.XtraEditors.GroupControl grpMode;
        private DevExpress.XtraEditors.RadioGroup radioMode;
        private DevExpress.XtraEditors.LabelControl lblChoosePlant;
        private DevExpress.XtraEditors.LookUpEdit lookUpPlant;
        private DevExpress.XtraEditors.SimpleButton btnOK;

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
            this.lblHello = new DevExpress.XtraEditors.LabelControl();
            this.lblHowToStart = new DevExpress.XtraEditors.LabelControl();
            this.grpMode = new DevExpress.XtraEditors.GroupControl();
            this.radioMode = new DevExpress.XtraEditors.RadioGroup();
            this.lblChoosePlant = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPlant = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpMode)).BeginInit();
            this.grpMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHello
            // 
            this.lblHello.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblHello.Appearance.Options.UseFont = true;
            this.lblHello.Location = new System.Drawing.Point(12, 12);
            this.lblHello.Name = "lblHello";
            this.lblHello.Size = new System.Drawing.Size(340, 17);
            this.lblHello.TabIndex = 0;
            this.lblHello.Text = "Hej";
            // 
            // lblHowToStart
            // 
            this.lblHowToStart.Location = new System.Drawing.Point(12, 38);
            this.lblHowToStart.Name = "lblHowToStart";
            this.lblHowToStart.Size = new System.Drawing.Size(340, 13);
            this.lblHowToStart.TabIndex = 1;
            this.lblHowToStart.Text = "Hvordan vil du starte?";
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.radioMode);
            this.grpMode.Location = new System.Drawing.Point(12, 60);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(340, 150);
            this.grpMode.TabIndex = 2;
            this.grpMode.Text = "Vælg planlægningsform";
            // 
            // radioMode
            // 
            this.radioMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioMode.Location = new System.Drawing.Point(2, 21);
            this.radioMode.Name = "radioMode";
            this.radioMode.Size = new System.Drawing.Size(336, 127);
            this.radioMode.TabIndex = 0;
            this.radioMode.EditValueChanged += new System.EventHandler(this.radioMode_EditValueChanged);
            // 
            // lblChoosePlant
            // 
            this.lblChoosePlant.Location = new System.Drawing.Point(12, 222);
            this.lblChoosePlant.Name = "lblChoosePlant";
            this.lblChoosePlant.Size = new System.Drawing.Size(340, 13);
            this.lblChoosePlant.TabIndex = 3;
            this.lblChoosePlant.Text = "Vælg anlæg";
            // 
            // lookUpPlant
            // 
            this.lookUpPlant.Location = new System.Drawing.Point(12, 241);
            this.lookUpPlant.Name = "lookUpPlant";
            this.lookUpPlant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPlant.Properties.NullText = "";
            this.lookUpPlant.Size = new System.Drawing.Size(340, 20);
            this.lookUpPlant.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(277, 277);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ModeSelector
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 312);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lookUpPlant);
            this.Controls.Add(this.lblChoosePlant);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.lblHowToStart);
            this.Controls.Add(this.lblHello);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModeSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vælg planlægningsform";
            ((System.ComponentModel.ISupportInitialize)(this.grpMode)).EndInit();
            this.grpMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlant.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
