namespace Brivero.Planner.GUI.UserControls.WELNOLIA
{
	partial class TagSelector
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
			this.gridAvbTags = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colLongDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridSelectedTags = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLongDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnit2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSource2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridAvbTags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSelectedTags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			this.SuspendLayout();
			// 
			// gridAvbTags
			// 
			this.gridAvbTags.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAvbTags.Location = new System.Drawing.Point(0, 0);
			this.gridAvbTags.MainView = this.gridView1;
			this.gridAvbTags.Name = "gridAvbTags";
			this.gridAvbTags.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1});
			this.gridAvbTags.Size = new System.Drawing.Size(402, 260);
			this.gridAvbTags.TabIndex = 0;
			this.gridAvbTags.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.colLongDescription,
			this.colUnit,
			this.colSource});
			this.gridView1.GridControl = this.gridAvbTags;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = " ";
			this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn1.FieldName = "Selected";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.FixedWidth = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 30;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// colLongDescription
			// 
			this.colLongDescription.Caption = "Måling";
			this.colLongDescription.FieldName = "LongDescription";
			this.colLongDescription.Name = "colLongDescription";
			this.colLongDescription.Visible = true;
			this.colLongDescription.VisibleIndex = 1;
			this.colLongDescription.Width = 177;
			// 
			// colUnit
			// 
			this.colUnit.Caption = "Enhed";
			this.colUnit.FieldName = "Unit";
			this.colUnit.Name = "colUnit";
			this.colUnit.OptionsColumn.FixedWidth = true;
			this.colUnit.Visible = true;
			this.colUnit.VisibleIndex = 2;
			this.colUnit.Width = 50;
			// 
			// colSource
			// 
			this.colSource.Caption = "Kilde";
			this.colSource.FieldName = "Source";
			this.colSource.Name = "colSource";
			this.colSource.Visible = true;
			this.colSource.VisibleIndex = 3;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.gridSelectedTags);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.gridAvbTags);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(402, 379);
			this.splitContainerControl1.SplitterPosition = 114;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gridSelectedTags
			// 
			this.gridSelectedTags.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSelectedTags.Location = new System.Drawing.Point(0, 0);
			this.gridSelectedTags.MainView = this.gridView2;
			this.gridSelectedTags.Name = "gridSelectedTags";
			this.gridSelectedTags.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit2});
			this.gridSelectedTags.Size = new System.Drawing.Size(402, 114);
			this.gridSelectedTags.TabIndex = 0;
			this.gridSelectedTags.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colLongDescription2,
			this.colUnit2,
			this.colSource2,
			this.gridColumn2});
			this.gridView2.GridControl = this.gridSelectedTags;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsView.ShowColumnHeaders = false;
			this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.OptionsView.ShowIndicator = false;
			this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
			// 
			// colLongDescription2
			// 
			this.colLongDescription2.Caption = "Måling";
			this.colLongDescription2.FieldName = "TagName";
			this.colLongDescription2.Name = "colLongDescription2";
			this.colLongDescription2.Visible = true;
			this.colLongDescription2.VisibleIndex = 1;
			this.colLongDescription2.Width = 123;
			// 
			// colUnit2
			// 
			this.colUnit2.Caption = "Enhed";
			this.colUnit2.FieldName = "Unit";
			this.colUnit2.Name = "colUnit2";
			this.colUnit2.Visible = true;
			this.colUnit2.VisibleIndex = 2;
			this.colUnit2.Width = 123;
			// 
			// colSource2
			// 
			this.colSource2.Caption = "Kilde";
			this.colSource2.FieldName = "Source";
			this.colSource2.Name = "colSource2";
			this.colSource2.Visible = true;
			this.colSource2.VisibleIndex = 3;
			this.colSource2.Width = 124;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "gridColumn2";
			this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit2;
			this.gridColumn2.FieldName = "Selected";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.FixedWidth = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 30;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "Check";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// TagSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Name = "TagSelector";
			this.Size = new System.Drawing.Size(402, 379);
			((System.ComponentModel.ISupportInitialize)(this.gridAvbTags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSelectedTags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridAvbTags;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colLongDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colSource;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl gridSelectedTags;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colLongDescription2;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit2;
		private DevExpress.XtraGrid.Columns.GridColumn colSource2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
	}
}
