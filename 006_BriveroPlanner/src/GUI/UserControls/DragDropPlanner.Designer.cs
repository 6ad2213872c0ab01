namespace Brivero.Planner.GUI.UserControls
{
    partial class DragDropPlanner
    {
        private System.ComponentModel.IContainer components = null;

        public Brivero.Planner.GUI.UserControls.SchedulerControl3 spotPlanner;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.SimpleButton btnAutomaticPlanning;
        private DevExpress.XtraEditors.GroupControl groupProperties;
        private DevExpress.XtraEditors.LabelControl lblChooseBlock;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventPusher.DayPlanUpdated -= EventPusher_DayPlanUpdated;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.spotPlanner = new Brivero.Planner.GUI.UserControls.SchedulerControl3(this.Mode);
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.btnAutomaticPlanning = new DevExpress.XtraEditors.SimpleButton();
            this.groupProperties = new DevExpress.XtraEditors.GroupControl();
            this.lblChooseBlock = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).BeginInit();
            this.groupProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // spotPlanner
            // 
            this.spotPlanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spotPlanner.Location = new System.Drawing.Point(0, 0);
            this.spotPlanner.Name = "spotPlanner";
            this.spotPlanner.Size = new System.Drawing.Size(1000, 420);
            this.spotPlanner.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.groupProperties);
            this.panelRight.Controls.Add(this.btnAutomaticPlanning);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(740, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(260, 420);
            this.panelRight.TabIndex = 1;
            // 
            // btnAutomaticPlanning
            // 
            this.btnAutomaticPlanning.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAutomaticPlanning.Location = new System.Drawing.Point(2, 2);
            this.btnAutomaticPlanning.Name = "btnAutomaticPlanning";
            this.btnAutomaticPlanning.Size = new System.Drawing.Size(256, 30);
            this.btnAutomaticPlanning.TabIndex = 0;
            this.btnAutomaticPlanning.Text = "Automatisk planlægning";
            this.btnAutomaticPlanning.Click += new System.EventHandler(this.btnAutomaticPlanning_Click);
            // 
            // groupProperties
            // 
            this.groupProperties.Controls.Add(this.lblChooseBlock);
            this.groupProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProperties.Location = new System.Drawing.Point(2, 32);
            this.groupProperties.Name = "groupProperties";
            this.groupProperties.Size = new System.Drawing.Size(256, 386);
            this.groupProperties.TabIndex = 1;
            this.groupProperties.Text = "Egenskaber";
            // 
            // lblChooseBlock
            // 
            this.lblChooseBlock.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblChooseBlock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblChooseBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChooseBlock.Name = "lblChooseBlock";
            this.lblChooseBlock.TabIndex = 1;
            // 
            // DragDropPlanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spotPlanner);
            this.Controls.Add(this.panelRight);
            this.Name = "DragDropPlanner";
            this.Size = new System.Drawing.Size(1000, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).EndInit();
            this.groupProperties.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
