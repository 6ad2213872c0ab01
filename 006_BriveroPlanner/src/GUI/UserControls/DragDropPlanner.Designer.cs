namespace Brivero.Planner.GUI.UserControls
{
    partial class DragDropPlanner
    {
        private System.ComponentModel.IContainer components = null;

        public Brivero.Planner.GUI.UserControls.SchedulerControl3 spotPlanner;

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
            // DragDropPlanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spotPlanner);
            this.Name = "DragDropPlanner";
            this.Size = new System.Drawing.Size(1000, 420);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
