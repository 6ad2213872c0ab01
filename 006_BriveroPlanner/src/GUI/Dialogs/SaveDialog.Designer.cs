namespace Brivero.Planner.GUI.Dialogs
{
    partial class SaveDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblChanges;
        private DevExpress.XtraGrid.GridControl gridDays;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDays;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colSave;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectPlanDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colSaveEffectPlan;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.MemoEdit memoInfo;
        private DevExpress.XtraEditors.CheckEdit checkUseValidation;
        private DevExpress.XtraEditors.CheckEdit checkSyncMarginalPrice;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;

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
            this.lblChanges = new DevExpress.XtraEditors.LabelControl();
            this.gridDays = new DevExpress.XtraGrid.GridControl();
            this.viewDays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectPlanDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaveEffectPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.memoInfo = new DevExpress.XtraEditors.MemoEdit();
            this.checkUseValidation = new DevExpress.XtraEditors.CheckEdit();
            this.checkSyncMarginalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseValidation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyncMarginalPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChanges
            // 
            this.lblChanges.Location = new System.Drawing.Point(12, 12);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(520, 13);
            this.lblChanges.TabIndex = 0;
            this.lblChanges.Text = "Ændringer";
            // 
            // gridDays
            // 
            this.gridDays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDays.Location = new System.Drawing.Point(12, 31);
            this.gridDays.MainView = this.viewDays;
            this.gridDays.Name = "gridDays";
            this.gridDays.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridDays.Size = new System.Drawing.Size(520, 160);
            this.gridDays.TabIndex = 1;
            this.gridDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDays});
            // 
            // viewDays
            // 
            this.viewDays.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colDirty,
            this.colSave,
            this.colEffectPlanDirty,
            this.colSaveEffectPlan,
            this.colStatus});
            this.viewDays.GridControl = this.gridDays;
            this.viewDays.Name = "viewDays";
            this.viewDays.OptionsView.ShowGroupPanel = false;
            this.viewDays.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewDays_FocusedRowChanged);
            // 
            // colDay
            // 
            this.colDay.Caption = "Dag";
            this.colDay.DisplayFormat.FormatString = "dddd dd-MM-yyyy";
            this.colDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDay.FieldName = "Day";
            this.colDay.Name = "colDay";
            this.colDay.OptionsColumn.AllowEdit = false;
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 0;
            this.colDay.Width = 140;
            // 
            // colDirty
            // 
            this.colDirty.Caption = "Ændret";
            this.colDirty.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDirty.FieldName = "Dirty";
            this.colDirty.Name = "colDirty";
            this.colDirty.OptionsColumn.AllowEdit = false;
            this.colDirty.Visible = true;
            this.colDirty.VisibleIndex = 1;
            this.colDirty.Width = 60;
            // 
            // colSave
            // 
            this.colSave.Caption = "Gem";
            this.colSave.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSave.FieldName = "Save";
            this.colSave.Name = "colSave";
            this.colSave.Visible = true;
            this.colSave.VisibleIndex = 2;
            this.colSave.Width = 60;
            // 
            // colEffectPlanDirty
            // 
            this.colEffectPlanDirty.Caption = "Effektplan ændret";
            this.colEffectPlanDirty.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colEffectPlanDirty.FieldName = "EffectPlanDirty";
            this.colEffectPlanDirty.Name = "colEffectPlanDirty";
            this.colEffectPlanDirty.OptionsColumn.AllowEdit = false;
            this.colEffectPlanDirty.Visible = true;
            this.colEffectPlanDirty.VisibleIndex = 3;
            this.colEffectPlanDirty.Width = 80;
            // 
            // colSaveEffectPlan
            // 
            this.colSaveEffectPlan.Caption = "Gem effektplan";
            this.colSaveEffectPlan.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSaveEffectPlan.FieldName = "SaveEffectPlan";
            this.colSaveEffectPlan.Name = "colSaveEffectPlan";
            this.colSaveEffectPlan.Visible = true;
            this.colSaveEffectPlan.VisibleIndex = 4;
            this.colSaveEffectPlan.Width = 80;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            this.colStatus.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // memoInfo
            // 
            this.memoInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoInfo.Location = new System.Drawing.Point(12, 197);
            this.memoInfo.Name = "memoInfo";
            this.memoInfo.Properties.ReadOnly = true;
            this.memoInfo.Size = new System.Drawing.Size(520, 90);
            this.memoInfo.TabIndex = 2;
            // 
            // checkUseValidation
            // 
            this.checkUseValidation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUseValidation.EditValue = true;
            this.checkUseValidation.Location = new System.Drawing.Point(12, 295);
            this.checkUseValidation.Name = "checkUseValidation";
            this.checkUseValidation.Properties.Caption = "Brug validering";
            this.checkUseValidation.Size = new System.Drawing.Size(250, 19);
            this.checkUseValidation.TabIndex = 3;
            // 
            // checkSyncMarginalPrice
            // 
            this.checkSyncMarginalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkSyncMarginalPrice.Location = new System.Drawing.Point(12, 318);
            this.checkSyncMarginalPrice.Name = "checkSyncMarginalPrice";
            this.checkSyncMarginalPrice.Properties.Caption = "Gem marginalpriser";
            this.checkSyncMarginalPrice.Size = new System.Drawing.Size(350, 19);
            this.checkSyncMarginalPrice.TabIndex = 4;
            this.checkSyncMarginalPrice.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(376, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Gem";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(457, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Luk";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SaveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 351);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkSyncMarginalPrice);
            this.Controls.Add(this.checkUseValidation);
            this.Controls.Add(this.memoInfo);
            this.Controls.Add(this.gridDays);
            this.Controls.Add(this.lblChanges);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 350);
            this.Name = "SaveDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gem ændringer";
            ((System.ComponentModel.ISupportInitialize)(this.gridDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseValidation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSyncMarginalPrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
