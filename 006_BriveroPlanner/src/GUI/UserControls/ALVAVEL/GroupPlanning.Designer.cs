namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class GroupPlanning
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupPlanning));
            this.siteTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProdD0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFNRD0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProdD1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFNRD1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPlanQuality = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProgress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colDirty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRegDirty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddReg = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearPlans = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoPlanning = new DevExpress.XtraEditors.SimpleButton();
            this.daySelector = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.siteTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daySelector.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // siteTreeList
            // 
            this.siteTreeList.Appearance.TreeLine.BackColor = System.Drawing.Color.LightGray;
            this.siteTreeList.Appearance.TreeLine.ForeColor = System.Drawing.Color.Red;
            this.siteTreeList.Appearance.TreeLine.Options.UseBackColor = true;
            this.siteTreeList.Appearance.TreeLine.Options.UseForeColor = true;
            this.siteTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colProdD0,
            this.colFNRD0,
            this.colProdD1,
            this.colFNRD1,
            this.colPlanQuality,
            this.colProgress,
            this.colDirty,
            this.colRegDirty});
            this.siteTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.siteTreeList.KeyFieldName = "Key";
            this.siteTreeList.Location = new System.Drawing.Point(0, 27);
            this.siteTreeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.siteTreeList.Name = "siteTreeList";
            this.siteTreeList.OptionsBehavior.Editable = false;
            this.siteTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.siteTreeList.OptionsView.ShowCheckBoxes = true;
            this.siteTreeList.OptionsView.ShowIndicator = false;
            this.siteTreeList.OptionsView.ShowVertLines = false;
            this.siteTreeList.ParentFieldName = "Parent";
            this.siteTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemProgressBar1,
            this.repositoryItemButtonEdit1});
            this.siteTreeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.siteTreeList.Size = new System.Drawing.Size(461, 360);
            this.siteTreeList.TabIndex = 1;
            this.siteTreeList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            this.siteTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            // 
            // colName
            // 
            this.colName.Caption = "Værksnavn";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 32;
            this.colName.Name = "colName";
            this.colName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 135;
            // 
            // colProdD0
            // 
            this.colProdD0.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProdD0.AppearanceCell.Options.UseFont = true;
            this.colProdD0.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProdD0.AppearanceHeader.Options.UseFont = true;
            this.colProdD0.AppearanceHeader.Options.UseTextOptions = true;
            this.colProdD0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdD0.Caption = "Elproduktion";
            this.colProdD0.FieldName = "MWDX";
            this.colProdD0.Format.FormatString = "0.0";
            this.colProdD0.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProdD0.Name = "colProdD0";
            this.colProdD0.Visible = true;
            this.colProdD0.VisibleIndex = 1;
            this.colProdD0.Width = 87;
            // 
            // colFNRD0
            // 
            this.colFNRD0.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFNRD0.AppearanceCell.Options.UseFont = true;
            this.colFNRD0.Caption = "treeListColumn3";
            this.colFNRD0.FieldName = "Fnrd0";
            this.colFNRD0.Name = "colFNRD0";
            this.colFNRD0.Width = 20;
            // 
            // colProdD1
            // 
            this.colProdD1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProdD1.AppearanceCell.Options.UseFont = true;
            this.colProdD1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProdD1.AppearanceHeader.Options.UseFont = true;
            this.colProdD1.AppearanceHeader.Options.UseTextOptions = true;
            this.colProdD1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdD1.Caption = "D1";
            this.colProdD1.FieldName = "Mwd1";
            this.colProdD1.Format.FormatString = "0.0";
            this.colProdD1.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProdD1.Name = "colProdD1";
            this.colProdD1.Width = 20;
            // 
            // colFNRD1
            // 
            this.colFNRD1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFNRD1.AppearanceCell.Options.UseFont = true;
            this.colFNRD1.Caption = "treeListColumn5";
            this.colFNRD1.FieldName = "Fnrd1";
            this.colFNRD1.Name = "colFNRD1";
            this.colFNRD1.Width = 20;
            // 
            // colPlanQuality
            // 
            this.colPlanQuality.Caption = "  ";
            this.colPlanQuality.FieldName = "  ";
            this.colPlanQuality.Name = "colPlanQuality";
            this.colPlanQuality.OptionsColumn.FixedWidth = true;
            this.colPlanQuality.Visible = true;
            this.colPlanQuality.VisibleIndex = 3;
            this.colPlanQuality.Width = 20;
            // 
            // colProgress
            // 
            this.colProgress.Caption = "Forløb";
            this.colProgress.ColumnEdit = this.repositoryItemProgressBar1;
            this.colProgress.FieldName = "Progress";
            this.colProgress.Name = "colProgress";
            this.colProgress.Visible = true;
            this.colProgress.VisibleIndex = 2;
            this.colProgress.Width = 82;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // colDirty
            // 
            this.colDirty.Caption = "Plan status";
            this.colDirty.FieldName = "PlanStatusText";
            this.colDirty.Name = "colDirty";
            this.colDirty.Visible = true;
            this.colDirty.VisibleIndex = 4;
            this.colDirty.Width = 135;
            // 
            // colRegDirty
            // 
            this.colRegDirty.Caption = "Regulerkraft status";
            this.colRegDirty.FieldName = "RegText";
            this.colRegDirty.Name = "colRegDirty";
            this.colRegDirty.Visible = true;
            this.colRegDirty.VisibleIndex = 5;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAddReg);
            this.panelControl1.Controls.Add(this.btnSaveSelected);
            this.panelControl1.Controls.Add(this.btnClearPlans);
            this.panelControl1.Controls.Add(this.btnDoPlanning);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 387);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(461, 37);
            this.panelControl1.TabIndex = 2;
            // 
            // btnAddReg
            // 
            this.btnAddReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddReg.Location = new System.Drawing.Point(97, 9);
            this.btnAddReg.Margin = new System.Windows.Forms.Padding(5);
            this.btnAddReg.Name = "btnAddReg";
            this.btnAddReg.Size = new System.Drawing.Size(130, 23);
            this.btnAddReg.TabIndex = 4;
            this.btnAddReg.Text = "2: Tilføj regulerkraft";
            this.btnAddReg.Click += new System.EventHandler(this.btnAddReg_Click);
            // 
            // btnSaveSelected
            // 
            this.btnSaveSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveSelected.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSelected.Image")));
            this.btnSaveSelected.Location = new System.Drawing.Point(332, 9);
            this.btnSaveSelected.Margin = new System.Windows.Forms.Padding(5);
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.Size = new System.Drawing.Size(124, 23);
            this.btnSaveSelected.TabIndex = 3;
            this.btnSaveSelected.Text = "Gem planer i PBAS";
            this.btnSaveSelected.Click += new System.EventHandler(this.btnSaveSelected_Click);
            // 
            // btnClearPlans
            // 
            this.btnClearPlans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearPlans.Image = ((System.Drawing.Image)(resources.GetObject("btnClearPlans.Image")));
            this.btnClearPlans.Location = new System.Drawing.Point(232, 9);
            this.btnClearPlans.Margin = new System.Windows.Forms.Padding(5);
            this.btnClearPlans.Name = "btnClearPlans";
            this.btnClearPlans.Size = new System.Drawing.Size(94, 23);
            this.btnClearPlans.TabIndex = 2;
            this.btnClearPlans.Text = "Slet plan";
            this.btnClearPlans.Click += new System.EventHandler(this.btnClearPlans_Click);
            // 
            // btnDoPlanning
            // 
            this.btnDoPlanning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoPlanning.Image = ((System.Drawing.Image)(resources.GetObject("btnDoPlanning.Image")));
            this.btnDoPlanning.Location = new System.Drawing.Point(-10, 9);
            this.btnDoPlanning.Margin = new System.Windows.Forms.Padding(5);
            this.btnDoPlanning.Name = "btnDoPlanning";
            this.btnDoPlanning.Size = new System.Drawing.Size(102, 23);
            this.btnDoPlanning.TabIndex = 0;
            this.btnDoPlanning.Text = "1: Planlæg";
            this.btnDoPlanning.Click += new System.EventHandler(this.btnDoPlanning_Click);
            // 
            // daySelector
            // 
            this.daySelector.EditValue = null;
            this.daySelector.Location = new System.Drawing.Point(124, 4);
            this.daySelector.Name = "daySelector";
            this.daySelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daySelector.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.daySelector.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.daySelector.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.daySelector.Properties.DisplayFormat.FormatString = "dddd dd-MM-yyyy";
            this.daySelector.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daySelector.Size = new System.Drawing.Size(251, 20);
            this.daySelector.TabIndex = 3;
            this.daySelector.EditValueChanged += new System.EventHandler(this.daySelector_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblDate);
            this.panelControl2.Controls.Add(this.daySelector);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(461, 27);
            this.panelControl2.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(5, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(105, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Dato for planlægning:";
            // 
            // GroupPlanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.siteTreeList);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "GroupPlanning";
            this.Size = new System.Drawing.Size(461, 424);
            ((System.ComponentModel.ISupportInitialize)(this.siteTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.daySelector.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList siteTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProdD0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFNRD0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProdD1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFNRD1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPlanQuality;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDoPlanning;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDirty;
        private DevExpress.XtraEditors.SimpleButton btnClearPlans;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.DateEdit daySelector;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAddReg;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRegDirty;
    }
}
