namespace Brivero.Planner.GUI.UserControls
{
  partial class PlanBlockPropertyGridPopup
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanBlockPropertyGridPopup));
      this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
      this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
      this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.rowID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowEnhed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowDag = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowStart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowStop = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowUpDown = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowMarketType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowMW = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowIgnoreHeat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowPassDT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowMWEffect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.rowHeatEffect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
      this.row7 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
      this.row9 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnSlet = new DevExpress.XtraEditors.SimpleButton();
      this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
      this.labelDependency = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
      this.panelControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // propertyGridControl1
      // 
      this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.propertyGridControl1.Location = new System.Drawing.Point(0, 0);
      this.propertyGridControl1.Name = "propertyGridControl1";
      this.propertyGridControl1.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
      this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemCheckEdit1});
      this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowID,
            this.rowEnhed,
            this.rowDag,
            this.rowStart,
            this.rowStop,
            this.rowUpDown,
            this.rowMarketType,
            this.rowPrice,
            this.rowMW,
            this.rowMWEffect,
            this.rowHeatEffect,
            this.rowIgnoreHeat,
            this.rowPassDT});
      this.propertyGridControl1.Size = new System.Drawing.Size(275, 172);
      this.propertyGridControl1.TabIndex = 0;
      // 
      // repositoryItemTimeEdit1
      // 
      this.repositoryItemTimeEdit1.AutoHeight = false;
      this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemTimeEdit1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
      this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
      this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
      this.repositoryItemTimeEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
      // 
      // repositoryItemRadioGroup1
      // 
      this.repositoryItemRadioGroup1.Columns = 2;
      this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Op"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ned")});
      this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
      // 
      // repositoryItemLookUpEdit1
      // 
      this.repositoryItemLookUpEdit1.AutoHeight = false;
      this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrettyName", "Type"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MarketType", "Type", 20, DevExpress.Utils.FormatType.None, global::Brivero.Planner.Properties.Resources.PlantSelector_FNRPlants, false, DevExpress.Utils.HorzAlignment.Default)});
      this.repositoryItemLookUpEdit1.DisplayMember = "PrettyName";
      this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
      this.repositoryItemLookUpEdit1.ValueMember = "MarketType";
      // 
      // repositoryItemGridLookUpEdit1
      // 
      this.repositoryItemGridLookUpEdit1.AutoHeight = false;
      this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemGridLookUpEdit1.DisplayMember = "PrettyName";
      this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
      this.repositoryItemGridLookUpEdit1.ValueMember = "MarketType";
      this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
      // 
      // repositoryItemGridLookUpEdit1View
      // 
      this.repositoryItemGridLookUpEdit1View.DetailHeight = 150;
      this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
      this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
      // 
      // repositoryItemLookUpEdit2
      // 
      this.repositoryItemLookUpEdit2.AutoHeight = false;
      this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PowerUnitId", "PowerUnitId", 20, DevExpress.Utils.FormatType.None, global::Brivero.Planner.Properties.Resources.PlantSelector_FNRPlants, false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Enhed")});
      this.repositoryItemLookUpEdit2.DisplayMember = "Name";
      this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
      this.repositoryItemLookUpEdit2.ValueMember = "PowerunitID";
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Caption = "Check";
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // rowID
      // 
      this.rowID.Name = "rowID";
      this.rowID.Properties.Caption = "ID";
      this.rowID.Properties.FieldName = "ID";
      this.rowID.Properties.ReadOnly = true;
      this.rowID.Visible = false;
      // 
      // rowEnhed
      // 
      this.rowEnhed.Name = "rowEnhed";
      this.rowEnhed.Properties.Caption = "Enhed";
      this.rowEnhed.Properties.FieldName = "PowerUnitId";
      this.rowEnhed.Properties.RowEdit = this.repositoryItemLookUpEdit2;
      // 
      // rowDag
      // 
      this.rowDag.Name = "rowDag";
      this.rowDag.OptionsRow.AllowFocus = false;
      this.rowDag.Properties.Caption = "Dag";
      this.rowDag.Properties.FieldName = "Start";
      this.rowDag.Properties.Format.FormatString = "d";
      this.rowDag.Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.rowDag.Properties.ReadOnly = true;
      // 
      // rowStart
      // 
      this.rowStart.Name = "rowStart";
      this.rowStart.Properties.Caption = "Starttid";
      this.rowStart.Properties.FieldName = "Start";
      this.rowStart.Properties.RowEdit = this.repositoryItemTimeEdit1;
      // 
      // rowStop
      // 
      this.rowStop.Name = "rowStop";
      this.rowStop.Properties.Caption = "Stoptid";
      this.rowStop.Properties.FieldName = "End";
      this.rowStop.Properties.Format.FormatString = "dd-MM-yyyy HH:mm";
      this.rowStop.Properties.RowEdit = this.repositoryItemTimeEdit1;
      // 
      // rowUpDown
      // 
      this.rowUpDown.Height = 17;
      this.rowUpDown.Name = "rowUpDown";
      this.rowUpDown.Properties.Caption = "Retning";
      this.rowUpDown.Properties.FieldName = "UpDownMarket";
      this.rowUpDown.Properties.RowEdit = this.repositoryItemRadioGroup1;
      // 
      // rowMarketType
      // 
      this.rowMarketType.Name = "rowMarketType";
      this.rowMarketType.Properties.Caption = "Type";
      this.rowMarketType.Properties.FieldName = "MarketType";
      this.rowMarketType.Properties.RowEdit = this.repositoryItemLookUpEdit1;
      // 
      // rowPrice
      // 
      this.rowPrice.Name = "rowPrice";
      this.rowPrice.Properties.Caption = "Pris (kr/MWh)";
      this.rowPrice.Properties.FieldName = "Price";
      this.rowPrice.Properties.Format.FormatString = "0.00";
      // 
      // rowMW
      // 
      this.rowMW.Name = "rowMW";
      this.rowMW.Properties.Caption = "MW";
      this.rowMW.Properties.FieldName = "MW";
      this.rowMW.Properties.Format.FormatString = "0.000";
      // 
      // rowIgnoreHeat
      // 
      this.rowIgnoreHeat.Name = "rowIgnoreHeat";
      this.rowIgnoreHeat.Properties.Caption = "Ignorér varmeprod.";
      this.rowIgnoreHeat.Properties.FieldName = "IgnoreHeat";
      this.rowIgnoreHeat.Properties.RowEdit = this.repositoryItemCheckEdit1;
      // 
      // rowPassDT
      // 
      this.rowPassDT.Name = "rowPassDT";
      this.rowPassDT.Properties.Caption = "Antag dampturbine";
      this.rowPassDT.Properties.FieldName = "PassDT";
      this.rowPassDT.Properties.RowEdit = this.repositoryItemCheckEdit1;
      // 
      // rowMWEffect
      // 
      this.rowMWEffect.Name = "rowMWEffect";
      this.rowMWEffect.Properties.Caption = "Effekt (MW)";
      this.rowMWEffect.Properties.FieldName = "MWEffect";
      this.rowMWEffect.Properties.Format.FormatString = "0.000";
      this.rowMWEffect.Properties.Format.FormatType = DevExpress.Utils.FormatType.Custom;
      this.rowMWEffect.Properties.ReadOnly = true;
      // 
      // rowHeatEffect
      // 
      this.rowHeatEffect.Name = "rowHeatEffect";
      this.rowHeatEffect.Properties.Caption = "Varmeeffekt (MW)";
      this.rowHeatEffect.Properties.FieldName = "HeatEffect";
      this.rowHeatEffect.Properties.Format.FormatString = "0.000";
      this.rowHeatEffect.Properties.Format.FormatType = DevExpress.Utils.FormatType.Custom;
      this.rowHeatEffect.Properties.ReadOnly = true;
      // 
      // propertyDescriptionControl1
      // 
      this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 233);
      this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
      this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl1;
      this.propertyDescriptionControl1.Size = new System.Drawing.Size(275, 54);
      this.propertyDescriptionControl1.TabIndex = 1;
      this.propertyDescriptionControl1.TabStop = false;
      this.propertyDescriptionControl1.Visible = false;
      // 
      // row7
      // 
      this.row7.Name = "row7";
      // 
      // row9
      // 
      this.row9.Name = "row9";
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.btnOK);
      this.panelControl1.Controls.Add(this.btnCancel);
      this.panelControl1.Controls.Add(this.btnSlet);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl1.Location = new System.Drawing.Point(0, 172);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(275, 31);
      this.panelControl1.TabIndex = 2;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnOK.ImageList = this.imageCollection1;
      this.btnOK.Location = new System.Drawing.Point(133, 6);
      this.btnOK.MaximumSize = new System.Drawing.Size(65, 20);
      this.btnOK.MinimumSize = new System.Drawing.Size(65, 20);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(65, 20);
      this.btnOK.TabIndex = 54;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.Images.SetKeyName(0, "delete.gif");
      this.imageCollection1.Images.SetKeyName(1, "Edit.gif");
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnCancel.ImageList = this.imageCollection1;
      this.btnCancel.Location = new System.Drawing.Point(205, 6);
      this.btnCancel.MaximumSize = new System.Drawing.Size(65, 20);
      this.btnCancel.MinimumSize = new System.Drawing.Size(65, 20);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(65, 20);
      this.btnCancel.TabIndex = 53;
      this.btnCancel.Text = "Annuller";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnSlet
      // 
      this.btnSlet.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnSlet.ImageIndex = 0;
      this.btnSlet.ImageList = this.imageCollection1;
      this.btnSlet.Location = new System.Drawing.Point(5, 6);
      this.btnSlet.MaximumSize = new System.Drawing.Size(90, 20);
      this.btnSlet.MinimumSize = new System.Drawing.Size(90, 20);
      this.btnSlet.Name = "btnSlet";
      this.btnSlet.Size = new System.Drawing.Size(90, 20);
      this.btnSlet.TabIndex = 52;
      this.btnSlet.Text = "Slet";
      this.btnSlet.Click += new System.EventHandler(this.btnSlet_Click);
      // 
      // panelControl4
      // 
      this.panelControl4.Controls.Add(this.labelDependency);
      this.panelControl4.Controls.Add(this.pictureEdit1);
      this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl4.Location = new System.Drawing.Point(0, 203);
      this.panelControl4.MaximumSize = new System.Drawing.Size(0, 30);
      this.panelControl4.MinimumSize = new System.Drawing.Size(0, 30);
      this.panelControl4.Name = "panelControl4";
      this.panelControl4.Size = new System.Drawing.Size(275, 30);
      this.panelControl4.TabIndex = 56;
      this.panelControl4.Visible = false;
      // 
      // labelDependency
      // 
      this.labelDependency.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.labelDependency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelDependency.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelDependency.Location = new System.Drawing.Point(37, 2);
      this.labelDependency.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.labelDependency.LookAndFeel.UseDefaultLookAndFeel = false;
      this.labelDependency.Name = "labelDependency";
      this.labelDependency.Size = new System.Drawing.Size(236, 26);
      this.labelDependency.TabIndex = 0;
      this.labelDependency.Text = "Afhænger af...";
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
      this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit1.Size = new System.Drawing.Size(35, 26);
      this.pictureEdit1.TabIndex = 1;
      // 
      // PlanBlockPropertyGridPopup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.propertyGridControl1);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.panelControl4);
      this.Controls.Add(this.propertyDescriptionControl1);
      this.Name = "PlanBlockPropertyGridPopup";
      this.Size = new System.Drawing.Size(275, 287);
      ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
      this.panelControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
    private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStop;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStart;
    private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow row7;
    private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow row9;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMW;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPrice;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpDown;
    private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDag;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMarketType;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowID;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
    private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnhed;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton btnSlet;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraEditors.LabelControl labelDependency;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIgnoreHeat;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassDT;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMWEffect;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeatEffect;
  }
}
