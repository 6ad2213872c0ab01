namespace Brivero.Planner.GUI.UserControls
{
    partial class MainControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControlCharts = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabTank = new DevExpress.XtraTab.XtraTabPage();
            this.tabPlan = new DevExpress.XtraTab.XtraTabPage();
            this.tab5Min = new DevExpress.XtraTab.XtraTabPage();
            this.tabPrices = new DevExpress.XtraTab.XtraTabPage();
            this.tabWeather = new DevExpress.XtraTab.XtraTabPage();
            this.tabHeat = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSpotAndBlock = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.tabAlternativeHeat = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageHeatProduction = new DevExpress.XtraTab.XtraTabPage();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPlanning = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCharts)).BeginInit();
            this.tabControlCharts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPlanning.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tabControlCharts);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1076, 88);
            this.splitContainerControl2.SplitterPosition = 338;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // tabControlCharts
            // 
            this.tabControlCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCharts.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlCharts.Images = this.imageCollection1;
            this.tabControlCharts.Location = new System.Drawing.Point(0, 0);
            this.tabControlCharts.Name = "tabControlCharts";
            this.tabControlCharts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControlCharts.SelectedTabPage = this.tabTank;
            this.tabControlCharts.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabControlCharts.Size = new System.Drawing.Size(734, 88);
            this.tabControlCharts.TabIndex = 3;
            this.tabControlCharts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTank,
            this.tabPlan,
            this.tab5Min,
            this.tabPrices,
            this.tabWeather,
            this.tabHeat});
            this.tabControlCharts.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlCharts_SelectedPageChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "weather_icon16.png");
            this.imageCollection1.Images.SetKeyName(1, "HowTo_Icon_BarChart.gif");
            this.imageCollection1.Images.SetKeyName(2, "chart_line.png");
            this.imageCollection1.Images.SetKeyName(3, "database.png");
            this.imageCollection1.Images.SetKeyName(4, "chart.gif");
            this.imageCollection1.Images.SetKeyName(5, "audio_wave_zoom.png");
            this.imageCollection1.Images.SetKeyName(6, "flame.png");
            // 
            // tabTank
            // 
            this.tabTank.ImageIndex = 3;
            this.tabTank.Name = "tabTank";
            this.tabTank.Padding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.tabTank.Size = new System.Drawing.Size(728, 57);
            this.tabTank.Text = "Akkumuleringstank";
            // 
            // tabPlan
            // 
            this.tabPlan.ImageIndex = 1;
            this.tabPlan.Name = "tabPlan";
            this.tabPlan.Padding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.tabPlan.Size = new System.Drawing.Size(728, 57);
            this.tabPlan.Text = "Produktionsplan (energi)";
            // 
            // tab5Min
            // 
            this.tab5Min.ImageIndex = 4;
            this.tab5Min.Name = "tab5Min";
            this.tab5Min.PageVisible = false;
            this.tab5Min.Size = new System.Drawing.Size(728, 57);
            this.tab5Min.Text = "Effektplan (5min)";
            // 
            // tabPrices
            // 
            this.tabPrices.ImageIndex = 2;
            this.tabPrices.Name = "tabPrices";
            this.tabPrices.Padding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.tabPrices.Size = new System.Drawing.Size(728, 57);
            this.tabPrices.Text = "Spotpriser && Prognose";
            // 
            // tabWeather
            // 
            this.tabWeather.ImageIndex = 0;
            this.tabWeather.Name = "tabWeather";
            this.tabWeather.Padding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.tabWeather.Size = new System.Drawing.Size(728, 57);
            this.tabWeather.Text = "Vejr og Vejrprognose";
            // 
            // tabHeat
            // 
            this.tabHeat.ImageIndex = 5;
            this.tabHeat.Name = "tabHeat";
            this.tabHeat.Size = new System.Drawing.Size(728, 57);
            this.tabHeat.Text = "Varmeprognose";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageSpotAndBlock;
            this.xtraTabControl1.Size = new System.Drawing.Size(1068, 462);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSpotAndBlock,
            this.xtraTabPage8,
            this.tabAlternativeHeat,
            this.xtraTabPageHeatProduction});
            // 
            // xtraTabPageSpotAndBlock
            // 
            this.xtraTabPageSpotAndBlock.Name = "xtraTabPageSpotAndBlock";
            this.xtraTabPageSpotAndBlock.Size = new System.Drawing.Size(1062, 434);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage8.Size = new System.Drawing.Size(1062, 436);
            this.xtraTabPage8.Text = "Tabeloversigt";
            // 
            // tabAlternativeHeat
            // 
            this.tabAlternativeHeat.Name = "tabAlternativeHeat";
            this.tabAlternativeHeat.Size = new System.Drawing.Size(1062, 436);
            this.tabAlternativeHeat.Text = "Øvrige varmekilder";
            // 
            // xtraTabPageHeatProduction
            // 
            this.xtraTabPageHeatProduction.Name = "xtraTabPageHeatProduction";
            this.xtraTabPageHeatProduction.Size = new System.Drawing.Size(1062, 436);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPlanning});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPlanning
            // 
            this.dockPlanning.Controls.Add(this.dockPanel3_Container);
            this.dockPlanning.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPlanning.FloatSize = new System.Drawing.Size(800, 600);
            this.dockPlanning.FloatVertical = true;
            this.dockPlanning.ID = new System.Guid("17379104-7d79-4d9b-b15f-202d6dbc43cb");
            this.dockPlanning.Location = new System.Drawing.Point(0, 88);
            this.dockPlanning.Name = "dockPlanning";
            this.dockPlanning.Options.ShowAutoHideButton = false;
            this.dockPlanning.Options.ShowCloseButton = false;
            this.dockPlanning.OriginalSize = new System.Drawing.Size(200, 491);
            this.dockPlanning.Size = new System.Drawing.Size(1076, 491);
            this.dockPlanning.Text = "Planlægning (Nyhed: Du kan 'trække' denne del af billedet til en anden skærm)";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.xtraTabControl1);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 25);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(1068, 462);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // MainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl2);
            this.Controls.Add(this.dockPlanning);
            this.Name = "MainControl";
            this.Size = new System.Drawing.Size(1076, 579);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCharts)).EndInit();
            this.tabControlCharts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPlanning.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSpotAndBlock;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHeatProduction;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabControl tabControlCharts;
        private DevExpress.XtraTab.XtraTabPage tabPlan;
        private DevExpress.XtraTab.XtraTabPage tabTank;
        private DevExpress.XtraTab.XtraTabPage tabPrices;
        private DevExpress.XtraTab.XtraTabPage tabWeather;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage tabAlternativeHeat;
        private DevExpress.XtraTab.XtraTabPage tabHeat;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabPage tab5Min;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPlanning;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
    }
}
