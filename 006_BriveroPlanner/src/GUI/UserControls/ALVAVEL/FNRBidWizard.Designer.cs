namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    partial class FNRBidWizard
    {
        #region Component Designer generated code

        /// <summary>
        /// FNR D1 tab: day, prospects and activation, the engine and e-boiler price grids and the D1 bid
        /// grid; FNR D2 tab: day, the three hour-band prices and the D2 bid grid; the saving overlay groupGem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dateEditFNRD1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFNRD2 = new DevExpress.XtraEditors.DateEdit();
            this.checkIncludeProspects = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPrice_0_3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPrice_3_6 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPrice_6_8 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnGetPBASBids = new DevExpress.XtraEditors.SimpleButton();
            this.btnPBASReload = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFNRD1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateNewFNRD2Plan = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowFNRD2Plan = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFNRD2 = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupGem = new DevExpress.XtraEditors.GroupControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEngHour = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEngSpot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col12002 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12026 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12057 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12103 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12104 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col12063 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12065 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12090 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col12111 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBoilerHour = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBoilerSpot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReady90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMarginal90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMinPrice90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalCost90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBidDown90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBidUp90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBidUpDown90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBidHour = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitDown = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDownMW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDownMinPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUpMW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUpMinPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatus2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBidMW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBidPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreateBid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colD2Hour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2MW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2Create = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD2Status = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFNRD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFNRD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeProspects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_0_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_3_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_6_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupGem.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1000, 650);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(994, 622);
            this.xtraTabPage1.Text = "FNR D1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl4);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(994, 622);
            this.xtraTabPage2.Text = "FNR D2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dateEditFNRD1);
            this.panelControl1.Controls.Add(this.checkIncludeProspects);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.spinEdit1);
            this.panelControl1.Controls.Add(this.btnGetPBASBids);
            this.panelControl1.Controls.Add(this.btnPBASReload);
            this.panelControl1.Controls.Add(this.btnSaveFNRD1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(994, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.dateEditFNRD2);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.spinPrice_0_3);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.spinPrice_3_6);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.spinPrice_6_8);
            this.panelControl2.Controls.Add(this.btnCreateNewFNRD2Plan);
            this.panelControl2.Controls.Add(this.btnShowFNRD2Plan);
            this.panelControl2.Controls.Add(this.btnSaveFNRD2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(994, 40);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Dag (D1):";
            // 
            // dateEditFNRD1
            // 
            this.dateEditFNRD1.EditValue = null;
            this.dateEditFNRD1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFNRD1.Location = new System.Drawing.Point(70, 10);
            this.dateEditFNRD1.Name = "dateEditFNRD1";
            this.dateEditFNRD1.Size = new System.Drawing.Size(110, 20);
            this.dateEditFNRD1.TabIndex = 1;
            // 
            // checkIncludeProspects
            // 
            this.checkIncludeProspects.Properties.Caption = "Medtag prospekter";
            this.checkIncludeProspects.Location = new System.Drawing.Point(190, 10);
            this.checkIncludeProspects.Name = "checkIncludeProspects";
            this.checkIncludeProspects.Size = new System.Drawing.Size(130, 19);
            this.checkIncludeProspects.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(330, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Aktivering %:";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(400, 10);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Size = new System.Drawing.Size(70, 20);
            this.spinEdit1.TabIndex = 3;
            // 
            // btnGetPBASBids
            // 
            this.btnGetPBASBids.Location = new System.Drawing.Point(480, 8);
            this.btnGetPBASBids.Name = "btnGetPBASBids";
            this.btnGetPBASBids.Size = new System.Drawing.Size(120, 23);
            this.btnGetPBASBids.TabIndex = 4;
            this.btnGetPBASBids.Text = "Hent PBAS bud";
            this.btnGetPBASBids.Click += new System.EventHandler(this.btnGetPBASBids_Click);
            // 
            // btnPBASReload
            // 
            this.btnPBASReload.Location = new System.Drawing.Point(606, 8);
            this.btnPBASReload.Name = "btnPBASReload";
            this.btnPBASReload.Size = new System.Drawing.Size(100, 23);
            this.btnPBASReload.TabIndex = 5;
            this.btnPBASReload.Text = "Genindlæs";
            this.btnPBASReload.Click += new System.EventHandler(this.btnPBASReload_Click);
            // 
            // btnSaveFNRD1
            // 
            this.btnSaveFNRD1.Location = new System.Drawing.Point(712, 8);
            this.btnSaveFNRD1.Name = "btnSaveFNRD1";
            this.btnSaveFNRD1.Size = new System.Drawing.Size(150, 23);
            this.btnSaveFNRD1.TabIndex = 6;
            this.btnSaveFNRD1.Text = "Gem FNR D1 til PBAS";
            this.btnSaveFNRD1.Click += new System.EventHandler(this.btnSaveToPBAS_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Dag (D2):";
            // 
            // dateEditFNRD2
            // 
            this.dateEditFNRD2.EditValue = null;
            this.dateEditFNRD2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFNRD2.Location = new System.Drawing.Point(70, 10);
            this.dateEditFNRD2.Name = "dateEditFNRD2";
            this.dateEditFNRD2.Size = new System.Drawing.Size(110, 20);
            this.dateEditFNRD2.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(190, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Pris 0-3:";
            // 
            // spinPrice_0_3
            // 
            this.spinPrice_0_3.EditValue = new decimal(new int[] {
            340,
            0,
            0,
            0});
            this.spinPrice_0_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice_0_3.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinPrice_0_3.Location = new System.Drawing.Point(250, 10);
            this.spinPrice_0_3.Name = "spinPrice_0_3";
            this.spinPrice_0_3.Size = new System.Drawing.Size(70, 20);
            this.spinPrice_0_3.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(330, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Pris 3-6:";
            // 
            // spinPrice_3_6
            // 
            this.spinPrice_3_6.EditValue = new decimal(new int[] {
            340,
            0,
            0,
            0});
            this.spinPrice_3_6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice_3_6.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinPrice_3_6.Location = new System.Drawing.Point(390, 10);
            this.spinPrice_3_6.Name = "spinPrice_3_6";
            this.spinPrice_3_6.Size = new System.Drawing.Size(70, 20);
            this.spinPrice_3_6.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(470, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Pris 6-8:";
            // 
            // spinPrice_6_8
            // 
            this.spinPrice_6_8.EditValue = new decimal(new int[] {
            340,
            0,
            0,
            0});
            this.spinPrice_6_8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice_6_8.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinPrice_6_8.Location = new System.Drawing.Point(530, 10);
            this.spinPrice_6_8.Name = "spinPrice_6_8";
            this.spinPrice_6_8.Size = new System.Drawing.Size(70, 20);
            this.spinPrice_6_8.TabIndex = 4;
            // 
            // btnCreateNewFNRD2Plan
            // 
            this.btnCreateNewFNRD2Plan.Location = new System.Drawing.Point(610, 8);
            this.btnCreateNewFNRD2Plan.Name = "btnCreateNewFNRD2Plan";
            this.btnCreateNewFNRD2Plan.Size = new System.Drawing.Size(120, 23);
            this.btnCreateNewFNRD2Plan.TabIndex = 5;
            this.btnCreateNewFNRD2Plan.Text = "Opret ny D2 plan";
            this.btnCreateNewFNRD2Plan.Click += new System.EventHandler(this.btnCreateNewFNRD2Plan_Click);
            // 
            // btnShowFNRD2Plan
            // 
            this.btnShowFNRD2Plan.Location = new System.Drawing.Point(736, 8);
            this.btnShowFNRD2Plan.Name = "btnShowFNRD2Plan";
            this.btnShowFNRD2Plan.Size = new System.Drawing.Size(110, 23);
            this.btnShowFNRD2Plan.TabIndex = 6;
            this.btnShowFNRD2Plan.Text = "Vis D2 plan";
            this.btnShowFNRD2Plan.Click += new System.EventHandler(this.btnShowFNRD2Plan_Click);
            // 
            // btnSaveFNRD2
            // 
            this.btnSaveFNRD2.Location = new System.Drawing.Point(852, 8);
            this.btnSaveFNRD2.Name = "btnSaveFNRD2";
            this.btnSaveFNRD2.Size = new System.Drawing.Size(130, 23);
            this.btnSaveFNRD2.TabIndex = 7;
            this.btnSaveFNRD2.Text = "Gem FNR D2 til PBAS";
            this.btnSaveFNRD2.Click += new System.EventHandler(this.btnSaveToPBAS_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(994, 582);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(994, 300);
            this.splitContainerControl2.SplitterPosition = 560;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.bandedGridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(500, 280);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colEngHour,
            this.colEngSpot,
            this.col12002,
            this.col12026,
            this.col12057,
            this.col12103,
            this.col12104,
            this.col12063,
            this.col12065,
            this.col12090,
            this.col12111});
            this.bandedGridView1.GridControl = this.gridControl2;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Time";
            this.gridBand1.Columns.Add(this.colEngHour);
            this.gridBand1.Columns.Add(this.colEngSpot);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 140;
            // 
            // colEngHour
            // 
            this.colEngHour.Caption = "Time";
            this.colEngHour.FieldName = "HourLocal";
            this.colEngHour.Name = "colEngHour";
            this.colEngHour.OptionsColumn.AllowEdit = false;
            this.colEngHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEngHour.DisplayFormat.FormatString = "HH:mm";
            this.colEngHour.Visible = true;
            this.colEngHour.Width = 70;
            // 
            // colEngSpot
            // 
            this.colEngSpot.Caption = "Spotpris";
            this.colEngSpot.FieldName = "SpotPrice";
            this.colEngSpot.Name = "colEngSpot";
            this.colEngSpot.OptionsColumn.AllowEdit = false;
            this.colEngSpot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEngSpot.DisplayFormat.FormatString = "0.00";
            this.colEngSpot.Visible = true;
            this.colEngSpot.Width = 70;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Op";
            this.gridBand2.Columns.Add(this.col12002);
            this.gridBand2.Columns.Add(this.col12026);
            this.gridBand2.Columns.Add(this.col12057);
            this.gridBand2.Columns.Add(this.col12103);
            this.gridBand2.Columns.Add(this.col12104);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 350;
            // 
            // col12002
            // 
            this.col12002.Caption = "02";
            this.col12002.FieldName = "BidPriceUp_02";
            this.col12002.Name = "col12002";
            this.col12002.OptionsColumn.AllowEdit = false;
            this.col12002.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12002.DisplayFormat.FormatString = "0.00";
            this.col12002.Visible = true;
            this.col12002.Width = 70;
            // 
            // col12026
            // 
            this.col12026.Caption = "26";
            this.col12026.FieldName = "BidPriceUp_26";
            this.col12026.Name = "col12026";
            this.col12026.OptionsColumn.AllowEdit = false;
            this.col12026.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12026.DisplayFormat.FormatString = "0.00";
            this.col12026.Visible = true;
            this.col12026.Width = 70;
            // 
            // col12057
            // 
            this.col12057.Caption = "57";
            this.col12057.FieldName = "BidPriceUp_57";
            this.col12057.Name = "col12057";
            this.col12057.OptionsColumn.AllowEdit = false;
            this.col12057.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12057.DisplayFormat.FormatString = "0.00";
            this.col12057.Visible = true;
            this.col12057.Width = 70;
            // 
            // col12103
            // 
            this.col12103.Caption = "103";
            this.col12103.FieldName = "BidPriceUp_103";
            this.col12103.Name = "col12103";
            this.col12103.OptionsColumn.AllowEdit = false;
            this.col12103.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12103.DisplayFormat.FormatString = "0.00";
            this.col12103.Visible = true;
            this.col12103.Width = 70;
            // 
            // col12104
            // 
            this.col12104.Caption = "104";
            this.col12104.FieldName = "BidPriceUp_104";
            this.col12104.Name = "col12104";
            this.col12104.OptionsColumn.AllowEdit = false;
            this.col12104.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12104.DisplayFormat.FormatString = "0.00";
            this.col12104.Visible = true;
            this.col12104.Width = 70;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Op/ned";
            this.gridBand3.Columns.Add(this.col12063);
            this.gridBand3.Columns.Add(this.col12065);
            this.gridBand3.Columns.Add(this.col12090);
            this.gridBand3.Columns.Add(this.col12111);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 280;
            // 
            // col12063
            // 
            this.col12063.Caption = "63";
            this.col12063.FieldName = "BidPriceUpDown_63";
            this.col12063.Name = "col12063";
            this.col12063.OptionsColumn.AllowEdit = false;
            this.col12063.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12063.DisplayFormat.FormatString = "0.00";
            this.col12063.Visible = true;
            this.col12063.Width = 70;
            // 
            // col12065
            // 
            this.col12065.Caption = "65";
            this.col12065.FieldName = "BidPriceUpDown_65";
            this.col12065.Name = "col12065";
            this.col12065.OptionsColumn.AllowEdit = false;
            this.col12065.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12065.DisplayFormat.FormatString = "0.00";
            this.col12065.Visible = true;
            this.col12065.Width = 70;
            // 
            // col12090
            // 
            this.col12090.Caption = "90";
            this.col12090.FieldName = "BidPriceUpDown_90";
            this.col12090.Name = "col12090";
            this.col12090.OptionsColumn.AllowEdit = false;
            this.col12090.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12090.DisplayFormat.FormatString = "0.00";
            this.col12090.Visible = true;
            this.col12090.Width = 70;
            // 
            // col12111
            // 
            this.col12111.Caption = "111";
            this.col12111.FieldName = "BidPriceUpDown_111";
            this.col12111.Name = "col12111";
            this.col12111.OptionsColumn.AllowEdit = false;
            this.col12111.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col12111.DisplayFormat.FormatString = "0.00";
            this.col12111.Visible = true;
            this.col12111.Width = 70;
            this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.advBandedGridView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(500, 280);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand5});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBoilerHour,
            this.colBoilerSpot,
            this.colReady90,
            this.colMarginal90,
            this.colMinPrice90,
            this.colTotalCost90,
            this.colBidDown90,
            this.colBidUp90,
            this.colBidUpDown90});
            this.advBandedGridView1.GridControl = this.gridControl3;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Time";
            this.gridBand4.Columns.Add(this.colBoilerHour);
            this.gridBand4.Columns.Add(this.colBoilerSpot);
            this.gridBand4.Columns.Add(this.colReady90);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 210;
            // 
            // colBoilerHour
            // 
            this.colBoilerHour.Caption = "Time";
            this.colBoilerHour.FieldName = "HourLocal";
            this.colBoilerHour.Name = "colBoilerHour";
            this.colBoilerHour.OptionsColumn.AllowEdit = false;
            this.colBoilerHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBoilerHour.DisplayFormat.FormatString = "HH:mm";
            this.colBoilerHour.Visible = true;
            this.colBoilerHour.Width = 70;
            // 
            // colBoilerSpot
            // 
            this.colBoilerSpot.Caption = "Spotpris";
            this.colBoilerSpot.FieldName = "SpotPrice";
            this.colBoilerSpot.Name = "colBoilerSpot";
            this.colBoilerSpot.OptionsColumn.AllowEdit = false;
            this.colBoilerSpot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBoilerSpot.DisplayFormat.FormatString = "0.00";
            this.colBoilerSpot.Visible = true;
            this.colBoilerSpot.Width = 70;
            // 
            // colReady90
            // 
            this.colReady90.Caption = "Klar";
            this.colReady90.FieldName = "IsReady_90";
            this.colReady90.Name = "colReady90";
            this.colReady90.OptionsColumn.AllowEdit = false;
            this.colReady90.Visible = true;
            this.colReady90.Width = 70;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Elkedel 90";
            this.gridBand5.Columns.Add(this.colMarginal90);
            this.gridBand5.Columns.Add(this.colMinPrice90);
            this.gridBand5.Columns.Add(this.colTotalCost90);
            this.gridBand5.Columns.Add(this.colBidDown90);
            this.gridBand5.Columns.Add(this.colBidUp90);
            this.gridBand5.Columns.Add(this.colBidUpDown90);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 420;
            // 
            // colMarginal90
            // 
            this.colMarginal90.Caption = "Marginalpris";
            this.colMarginal90.FieldName = "MarginalPrice_90";
            this.colMarginal90.Name = "colMarginal90";
            this.colMarginal90.OptionsColumn.AllowEdit = false;
            this.colMarginal90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginal90.DisplayFormat.FormatString = "0.00";
            this.colMarginal90.Visible = true;
            this.colMarginal90.Width = 70;
            // 
            // colMinPrice90
            // 
            this.colMinPrice90.Caption = "Minimumspris";
            this.colMinPrice90.FieldName = "MinPrice_90";
            this.colMinPrice90.Name = "colMinPrice90";
            this.colMinPrice90.OptionsColumn.AllowEdit = false;
            this.colMinPrice90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinPrice90.DisplayFormat.FormatString = "0.00";
            this.colMinPrice90.Visible = true;
            this.colMinPrice90.Width = 70;
            // 
            // colTotalCost90
            // 
            this.colTotalCost90.Caption = "Omkostning";
            this.colTotalCost90.FieldName = "TotalCost_90";
            this.colTotalCost90.Name = "colTotalCost90";
            this.colTotalCost90.OptionsColumn.AllowEdit = false;
            this.colTotalCost90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost90.DisplayFormat.FormatString = "0.00";
            this.colTotalCost90.Visible = true;
            this.colTotalCost90.Width = 70;
            // 
            // colBidDown90
            // 
            this.colBidDown90.Caption = "Ned";
            this.colBidDown90.FieldName = "BidPriceDown_90";
            this.colBidDown90.Name = "colBidDown90";
            this.colBidDown90.OptionsColumn.AllowEdit = false;
            this.colBidDown90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBidDown90.DisplayFormat.FormatString = "0.00";
            this.colBidDown90.Visible = true;
            this.colBidDown90.Width = 70;
            // 
            // colBidUp90
            // 
            this.colBidUp90.Caption = "Op";
            this.colBidUp90.FieldName = "BidPriceUp_90";
            this.colBidUp90.Name = "colBidUp90";
            this.colBidUp90.OptionsColumn.AllowEdit = false;
            this.colBidUp90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBidUp90.DisplayFormat.FormatString = "0.00";
            this.colBidUp90.Visible = true;
            this.colBidUp90.Width = 70;
            // 
            // colBidUpDown90
            // 
            this.colBidUpDown90.Caption = "Op/ned";
            this.colBidUpDown90.FieldName = "BidPriceUpDown_90";
            this.colBidUpDown90.Name = "colBidUpDown90";
            this.colBidUpDown90.OptionsColumn.AllowEdit = false;
            this.colBidUpDown90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBidUpDown90.DisplayFormat.FormatString = "0.00";
            this.colBidUpDown90.Visible = true;
            this.colBidUpDown90.Width = 70;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(500, 280);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2});
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9});
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBidHour,
            this.colUnitDown,
            this.colDownMW,
            this.colDownMinPrice,
            this.colStatus,
            this.colUnitUp,
            this.colUpMW,
            this.colUpMinPrice,
            this.colStatus2,
            this.colBidMW,
            this.colBidPrice,
            this.colCreateBid});
            this.bandedGridView2.GridControl = this.gridControl1;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Time";
            this.gridBand6.Columns.Add(this.colBidHour);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 70;
            // 
            // colBidHour
            // 
            this.colBidHour.Caption = "Time";
            this.colBidHour.FieldName = "HourLocal";
            this.colBidHour.Name = "colBidHour";
            this.colBidHour.OptionsColumn.AllowEdit = false;
            this.colBidHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBidHour.DisplayFormat.FormatString = "HH:mm";
            this.colBidHour.Visible = true;
            this.colBidHour.Width = 70;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Ned";
            this.gridBand7.Columns.Add(this.colUnitDown);
            this.gridBand7.Columns.Add(this.colDownMW);
            this.gridBand7.Columns.Add(this.colDownMinPrice);
            this.gridBand7.Columns.Add(this.colStatus);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 280;
            // 
            // colUnitDown
            // 
            this.colUnitDown.Caption = "Enhed";
            this.colUnitDown.FieldName = "UnitDownName";
            this.colUnitDown.Name = "colUnitDown";
            this.colUnitDown.OptionsColumn.AllowEdit = false;
            this.colUnitDown.Visible = true;
            this.colUnitDown.Width = 70;
            // 
            // colDownMW
            // 
            this.colDownMW.Caption = "MW";
            this.colDownMW.FieldName = "DownMW";
            this.colDownMW.Name = "colDownMW";
            this.colDownMW.OptionsColumn.AllowEdit = false;
            this.colDownMW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDownMW.DisplayFormat.FormatString = "0.00";
            this.colDownMW.Visible = true;
            this.colDownMW.Width = 70;
            // 
            // colDownMinPrice
            // 
            this.colDownMinPrice.Caption = "Min. pris";
            this.colDownMinPrice.FieldName = "DownMinPrice";
            this.colDownMinPrice.Name = "colDownMinPrice";
            this.colDownMinPrice.OptionsColumn.AllowEdit = false;
            this.colDownMinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDownMinPrice.DisplayFormat.FormatString = "0.00";
            this.colDownMinPrice.Visible = true;
            this.colDownMinPrice.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.Width = 70;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Op";
            this.gridBand8.Columns.Add(this.colUnitUp);
            this.gridBand8.Columns.Add(this.colUpMW);
            this.gridBand8.Columns.Add(this.colUpMinPrice);
            this.gridBand8.Columns.Add(this.colStatus2);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 280;
            // 
            // colUnitUp
            // 
            this.colUnitUp.Caption = "Enhed";
            this.colUnitUp.FieldName = "UnitUpName";
            this.colUnitUp.Name = "colUnitUp";
            this.colUnitUp.OptionsColumn.AllowEdit = false;
            this.colUnitUp.Visible = true;
            this.colUnitUp.Width = 70;
            // 
            // colUpMW
            // 
            this.colUpMW.Caption = "MW";
            this.colUpMW.FieldName = "UpMW";
            this.colUpMW.Name = "colUpMW";
            this.colUpMW.OptionsColumn.AllowEdit = false;
            this.colUpMW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUpMW.DisplayFormat.FormatString = "0.00";
            this.colUpMW.Visible = true;
            this.colUpMW.Width = 70;
            // 
            // colUpMinPrice
            // 
            this.colUpMinPrice.Caption = "Min. pris";
            this.colUpMinPrice.FieldName = "UpMinPrice";
            this.colUpMinPrice.Name = "colUpMinPrice";
            this.colUpMinPrice.OptionsColumn.AllowEdit = false;
            this.colUpMinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUpMinPrice.DisplayFormat.FormatString = "0.00";
            this.colUpMinPrice.Visible = true;
            this.colUpMinPrice.Width = 70;
            // 
            // colStatus2
            // 
            this.colStatus2.Caption = "Status";
            this.colStatus2.FieldName = "Status";
            this.colStatus2.Name = "colStatus2";
            this.colStatus2.OptionsColumn.AllowEdit = false;
            this.colStatus2.Visible = true;
            this.colStatus2.Width = 70;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "Bud";
            this.gridBand9.Columns.Add(this.colBidMW);
            this.gridBand9.Columns.Add(this.colBidPrice);
            this.gridBand9.Columns.Add(this.colCreateBid);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 210;
            // 
            // colBidMW
            // 
            this.colBidMW.Caption = "MW";
            this.colBidMW.FieldName = "BidMW";
            this.colBidMW.Name = "colBidMW";
            this.colBidMW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBidMW.DisplayFormat.FormatString = "0.00";
            this.colBidMW.Visible = true;
            this.colBidMW.Width = 70;
            // 
            // colBidPrice
            // 
            this.colBidPrice.Caption = "Pris";
            this.colBidPrice.FieldName = "BidPrice";
            this.colBidPrice.Name = "colBidPrice";
            this.colBidPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBidPrice.DisplayFormat.FormatString = "0.00";
            this.colBidPrice.Visible = true;
            this.colBidPrice.Width = 70;
            // 
            // colCreateBid
            // 
            this.colCreateBid.Caption = "Opret";
            this.colCreateBid.FieldName = "CreateBid";
            this.colCreateBid.Name = "colCreateBid";
            this.colCreateBid.Visible = true;
            this.colCreateBid.Width = 70;
            this.bandedGridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView2_CustomDrawCell);
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(500, 280);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD2Hour,
            this.colD2Unit,
            this.colD2MW,
            this.colD2Price,
            this.colD2Create,
            this.colD2Status});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colD2Hour
            // 
            this.colD2Hour.Caption = "Time";
            this.colD2Hour.FieldName = "HourLocal";
            this.colD2Hour.Name = "colD2Hour";
            this.colD2Hour.OptionsColumn.AllowEdit = false;
            this.colD2Hour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colD2Hour.DisplayFormat.FormatString = "HH:mm";
            this.colD2Hour.Visible = true;
            this.colD2Hour.VisibleIndex = 0;
            // 
            // colD2Unit
            // 
            this.colD2Unit.Caption = "Enhed";
            this.colD2Unit.FieldName = "UnitUpName";
            this.colD2Unit.Name = "colD2Unit";
            this.colD2Unit.OptionsColumn.AllowEdit = false;
            this.colD2Unit.Visible = true;
            this.colD2Unit.VisibleIndex = 1;
            // 
            // colD2MW
            // 
            this.colD2MW.Caption = "MW";
            this.colD2MW.FieldName = "BidMW";
            this.colD2MW.Name = "colD2MW";
            this.colD2MW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD2MW.DisplayFormat.FormatString = "0.00";
            this.colD2MW.Visible = true;
            this.colD2MW.VisibleIndex = 2;
            // 
            // colD2Price
            // 
            this.colD2Price.Caption = "Pris";
            this.colD2Price.FieldName = "BidPrice";
            this.colD2Price.Name = "colD2Price";
            this.colD2Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD2Price.DisplayFormat.FormatString = "0.00";
            this.colD2Price.Visible = true;
            this.colD2Price.VisibleIndex = 3;
            // 
            // colD2Create
            // 
            this.colD2Create.Caption = "Opret";
            this.colD2Create.FieldName = "CreateBid";
            this.colD2Create.Name = "colD2Create";
            this.colD2Create.Visible = true;
            this.colD2Create.VisibleIndex = 4;
            // 
            // colD2Status
            // 
            this.colD2Status.Caption = "Status";
            this.colD2Status.FieldName = "Status";
            this.colD2Status.Name = "colD2Status";
            this.colD2Status.OptionsColumn.AllowEdit = false;
            this.colD2Status.Visible = true;
            this.colD2Status.VisibleIndex = 5;
            // 
            // groupGem
            // 
            this.groupGem.Controls.Add(this.progressBarControl1);
            this.groupGem.Controls.Add(this.labelStatus);
            this.groupGem.Location = new System.Drawing.Point(300, 250);
            this.groupGem.Name = "groupGem";
            this.groupGem.Size = new System.Drawing.Size(400, 90);
            this.groupGem.TabIndex = 1;
            this.groupGem.Text = "Gemmer";
            this.groupGem.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(10, 30);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(380, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(10, 55);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(380, 20);
            this.progressBarControl1.TabIndex = 1;
            this.dateEditFNRD1.EditValueChanged += new System.EventHandler(this.recalc_EditValueChanged);
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.recalc_EditValueChanged);
            this.checkIncludeProspects.CheckedChanged += new System.EventHandler(this.recalc_EditValueChanged);
            // 
            // FNRBidWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupGem);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FNRBidWizard";
            this.Size = new System.Drawing.Size(1000, 650);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFNRD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFNRD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeProspects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_0_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_3_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice_6_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.groupGem.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditFNRD1;
        private DevExpress.XtraEditors.DateEdit dateEditFNRD2;
        private DevExpress.XtraEditors.CheckEdit checkIncludeProspects;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinPrice_0_3;
        private DevExpress.XtraEditors.SpinEdit spinPrice_3_6;
        private DevExpress.XtraEditors.SpinEdit spinPrice_6_8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnGetPBASBids;
        private DevExpress.XtraEditors.SimpleButton btnPBASReload;
        private DevExpress.XtraEditors.SimpleButton btnSaveFNRD1;
        private DevExpress.XtraEditors.SimpleButton btnCreateNewFNRD2Plan;
        private DevExpress.XtraEditors.SimpleButton btnShowFNRD2Plan;
        private DevExpress.XtraEditors.SimpleButton btnSaveFNRD2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl groupGem;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEngHour;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEngSpot;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12002;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12026;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12057;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12103;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12104;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12063;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12065;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12090;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12111;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBoilerHour;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBoilerSpot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReady90;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarginal90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMinPrice90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalCost90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidDown90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidUp90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidUpDown90;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidHour;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitDown;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDownMW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDownMinPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpMW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpMinPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidMW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBidPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateBid;
        private DevExpress.XtraGrid.Columns.GridColumn colD2Hour;
        private DevExpress.XtraGrid.Columns.GridColumn colD2Unit;
        private DevExpress.XtraGrid.Columns.GridColumn colD2MW;
        private DevExpress.XtraGrid.Columns.GridColumn colD2Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD2Create;
        private DevExpress.XtraGrid.Columns.GridColumn colD2Status;
    }
}
