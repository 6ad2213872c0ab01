namespace Brivero.Planner.GUI.Help
{
    partial class HelpMain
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
        /// Topic tree on the left; the chosen topic and its document file with an open button on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeTopics = new System.Windows.Forms.TreeView();
            this.lblTopic = new DevExpress.XtraEditors.LabelControl();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // treeTopics
            // 
            this.treeTopics.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeTopics.Location = new System.Drawing.Point(0, 0);
            this.treeTopics.Name = "treeTopics";
            this.treeTopics.Size = new System.Drawing.Size(260, 420);
            this.treeTopics.TabIndex = 0;
            this.treeTopics.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeTopics_NodeMouseDoubleClick);
            // 
            // lblTopic
            // 
            this.lblTopic.Location = new System.Drawing.Point(276, 16);
            this.lblTopic.Name = "lblTopic";
            this.lblTopic.Size = new System.Drawing.Size(320, 13);
            this.lblTopic.TabIndex = 1;
            this.lblTopic.Text = "";
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(276, 40);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(320, 13);
            this.lblFile.TabIndex = 2;
            this.lblFile.Text = "";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(276, 70);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(110, 23);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Åbn dokument";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // HelpMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblTopic);
            this.Controls.Add(this.treeTopics);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HelpMain";
            this.Text = "Hjælp";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView treeTopics;
        private DevExpress.XtraEditors.LabelControl lblTopic;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
    }
}
