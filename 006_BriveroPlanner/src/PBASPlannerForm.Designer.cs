namespace Brivero.Planner
{
    partial class PBASPlannerForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the main window: the menu, tool and status bars with their items and editors,
        /// the alert controls, the plant navigator dock panel, the tabbed document view, the wait
        /// form and the timers. The form's own layout is left suspended; the constructor resumes
        /// it once the documents and captions are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.SkinController = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btnFiles = new DevExpress.XtraBars.BarSubItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarSubItem();
            this.statusDeadline = new DevExpress.XtraBars.BarStaticItem();
            this.statusUser = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.BarStaticItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarSubItem();
            this.btnMarginalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnMasterData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOptimizeSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenPlant2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barUpdatePlan = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateOnline = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdatePrices = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateData = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.barNumberOfDays = new DevExpress.XtraBars.BarEditItem();
            this.btnPBASLink = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnlineData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.editPlantSelector = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroupPlanning = new DevExpress.XtraBars.BarButtonItem();
            this.btnSolarDash = new DevExpress.XtraBars.BarButtonItem();
            this.btnSinke = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefrsh = new DevExpress.XtraBars.BarButtonItem();
            this.btnALVAVELGas = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlvavel = new DevExpress.XtraBars.BarSubItem();
            this.btnALVAVELKip = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.btnReloadPrices = new DevExpress.XtraBars.BarButtonItem();
            this.btnBidPattern = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlvavelGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshOnline = new DevExpress.XtraBars.BarButtonItem();
            this.btnReloadPlant = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barErrorText = new DevExpress.XtraBars.BarStaticItem();
            this.btnAlvavelFNR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateAlvavelAvailability = new DevExpress.XtraBars.BarButtonItem();
            this.btnExtra = new DevExpress.XtraBars.BarSubItem();
            this.btnDataBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.btnGasNomination = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntradaySettings = new DevExpress.XtraBars.BarEditItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.statusLatestSpot = new DevExpress.XtraBars.BarStaticItem();
            this.btnDoGrp3PlanningALVAVEL = new DevExpress.XtraBars.BarButtonItem();
            this.barReports = new DevExpress.XtraBars.BarSubItem();
            this.btnReports = new DevExpress.XtraBars.BarButtonItem();
            this.btnHowTo = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntradayReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBalanceMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomatizationSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnALVAVELPortfolioGasNomination = new DevExpress.XtraBars.BarButtonItem();
            this.btnALVAVELGasNominationSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRRWizard = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.comboOpenPlant = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.radioDays = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.radioDays2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.plantEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.editPlantSelectorCombo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.alertControl2 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPlantNavigator = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager3 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            this.overallTimer = new System.Windows.Forms.Timer(this.components);
            this.deadlineTimer = new System.Windows.Forms.Timer(this.components);
            this.applicationUpdatesTimer = new System.Windows.Forms.Timer(this.components);
            this.onlineDataCacheTimer = new System.Windows.Forms.Timer(this.components);
            this.priceDataCacheTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOpenPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDays2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPlantSelectorCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPlantNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            // The form's layout stays suspended until the constructor's ResumeLayout.
            this.SuspendLayout();
            // 
            // SkinController
            // 
            this.SkinController.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // imageCollection32
            // 
            // ShowAlert2 shows Images[0] in its desktop alerts.
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.Images.Add(System.Drawing.SystemIcons.Information.ToBitmap());
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFiles,
            this.btnExit,
            this.btnHelp,
            this.statusDeadline,
            this.statusUser,
            this.statusBar,
            this.btnAbout,
            this.btnSettings,
            this.btnMarginalPrice,
            this.btnMasterData,
            this.barButtonItem5,
            this.btnOptimizeSettings,
            this.btnOpenPlant2,
            this.barEditItem1,
            this.barStaticItem2,
            this.barUpdatePlan,
            this.barUpdateOnline,
            this.barUpdatePrices,
            this.btnUpdateData,
            this.barDateEdit,
            this.barNumberOfDays,
            this.btnPBASLink,
            this.barEditItem6,
            this.btnSave,
            this.btnOnlineData,
            this.barButtonItem8,
            this.editPlantSelector,
            this.barButtonItem9,
            this.btnGroupPlanning,
            this.btnSolarDash,
            this.btnSinke,
            this.barButtonItem10,
            this.btnRefrsh,
            this.btnALVAVELGas,
            this.btnAlvavel,
            this.btnALVAVELKip,
            this.barButtonItem12,
            this.btnReloadPrices,
            this.btnBidPattern,
            this.btnAlvavelGroup,
            this.btnRefreshOnline,
            this.btnReloadPlant,
            this.barButtonItem14,
            this.barErrorText,
            this.btnAlvavelFNR,
            this.barButtonItem15,
            this.btnUpdateAlvavelAvailability,
            this.btnExtra,
            this.btnDataBrowser,
            this.btnGasNomination,
            this.btnIntradaySettings,
            this.barBtnHelp,
            this.statusLatestSpot,
            this.btnDoGrp3PlanningALVAVEL,
            this.barReports,
            this.btnReports,
            this.btnHowTo,
            this.barBtnContact,
            this.btnIntradayReport,
            this.barButtonItem1,
            this.btnBalanceMonitor,
            this.btnAutomatizationSettings,
            this.btnALVAVELPortfolioGasNomination,
            this.btnALVAVELGasNominationSettings,
            this.btnFRRWizard});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 65;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboOpenPlant,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.radioDays,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.dateEdit,
            this.radioDays2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.plantEdit,
            this.repositoryItemComboBox1,
            this.editPlantSelectorCombo,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemTextEdit8});
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.ToolTipController = this.toolTipController1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editPlantSelector),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDateEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNumberOfDays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefrsh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshOnline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReloadPrices),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntradaySettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGroupPlanning, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSolarDash),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBalanceMonitor)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlvavel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExtra),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusDeadline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLatestSpot, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrorText, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // btnFiles
            // 
            this.btnFiles.Caption = "&Filer";
            this.btnFiles.Id = 0;
            this.btnFiles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefrsh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReloadPlant),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPBASLink, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnlineData),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
            this.btnFiles.Name = "btnFiles";
            // 
            // btnExit
            // 
            this.btnExit.Caption = "&Afslut";
            this.btnExit.Id = 1;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "&Hjælp";
            this.btnHelp.Id = 2;
            this.btnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHowTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbout, true)});
            this.btnHelp.Name = "btnHelp";
            // 
            // statusDeadline
            // 
            this.statusDeadline.Caption = "Næste deadline";
            this.statusDeadline.Id = 3;
            this.statusDeadline.Name = "statusDeadline";
            this.statusDeadline.SuperTip = superToolTip1;
            // 
            // statusUser
            // 
            this.statusUser.Caption = "Logget ind som";
            this.statusUser.Id = 4;
            this.statusUser.Name = "statusUser";
            // 
            // statusBar
            // 
            this.statusBar.Caption = "OK";
            this.statusBar.Id = 5;
            this.statusBar.Name = "statusBar";
            this.statusBar.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "&Om";
            this.btnAbout.Id = 6;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "&Indstillinger";
            this.btnSettings.Id = 7;
            this.btnSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMasterData),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMarginalPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOptimizeSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBidPattern)});
            this.btnSettings.Name = "btnSettings";
            // 
            // btnMarginalPrice
            // 
            this.btnMarginalPrice.Caption = "Marginalprisberegning";
            this.btnMarginalPrice.Id = 8;
            this.btnMarginalPrice.Name = "btnMarginalPrice";
            this.btnMarginalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnMasterData
            // 
            this.btnMasterData.Caption = "Stamdata";
            this.btnMasterData.Id = 9;
            this.btnMasterData.Name = "btnMasterData";
            this.btnMasterData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 10;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // btnOptimizeSettings
            // 
            this.btnOptimizeSettings.Caption = "Optimeringsindstillinger";
            this.btnOptimizeSettings.Id = 11;
            this.btnOptimizeSettings.Name = "btnOptimizeSettings";
            this.btnOptimizeSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // btnOpenPlant2
            // 
            this.btnOpenPlant2.Caption = "Åbn anlæg";
            this.btnOpenPlant2.Edit = this.comboOpenPlant;
            this.btnOpenPlant2.EditWidth = 150;
            this.btnOpenPlant2.Id = 12;
            this.btnOpenPlant2.Name = "btnOpenPlant2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem1.EditWidth = 100;
            this.barEditItem1.Id = 13;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "";
            this.barStaticItem2.Id = 14;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barUpdatePlan
            // 
            this.barUpdatePlan.Caption = "Opdatér planer";
            this.barUpdatePlan.Id = 15;
            this.barUpdatePlan.Name = "barUpdatePlan";
            this.barUpdatePlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdatePlan_ItemClick);
            // 
            // barUpdateOnline
            // 
            this.barUpdateOnline.Caption = "Opdatér onlinedata";
            this.barUpdateOnline.Id = 16;
            this.barUpdateOnline.Name = "barUpdateOnline";
            this.barUpdateOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdateOnline_ItemClick);
            // 
            // barUpdatePrices
            // 
            this.barUpdatePrices.Caption = "Opdatér priser";
            this.barUpdatePrices.Id = 17;
            this.barUpdatePrices.Name = "barUpdatePrices";
            this.barUpdatePrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdatePrices_ItemClick);
            // 
            // btnUpdateData
            // 
            this.btnUpdateData.Caption = "Opdatér data";
            this.btnUpdateData.Id = 18;
            this.btnUpdateData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdatePlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdateOnline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdatePrices)});
            this.btnUpdateData.Name = "btnUpdateData";
            // 
            // barDateEdit
            // 
            this.barDateEdit.Caption = "Dato";
            this.barDateEdit.Edit = this.dateEdit;
            this.barDateEdit.EditWidth = 130;
            this.barDateEdit.Id = 19;
            this.barDateEdit.Name = "barDateEdit";
            // 
            // barNumberOfDays
            // 
            this.barNumberOfDays.Caption = "Antal dage";
            this.barNumberOfDays.Edit = this.radioDays2;
            this.barNumberOfDays.EditWidth = 230;
            this.barNumberOfDays.Id = 20;
            this.barNumberOfDays.Name = "barNumberOfDays";
            // 
            // btnPBASLink
            // 
            this.btnPBASLink.Caption = "Åbn plan i PBAS";
            this.btnPBASLink.Id = 21;
            this.btnPBASLink.Name = "btnPBASLink";
            this.btnPBASLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPBASLink_ItemClick);
            // 
            // barEditItem6
            // 
            this.barEditItem6.Caption = "barEditItem6";
            this.barEditItem6.Edit = this.repositoryItemTextEdit3;
            this.barEditItem6.EditWidth = 100;
            this.barEditItem6.Id = 22;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Gem plan";
            this.btnSave.Id = 23;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnOnlineData
            // 
            this.btnOnlineData.Caption = "Onlinedata";
            this.btnOnlineData.Id = 24;
            this.btnOnlineData.Name = "btnOnlineData";
            this.btnOnlineData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_1);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 25;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // editPlantSelector
            // 
            this.editPlantSelector.Caption = "Anlæg";
            this.editPlantSelector.Edit = this.editPlantSelectorCombo;
            this.editPlantSelector.EditWidth = 200;
            this.editPlantSelector.Id = 26;
            this.editPlantSelector.Name = "editPlantSelector";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Testbesked";
            this.barButtonItem9.Id = 27;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // btnGroupPlanning
            // 
            this.btnGroupPlanning.Caption = "Gruppeplanlægning";
            this.btnGroupPlanning.Id = 28;
            this.btnGroupPlanning.Name = "btnGroupPlanning";
            this.btnGroupPlanning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupPlanning_ItemClick);
            // 
            // btnSolarDash
            // 
            this.btnSolarDash.Caption = "Sol";
            this.btnSolarDash.Id = 29;
            this.btnSolarDash.Name = "btnSolarDash";
            this.btnSolarDash.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSolarDash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSolarDash_ItemClick);
            // 
            // btnSinke
            // 
            this.btnSinke.Caption = "Sinke";
            this.btnSinke.Id = 30;
            this.btnSinke.Name = "btnSinke";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 31;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // btnRefrsh
            // 
            this.btnRefrsh.Caption = "Opdatér";
            this.btnRefrsh.Id = 32;
            this.btnRefrsh.Name = "btnRefrsh";
            this.btnRefrsh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefrsh_ItemClick);
            // 
            // btnALVAVELGas
            // 
            this.btnALVAVELGas.Caption = "Gasestimat";
            this.btnALVAVELGas.Id = 33;
            this.btnALVAVELGas.Name = "btnALVAVELGas";
            this.btnALVAVELGas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnALVAVELGas_ItemClick);
            // 
            // btnAlvavel
            // 
            this.btnAlvavel.Caption = "ALVAVEL";
            this.btnAlvavel.Id = 34;
            this.btnAlvavel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnALVAVELGas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnALVAVELKip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateAlvavelAvailability),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlvavelFNR, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlvavelGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDoGrp3PlanningALVAVEL),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomatizationSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnALVAVELPortfolioGasNomination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnALVAVELGasNominationSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14, true)});
            this.btnAlvavel.Name = "btnAlvavel";
            this.btnAlvavel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnALVAVELKip
            // 
            this.btnALVAVELKip.Caption = "Kippriser";
            this.btnALVAVELKip.Id = 35;
            this.btnALVAVELKip.Name = "btnALVAVELKip";
            this.btnALVAVELKip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Rådighedsoversigt";
            this.barButtonItem12.Id = 36;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick_1);
            // 
            // btnReloadPrices
            // 
            this.btnReloadPrices.Caption = "Genindlæs priser";
            this.btnReloadPrices.Id = 37;
            this.btnReloadPrices.Name = "btnReloadPrices";
            this.btnReloadPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReloadPrices_ItemClick);
            // 
            // btnBidPattern
            // 
            this.btnBidPattern.Caption = "Prisskemaer";
            this.btnBidPattern.Id = 38;
            this.btnBidPattern.Name = "btnBidPattern";
            this.btnBidPattern.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBidPattern_ItemClick);
            // 
            // btnAlvavelGroup
            // 
            this.btnAlvavelGroup.Caption = "Gruppeplanlægning";
            this.btnAlvavelGroup.Id = 39;
            this.btnAlvavelGroup.Name = "btnAlvavelGroup";
            this.btnAlvavelGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlvavelGRoupPlanning_ItemClick);
            // 
            // btnRefreshOnline
            // 
            this.btnRefreshOnline.Caption = "Opdatér onlinedata";
            this.btnRefreshOnline.Id = 40;
            this.btnRefreshOnline.Name = "btnRefreshOnline";
            this.btnRefreshOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshOnline_ItemClick);
            // 
            // btnReloadPlant
            // 
            this.btnReloadPlant.Caption = "Genindlæs anlæg";
            this.btnReloadPlant.Id = 41;
            this.btnReloadPlant.Name = "btnReloadPlant";
            this.btnReloadPlant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReloadPlant_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Tving ALVAVEL";
            this.barButtonItem14.Id = 42;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barErrorText
            // 
            this.barErrorText.Caption = "";
            this.barErrorText.Id = 43;
            this.barErrorText.Name = "barErrorText";
            this.barErrorText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barErrorText.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.barErrorText.Appearance.Options.UseForeColor = true;
            // 
            // btnAlvavelFNR
            // 
            this.btnAlvavelFNR.Caption = "FNR budguide";
            this.btnAlvavelFNR.Id = 44;
            this.btnAlvavelFNR.Name = "btnAlvavelFNR";
            this.btnAlvavelFNR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlvavelFNR_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Redigér rådighed";
            this.barButtonItem15.Id = 45;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // btnUpdateAlvavelAvailability
            // 
            this.btnUpdateAlvavelAvailability.Caption = "Opdatér rådighed";
            this.btnUpdateAlvavelAvailability.Id = 46;
            this.btnUpdateAlvavelAvailability.Name = "btnUpdateAlvavelAvailability";
            this.btnUpdateAlvavelAvailability.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateAlvavelAvailability.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateAlvavelAvailability_ItemClick);
            // 
            // btnExtra
            // 
            this.btnExtra.Caption = "Ekstra";
            this.btnExtra.Id = 47;
            this.btnExtra.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDataBrowser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGasNomination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRRWizard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSinke, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.btnExtra.Name = "btnExtra";
            // 
            // btnDataBrowser
            // 
            this.btnDataBrowser.Caption = "Databrowser";
            this.btnDataBrowser.Id = 48;
            this.btnDataBrowser.Name = "btnDataBrowser";
            this.btnDataBrowser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDataBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDataBrowser_ItemClick);
            // 
            // btnGasNomination
            // 
            this.btnGasNomination.Caption = "Gasestimat";
            this.btnGasNomination.Id = 49;
            this.btnGasNomination.Name = "btnGasNomination";
            this.btnGasNomination.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGasNomination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSKVGas_ItemClick);
            // 
            // btnIntradaySettings
            // 
            this.btnIntradaySettings.Caption = "Intradagspriser";
            this.btnIntradaySettings.Edit = this.repositoryItemPopupContainerEdit2;
            this.btnIntradaySettings.EditWidth = 130;
            this.btnIntradaySettings.Id = 50;
            this.btnIntradaySettings.Name = "btnIntradaySettings";
            this.btnIntradaySettings.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.barEditItem2_ShowingEditor);
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "&Hjælp";
            this.barBtnHelp.Id = 51;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHelp_ItemClick);
            // 
            // statusLatestSpot
            // 
            this.statusLatestSpot.Caption = "Seneste spotprognose";
            this.statusLatestSpot.Id = 52;
            this.statusLatestSpot.Name = "statusLatestSpot";
            this.statusLatestSpot.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            // 
            // btnDoGrp3PlanningALVAVEL
            // 
            this.btnDoGrp3PlanningALVAVEL.Caption = "Gruppe 3 planlægning";
            this.btnDoGrp3PlanningALVAVEL.Id = 53;
            this.btnDoGrp3PlanningALVAVEL.Name = "btnDoGrp3PlanningALVAVEL";
            this.btnDoGrp3PlanningALVAVEL.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReports
            // 
            this.barReports.Caption = "Rapporter";
            this.barReports.Id = 54;
            this.barReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntradayReport)});
            this.barReports.Name = "barReports";
            this.barReports.Enabled = false;
            // 
            // btnReports
            // 
            this.btnReports.Caption = "Produktionsrapporter";
            this.btnReports.Id = 55;
            this.btnReports.Name = "btnReports";
            this.btnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReports_ItemClick_1);
            // 
            // btnHowTo
            // 
            this.btnHowTo.Caption = "&Sådan planlægges";
            this.btnHowTo.Id = 56;
            this.btnHowTo.Name = "btnHowTo";
            this.btnHowTo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnHowTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHowTo_ItemClick);
            // 
            // barBtnContact
            // 
            this.barBtnContact.Caption = "&Kontakt os";
            this.barBtnContact.Id = 57;
            this.barBtnContact.Name = "barBtnContact";
            this.barBtnContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnContact_ItemClick_1);
            // 
            // btnIntradayReport
            // 
            this.btnIntradayReport.Caption = "Intradagsrapport";
            this.btnIntradayReport.Id = 58;
            this.btnIntradayReport.Name = "btnIntradayReport";
            this.btnIntradayReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnIntradayReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIntradayReport_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 59;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnBalanceMonitor
            // 
            this.btnBalanceMonitor.Caption = "Balancemonitor";
            this.btnBalanceMonitor.Id = 60;
            this.btnBalanceMonitor.Name = "btnBalanceMonitor";
            this.btnBalanceMonitor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnBalanceMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBalanceMonitor_ItemClick);
            // 
            // btnAutomatizationSettings
            // 
            this.btnAutomatizationSettings.Caption = "Automatiseringsindstillinger";
            this.btnAutomatizationSettings.Id = 61;
            this.btnAutomatizationSettings.Name = "btnAutomatizationSettings";
            this.btnAutomatizationSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutomatizationSettings_ItemClick);
            // 
            // btnALVAVELPortfolioGasNomination
            // 
            this.btnALVAVELPortfolioGasNomination.Caption = "Portefølje gasnominering";
            this.btnALVAVELPortfolioGasNomination.Id = 62;
            this.btnALVAVELPortfolioGasNomination.Name = "btnALVAVELPortfolioGasNomination";
            this.btnALVAVELPortfolioGasNomination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnALVAVELPortfolioGasNomination_ItemClick);
            // 
            // btnALVAVELGasNominationSettings
            // 
            this.btnALVAVELGasNominationSettings.Caption = "Gasnomineringsindstillinger";
            this.btnALVAVELGasNominationSettings.Id = 63;
            this.btnALVAVELGasNominationSettings.Name = "btnALVAVELGasNominationSettings";
            this.btnALVAVELGasNominationSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnALVAVELGasNominationSettings_ItemClick);
            // 
            // btnFRRWizard
            // 
            this.btnFRRWizard.Caption = "FRR indmelding";
            this.btnFRRWizard.Id = 64;
            this.btnFRRWizard.Name = "btnFRRWizard";
            this.btnFRRWizard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFRRWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRRAvailability_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 49);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 776);
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 49);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 727);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1280, 49);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 727);
            // 
            // comboOpenPlant
            // 
            this.comboOpenPlant.AutoHeight = false;
            this.comboOpenPlant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOpenPlant.NullText = "";
            this.comboOpenPlant.Name = "comboOpenPlant";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // radioDays
            // 
            this.radioDays.AutoHeight = false;
            this.radioDays.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.radioDays.Name = "radioDays";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // dateEdit
            // 
            this.dateEdit.AutoHeight = false;
            // Buttons[0] steps one day back and Buttons[1] one day forward (dateEdit_ButtonClick); the
            // third button opens the calendar.
            this.dateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Name = "dateEdit";
            // 
            // radioDays2
            // 
            this.radioDays2.Columns = 7;
            this.radioDays2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "7")});
            this.radioDays2.Name = "radioDays2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // plantEdit
            // 
            this.plantEdit.AutoHeight = false;
            this.plantEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.plantEdit.NullText = "";
            this.plantEdit.Name = "plantEdit";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // editPlantSelectorCombo
            // 
            this.editPlantSelectorCombo.AutoHeight = false;
            this.editPlantSelectorCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editPlantSelectorCombo.NullText = "";
            this.editPlantSelectorCombo.View = this.repositoryItemGridLookUpEdit1View;
            this.editPlantSelectorCombo.Name = "editPlantSelectorCombo";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit2.ShowPopupCloseButton = false;
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPlantNavigator});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPlantNavigator
            // 
            // Hidden until a plant list is shown (PBASPlannerForm_Shown).
            this.dockPlantNavigator.Controls.Add(this.dockPanel1_Container);
            this.dockPlantNavigator.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPlantNavigator.ID = new System.Guid("0e3b6a41-7d2c-4f4e-9a52-3c1f5d8b2a10");
            this.dockPlantNavigator.Location = new System.Drawing.Point(0, 49);
            this.dockPlantNavigator.Name = "dockPlantNavigator";
            this.dockPlantNavigator.Options.ShowCloseButton = false;
            this.dockPlantNavigator.OriginalSize = new System.Drawing.Size(260, 200);
            this.dockPlantNavigator.Size = new System.Drawing.Size(260, 727);
            this.dockPlantNavigator.Text = "Vælg anlæg";
            this.dockPlantNavigator.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(2, 22);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(256, 703);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // popupContainerControl1
            // 
            // Holds the intraday settings (intradayConfig2, added by the constructor); it is the
            // popup of the intraday settings editor (btnIntradaySettings).
            this.popupContainerControl1.Location = new System.Drawing.Point(420, 200);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(420, 320);
            this.popupContainerControl1.TabIndex = 5;
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Controls.Add(this.simpleButton1);
            this.popupControlContainer1.Location = new System.Drawing.Point(420, 540);
            this.popupControlContainer1.Manager = this.barManager1;
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(250, 40);
            this.popupControlContainer1.TabIndex = 6;
            this.popupControlContainer1.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(1, 1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(248, 38);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "OK";
            // 
            // overallTimer
            // 
            // Started by PBASPlannerForm_Shown.
            this.overallTimer.Interval = 1000;
            this.overallTimer.Tick += new System.EventHandler(this.overallTimer_Tick);
            // 
            // deadlineTimer
            // 
            // Ticks every second, so the caption counts down and blinks in the last ten minutes.
            this.deadlineTimer.Enabled = true;
            this.deadlineTimer.Interval = 1000;
            this.deadlineTimer.Tick += new System.EventHandler(this.deadlineTimer_Tick);
            // 
            // applicationUpdatesTimer
            // 
            this.applicationUpdatesTimer.Enabled = true;
            this.applicationUpdatesTimer.Interval = 600000;
            this.applicationUpdatesTimer.Tick += new System.EventHandler(this.applicationUpdatesTimer_Tick);
            // 
            // onlineDataCacheTimer
            // 
            // The cache itself reloads at most every 240 seconds.
            this.onlineDataCacheTimer.Enabled = true;
            this.onlineDataCacheTimer.Interval = 60000;
            this.onlineDataCacheTimer.Tick += new System.EventHandler(this.onlineDataCacheTimer_Tick);
            // 
            // priceDataCacheTimer
            // 
            // The cache itself reloads at most every 180 seconds.
            this.priceDataCacheTimer.Enabled = true;
            this.priceDataCacheTimer.Interval = 60000;
            this.priceDataCacheTimer.Tick += new System.EventHandler(this.priceDataCacheTimer_Tick);
            // 
            // superToolTip1 (statusDeadline): Items[1] is filled with the deadlines by
            // UpdateDeadlineWarnings.
            // 
            toolTipTitleItem1.Text = "Deadlines";
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            // 
            // PBASPlannerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.dockPlantNavigator);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "PBASPlannerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIVERO Planner";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOpenPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDays2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPlantSelectorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPlantNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
        }

        #endregion
    }
}
