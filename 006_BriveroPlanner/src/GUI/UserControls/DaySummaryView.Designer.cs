namespace Brivero.Planner.GUI.UserControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    public class DaySummaryView : XtraUserControl
    {
        private DevExpress.XtraLayout.EmptySpaceItem lblTotalPowerCons;
        private DevExpress.XtraLayout.EmptySpaceItem lblTotalHeatCons;
        private EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BackgroundWorker _summaryWorker;
        private static Object _locker = null;
        private System.ComponentModel.IContainer components = null;

        public DaySummaryView()
        {
            _locker = new Object();

            this.InitializeComponent();

			this.Load += DaySummaryView_Load;

			LocalizeView();

			if (!this.DesignMode)
			{
				if (DataAndControllers.DataManager.Instance != null)
				{
					// Response to a successful load- or save operation
					EventPusher.RebindControls += Instance_RebindControls;
				}
			}
		}

		private void DaySummaryView_Load(object sender, EventArgs e)
		{
			if (!this.DesignMode)
			{
				if (DataAndControllers.DataManager.Instance != null)
				{
					// Response to a successful load- or save operation
					EventPusher.DayPlanUpdated += Instance_DayPlanUpdated;
				}
			}
		}

		private void Instance_RebindControls(object sender, DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs e)
		{
			Instance_DayPlanUpdated(null, e);
		}

		private void Instance_DayPlanUpdated(object sender, DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action(() => Instance_DayPlanUpdated(sender, e)));
					return;
				}

				if (e.Plant != null)
				{

					this.SetVisibilities(e);

					RunSummaryWorker(e);	
				}
			}
			catch (Exception)
			{
				string msg = Properties.Resources.IntradayConfig_MSG_CaptionError;
				System.Windows.Forms.MessageBox.Show(msg, msg, System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}
		
		private void RunSummaryWorker(DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs dayPlanLoadedEvent)
		{
			_summaryWorker = new BackgroundWorker();

			_summaryWorker.DoWork += (o, e) => {
				DataAndControllers.DataManager.Instance.IsBusy = true;
				try
				{
				List<DataAndControllers.Model.PowerPlantCtrl.DaySummary> DaySummaryList = null;
				bool successfull = false;
				int cnt = 0;

				while(!successfull)
                {
					try
					{
						DaySummaryList = dayPlanLoadedEvent.Plant.Controller.GetDaySummaryData();
						successfull = true;
					}
					catch (System.TimeoutException)
					{
						if ((cnt * 200) > 10000)
						{
							DaySummaryList = new List<DataAndControllers.Model.PowerPlantCtrl.DaySummary>();
							successfull = true;
						}

						System.Threading.Thread.Sleep(200);
						cnt++;
					}
					catch(Exception ex)
                    {
						DataAndControllers.DataManager.Instance.AddBriveroLog(ex, Planner.PBASServer.LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
						throw;
                    }
				}
				
				if (cnt > 0)
				{
					DataAndControllers.DataManager.Instance.AddBriveroLog(new Exception(string.Format("DaySummaryData fetched after {0} tries.", cnt)), Planner.PBASServer.LogMessageTypes.Warning, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
				}
				
				DataAndControllers.Model.PowerPlantCtrl.PlanSummary planSummary = dayPlanLoadedEvent.Plant.Controller.GetPlanSummaryData();
				var summaryContainer = new DataAndControllers.Model.DaySummaryModel.DaySummaryContainer(DaySummaryList, planSummary);
				e.Result = summaryContainer;
				}
				finally
				{
					DataAndControllers.DataManager.Instance.IsBusy = false;
				}

			};
			_summaryWorker.RunWorkerCompleted += (o, e) => {
				
				if (e.Error == null)
					SetUpView(dayPlanLoadedEvent, (DataAndControllers.Model.DaySummaryModel.DaySummaryContainer)e.Result);
				_summaryWorker.Dispose();

			};
			_summaryWorker.RunWorkerAsync();
		}

		public void SetVisibilities(DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs e)
        {
			if (e.Plant.HasCalculatedMargPrices)
			{
				this.lblAvgHeatPriceEngine.Visibility = LayoutVisibility.Always;
				this.esiHeatPriceFiller.Visibility = LayoutVisibility.Always;
				this.avgHeatPriceEngine.Visibility = LayoutVisibility.Always;
				this.unitAvgHeatPriceEngine.Visibility = LayoutVisibility.Always;
				this.lblEarningByEngine.Visibility = LayoutVisibility.Always;
				this.earningByEngine.Visibility = LayoutVisibility.Always;
				this.unitEarningByEngine.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.lblAvgHeatPriceEngine.Visibility = LayoutVisibility.Never;
				this.esiHeatPriceFiller.Visibility = LayoutVisibility.Never;
				this.avgHeatPriceEngine.Visibility = LayoutVisibility.Never;
				this.unitAvgHeatPriceEngine.Visibility = LayoutVisibility.Never;
				this.lblEarningByEngine.Visibility = LayoutVisibility.Never;
				this.earningByEngine.Visibility = LayoutVisibility.Never;
				this.unitEarningByEngine.Visibility = LayoutVisibility.Never;
			}

			if (e.Plant.Units.Any(x => x.ProducingConsuming == PBASTypes.ProducingConsuming.Consuming))
			{
				this.lblTotalPowerCons.Visibility = LayoutVisibility.Always;
				this.totalConsumption.Visibility = LayoutVisibility.Always;
				this.unitTotalConsumption.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.lblTotalPowerCons.Visibility = LayoutVisibility.Never;
				this.totalConsumption.Visibility = LayoutVisibility.Never;
				this.unitTotalConsumption.Visibility = LayoutVisibility.Never;
			}
		}

		private void SetUpView(DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs e, DataAndControllers.Model.DaySummaryModel.DaySummaryContainer summaryContainer)
		{
			this.daySummary.DayPlanUpdate(e, summaryContainer.DaySummaryList);
			DataAndControllers.Model.PowerPlantCtrl.PlanSummary plansummary = summaryContainer.PlanSummary;
			

			lock (_locker)
			{

				if (plansummary != null)
				{
					this.totalPower.Text = plansummary.Power.ToString("#,##0.0");
					this.totalConsumption.Text = plansummary.Consumption.ToString("#,##0.0");
					this.totalHeat.Text = plansummary.Heat.ToString("#,##0.0");
					this.totalHeatConsumption.Text = string.Format("{0:N1}", plansummary.Usage);
					this.earningByEngine.Text = plansummary.TotalEarning.ToString("#,##0");
					this.avgHeatPriceEngine.Text = plansummary.HeatPriceEngine.ToString("#,##0.0");
					this.unitEarningByEngine.Text = plansummary.MoneyUnit;
					this.unitAvgHeatPriceEngine.Text = string.Format("{0}", plansummary.GetMoneyMwhString());
				}
			}
				
		}

		private void LocalizeView()
		{
			this.groupTotalData.Text = Planner.Properties.Resources.DaySummaryView_TotalCaption;
			this.lblTotalPower.Text = Planner.Properties.Resources.DaySummaryView_Power;
			this.lblTotalPowerProd.Text = Planner.Properties.Resources.DaySummaryView_Prod;
			this.lblTotalPowerCons.Text = Planner.Properties.Resources.DaySummaryView_Cons;
			this.lblTotalHeat.Text = Planner.Properties.Resources.DaySummaryView_Heat;
			this.lblTotalHeatProd.Text = Planner.Properties.Resources.DaySummaryView_Prod;
			this.lblTotalHeatCons.Text = Planner.Properties.Resources.DaySummaryView_Offtake;
			this.lblAvgHeatPriceEngine.Text = Planner.Properties.Resources.DaySummaryView_HeatPrice;
			this.lblEarningByEngine.Text = Planner.Properties.Resources.DaySummaryView_EarningByEngine;
			this.lblEarningByEngine.OptionsToolTip.ToolTip = Planner.Properties.Resources.DaySummaryView_EarningByEngine_long;

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.groupTotalData = new DevExpress.XtraEditors.GroupControl();
			this.layoutTotalData = new DevExpress.XtraLayout.LayoutControl();
			this.layoutGroupTotalData = new DevExpress.XtraLayout.LayoutControlGroup();
			this.totalHeatConsumption = new DevExpress.XtraLayout.EmptySpaceItem();
			this.totalConsumption = new DevExpress.XtraLayout.EmptySpaceItem();
			this.earningByEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitEarningByEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalHeat = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalHeatProd = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalPowerProd = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalPower = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblAvgHeatPriceEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.totalHeat = new DevExpress.XtraLayout.EmptySpaceItem();
			this.totalPower = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblEarningByEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitTotalHeat = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitTotalPower = new DevExpress.XtraLayout.EmptySpaceItem();
			this.esiHeatPriceFiller = new DevExpress.XtraLayout.EmptySpaceItem();
			this.avgHeatPriceEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitTotalHeatConsumption = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitTotalConsumption = new DevExpress.XtraLayout.EmptySpaceItem();
			this.unitAvgHeatPriceEngine = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalHeatCons = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lblTotalPowerCons = new DevExpress.XtraLayout.EmptySpaceItem();
			this.panelControlDaySummary = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.daySummary = new Brivero.Planner.GUI.UserControls.DaySummary2();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.panelControlTotalData = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupTotalData)).BeginInit();
			this.groupTotalData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutTotalData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupTotalData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.totalHeatConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.totalConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.earningByEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitEarningByEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalHeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalHeatProd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPowerProd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvgHeatPriceEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.totalHeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.totalPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEarningByEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitTotalHeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitTotalPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.esiHeatPriceFiller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.avgHeatPriceEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitTotalHeatConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitTotalConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unitAvgHeatPriceEngine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalHeatCons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPowerCons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlDaySummary)).BeginInit();
			this.panelControlDaySummary.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlTotalData)).BeginInit();
			this.panelControlTotalData.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupTotalData
			// 
			this.groupTotalData.Appearance.BackColor = System.Drawing.Color.White;
			this.groupTotalData.Appearance.BorderColor = System.Drawing.Color.White;
			this.groupTotalData.Appearance.Options.UseBackColor = true;
			this.groupTotalData.Appearance.Options.UseBorderColor = true;
			this.groupTotalData.Controls.Add(this.layoutTotalData);
			this.groupTotalData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupTotalData.Location = new System.Drawing.Point(2, 2);
			this.groupTotalData.Margin = new System.Windows.Forms.Padding(0);
			this.groupTotalData.Name = "groupTotalData";
			this.groupTotalData.Size = new System.Drawing.Size(337, 66);
			this.groupTotalData.TabIndex = 3;
			this.groupTotalData.Text = "Totals";
            // 
            // layoutTotalData
            // 
            this.layoutTotalData.AutoScroll = false;
            this.layoutTotalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTotalData.Location = new System.Drawing.Point(2, 21);
            this.layoutTotalData.Name = "layoutTotalData";
            this.layoutTotalData.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(456, 125, 726, 493);
            this.layoutTotalData.Root = this.layoutGroupTotalData;
            this.layoutTotalData.Size = new System.Drawing.Size(333, 43);
            this.layoutTotalData.TabIndex = 0;
            this.layoutTotalData.Text = "layoutControl2";
            // 
            // layoutGroupTotalData
            // 
            this.layoutGroupTotalData.CustomizationFormText = "layoutControlGroup2";
            this.layoutGroupTotalData.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupTotalData.GroupBordersVisible = false;
            this.layoutGroupTotalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.totalHeatConsumption,
            this.totalConsumption,
            this.earningByEngine,
            this.unitEarningByEngine,
            this.lblTotalHeat,
            this.lblTotalHeatProd,
            this.lblTotalPowerProd,
            this.lblTotalPower,
            this.lblAvgHeatPriceEngine,
            this.totalHeat,
            this.totalPower,
            this.lblEarningByEngine,
            this.unitTotalHeat,
            this.unitTotalPower,
            this.esiHeatPriceFiller,
            this.avgHeatPriceEngine,
            this.unitTotalHeatConsumption,
            this.unitTotalConsumption,
            this.unitAvgHeatPriceEngine,
            this.emptySpaceItem1,
            this.emptySpaceItem5,
            this.lblTotalHeatCons,
            this.lblTotalPowerCons});
            this.layoutGroupTotalData.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTotalData.Name = "layoutGroupTotalData";
            this.layoutGroupTotalData.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupTotalData.Size = new System.Drawing.Size(338, 55);
            this.layoutGroupTotalData.Text = "layoutGroupTotalData";
            this.layoutGroupTotalData.TextVisible = false;
            // 
            // totalHeatConsumption
            // 
            this.totalHeatConsumption.AllowHotTrack = false;
            this.totalHeatConsumption.AppearanceItemCaption.Options.UseTextOptions = true;
            this.totalHeatConsumption.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalHeatConsumption.CustomizationFormText = "-99999.0";
            this.totalHeatConsumption.Location = new System.Drawing.Point(253, 0);
            this.totalHeatConsumption.MaxSize = new System.Drawing.Size(50, 15);
            this.totalHeatConsumption.MinSize = new System.Drawing.Size(50, 15);
            this.totalHeatConsumption.Name = "totalHeatConsumption";
            this.totalHeatConsumption.Size = new System.Drawing.Size(50, 15);
            this.totalHeatConsumption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.totalHeatConsumption.Text = "-99999.0";
            this.totalHeatConsumption.TextSize = new System.Drawing.Size(0, 0);
            this.totalHeatConsumption.TextVisible = true;
            // 
            // totalConsumption
            // 
            this.totalConsumption.AllowHotTrack = false;
            this.totalConsumption.AppearanceItemCaption.Options.UseTextOptions = true;
            this.totalConsumption.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalConsumption.CustomizationFormText = "-99999.0";
            this.totalConsumption.Location = new System.Drawing.Point(253, 15);
            this.totalConsumption.MaxSize = new System.Drawing.Size(0, 15);
            this.totalConsumption.MinSize = new System.Drawing.Size(50, 15);
            this.totalConsumption.Name = "totalConsumption";
            this.totalConsumption.Size = new System.Drawing.Size(50, 15);
            this.totalConsumption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.totalConsumption.Text = "-99999.0";
            this.totalConsumption.TextSize = new System.Drawing.Size(0, 0);
            this.totalConsumption.TextVisible = true;
            // 
            // earningByEngine
            // 
            this.earningByEngine.AllowHotTrack = false;
            this.earningByEngine.AppearanceItemCaption.Options.UseTextOptions = true;
            this.earningByEngine.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.earningByEngine.CustomizationFormText = "-99999.0";
            this.earningByEngine.Location = new System.Drawing.Point(253, 30);
            this.earningByEngine.MaxSize = new System.Drawing.Size(5550, 20);
            this.earningByEngine.MinSize = new System.Drawing.Size(50, 15);
            this.earningByEngine.Name = "earningByEngine";
            this.earningByEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 2);
            this.earningByEngine.Size = new System.Drawing.Size(50, 15);
            this.earningByEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.earningByEngine.Text = "-99999.0";
            this.earningByEngine.TextSize = new System.Drawing.Size(0, 0);
            this.earningByEngine.TextVisible = true;
            // 
            // unitEarningByEngine
            // 
            this.unitEarningByEngine.AllowHotTrack = false;
            this.unitEarningByEngine.CustomizationFormText = "Kr.";
            this.unitEarningByEngine.Location = new System.Drawing.Point(303, 30);
            this.unitEarningByEngine.MaxSize = new System.Drawing.Size(35, 20);
            this.unitEarningByEngine.MinSize = new System.Drawing.Size(35, 15);
            this.unitEarningByEngine.Name = "unitEarningByEngine";
            this.unitEarningByEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 2);
            this.unitEarningByEngine.Size = new System.Drawing.Size(35, 15);
            this.unitEarningByEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitEarningByEngine.Text = "Kr.";
            this.unitEarningByEngine.TextSize = new System.Drawing.Size(0, 0);
            this.unitEarningByEngine.TextVisible = true;
            // 
            // lblTotalHeat
            // 
            this.lblTotalHeat.AllowHotTrack = false;
            this.lblTotalHeat.CustomizationFormText = "Heat:";
            this.lblTotalHeat.Location = new System.Drawing.Point(1, 0);
            this.lblTotalHeat.MaxSize = new System.Drawing.Size(0, 15);
            this.lblTotalHeat.MinSize = new System.Drawing.Size(70, 15);
            this.lblTotalHeat.Name = "lblTotalHeat";
            this.lblTotalHeat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lblTotalHeat.Size = new System.Drawing.Size(70, 15);
            this.lblTotalHeat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalHeat.Text = "Varme:";
            this.lblTotalHeat.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalHeat.TextVisible = true;
            // 
            // lblTotalHeatProd
            // 
            this.lblTotalHeatProd.AllowHotTrack = false;
            this.lblTotalHeatProd.CustomizationFormText = "prod:";
            this.lblTotalHeatProd.Location = new System.Drawing.Point(71, 0);
            this.lblTotalHeatProd.MaxSize = new System.Drawing.Size(32, 15);
            this.lblTotalHeatProd.MinSize = new System.Drawing.Size(32, 15);
            this.lblTotalHeatProd.Name = "lblTotalHeatProd";
            this.lblTotalHeatProd.Size = new System.Drawing.Size(32, 15);
            this.lblTotalHeatProd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalHeatProd.Text = "Prod.:";
            this.lblTotalHeatProd.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalHeatProd.TextVisible = true;
            // 
            // lblTotalPowerProd
            // 
            this.lblTotalPowerProd.AllowHotTrack = false;
            this.lblTotalPowerProd.CustomizationFormText = "prod:";
            this.lblTotalPowerProd.Location = new System.Drawing.Point(71, 15);
            this.lblTotalPowerProd.MaxSize = new System.Drawing.Size(32, 15);
            this.lblTotalPowerProd.MinSize = new System.Drawing.Size(32, 15);
            this.lblTotalPowerProd.Name = "lblTotalPowerProd";
            this.lblTotalPowerProd.Size = new System.Drawing.Size(32, 15);
            this.lblTotalPowerProd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalPowerProd.Text = "Prod.:";
            this.lblTotalPowerProd.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalPowerProd.TextVisible = true;
            // 
            // lblTotalPower
            // 
            this.lblTotalPower.AllowHotTrack = false;
            this.lblTotalPower.CustomizationFormText = "Power:";
            this.lblTotalPower.Location = new System.Drawing.Point(1, 15);
            this.lblTotalPower.MaxSize = new System.Drawing.Size(0, 15);
            this.lblTotalPower.MinSize = new System.Drawing.Size(70, 15);
            this.lblTotalPower.Name = "lblTotalPower";
            this.lblTotalPower.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lblTotalPower.Size = new System.Drawing.Size(70, 15);
            this.lblTotalPower.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalPower.Text = "El:";
            this.lblTotalPower.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalPower.TextVisible = true;
            // 
            // lblAvgHeatPriceEngine
            // 
            this.lblAvgHeatPriceEngine.AllowHotTrack = false;
            this.lblAvgHeatPriceEngine.CustomizationFormText = "Heat price engine:";
            this.lblAvgHeatPriceEngine.Location = new System.Drawing.Point(1, 30);
            this.lblAvgHeatPriceEngine.MinSize = new System.Drawing.Size(70, 15);
            this.lblAvgHeatPriceEngine.Name = "lblAvgHeatPriceEngine";
            this.lblAvgHeatPriceEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 2);
            this.lblAvgHeatPriceEngine.Size = new System.Drawing.Size(70, 15);
            this.lblAvgHeatPriceEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblAvgHeatPriceEngine.Text = "Varmepris:";
            this.lblAvgHeatPriceEngine.TextSize = new System.Drawing.Size(0, 0);
            this.lblAvgHeatPriceEngine.TextVisible = true;
            // 
            // totalHeat
            // 
            this.totalHeat.AllowHotTrack = false;
            this.totalHeat.AppearanceItemCaption.Options.UseTextOptions = true;
            this.totalHeat.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalHeat.CustomizationFormText = "-99999.0";
            this.totalHeat.Location = new System.Drawing.Point(103, 0);
            this.totalHeat.MaxSize = new System.Drawing.Size(50, 15);
            this.totalHeat.MinSize = new System.Drawing.Size(50, 15);
            this.totalHeat.Name = "totalHeat";
            this.totalHeat.Size = new System.Drawing.Size(50, 15);
            this.totalHeat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.totalHeat.Text = "-99999.0";
            this.totalHeat.TextSize = new System.Drawing.Size(0, 0);
            this.totalHeat.TextVisible = true;
            // 
            // totalPower
            // 
            this.totalPower.AllowHotTrack = false;
            this.totalPower.AppearanceItemCaption.Options.UseTextOptions = true;
            this.totalPower.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalPower.CustomizationFormText = "-99999,0";
            this.totalPower.Location = new System.Drawing.Point(103, 15);
            this.totalPower.MaxSize = new System.Drawing.Size(50, 15);
            this.totalPower.MinSize = new System.Drawing.Size(50, 15);
            this.totalPower.Name = "totalPower";
            this.totalPower.Size = new System.Drawing.Size(50, 15);
            this.totalPower.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.totalPower.Text = "-99999,0";
            this.totalPower.TextSize = new System.Drawing.Size(0, 0);
            this.totalPower.TextVisible = true;
            // 
            // lblEarningByEngine
            // 
            this.lblEarningByEngine.AllowHotTrack = false;
            this.lblEarningByEngine.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblEarningByEngine.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEarningByEngine.CustomizationFormText = "Earning:";
            this.lblEarningByEngine.Location = new System.Drawing.Point(203, 30);
            this.lblEarningByEngine.MaxSize = new System.Drawing.Size(70, 20);
            this.lblEarningByEngine.MinSize = new System.Drawing.Size(50, 15);
            this.lblEarningByEngine.Name = "lblEarningByEngine";
            this.lblEarningByEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 2);
            this.lblEarningByEngine.Size = new System.Drawing.Size(50, 15);
            this.lblEarningByEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblEarningByEngine.Text = "DB KV:";
            this.lblEarningByEngine.TextSize = new System.Drawing.Size(0, 0);
            this.lblEarningByEngine.TextVisible = true;
            // 
            // unitTotalHeat
            // 
            this.unitTotalHeat.AllowHotTrack = false;
            this.unitTotalHeat.CustomizationFormText = "Mwh (prod.)";
            this.unitTotalHeat.Location = new System.Drawing.Point(153, 0);
            this.unitTotalHeat.MaxSize = new System.Drawing.Size(70, 15);
            this.unitTotalHeat.MinSize = new System.Drawing.Size(50, 15);
            this.unitTotalHeat.Name = "unitTotalHeat";
            this.unitTotalHeat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.unitTotalHeat.Size = new System.Drawing.Size(54, 15);
            this.unitTotalHeat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitTotalHeat.Text = "MWh";
            this.unitTotalHeat.TextSize = new System.Drawing.Size(0, 0);
            this.unitTotalHeat.TextVisible = true;
            // 
            // unitTotalPower
            // 
            this.unitTotalPower.AllowHotTrack = false;
            this.unitTotalPower.CustomizationFormText = "Mwh (prod.)";
            this.unitTotalPower.Location = new System.Drawing.Point(153, 15);
            this.unitTotalPower.MaxSize = new System.Drawing.Size(70, 15);
            this.unitTotalPower.MinSize = new System.Drawing.Size(50, 15);
            this.unitTotalPower.Name = "unitTotalPower";
            this.unitTotalPower.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.unitTotalPower.Size = new System.Drawing.Size(54, 15);
            this.unitTotalPower.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitTotalPower.Text = "MWh";
            this.unitTotalPower.TextSize = new System.Drawing.Size(0, 0);
            this.unitTotalPower.TextVisible = true;
            // 
            // esiHeatPriceFiller
            // 
            this.esiHeatPriceFiller.AllowHotTrack = false;
            this.esiHeatPriceFiller.CustomizationFormText = "esiHeatPriceFiller";
            this.esiHeatPriceFiller.Location = new System.Drawing.Point(71, 30);
            this.esiHeatPriceFiller.MaxSize = new System.Drawing.Size(30, 15);
            this.esiHeatPriceFiller.MinSize = new System.Drawing.Size(30, 15);
            this.esiHeatPriceFiller.Name = "esiHeatPriceFiller";
            this.esiHeatPriceFiller.Size = new System.Drawing.Size(32, 15);
            this.esiHeatPriceFiller.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.esiHeatPriceFiller.Text = "esiHeatPriceFiller";
            this.esiHeatPriceFiller.TextSize = new System.Drawing.Size(0, 0);
            // 
            // avgHeatPriceEngine
            // 
            this.avgHeatPriceEngine.AllowHotTrack = false;
            this.avgHeatPriceEngine.AppearanceItemCaption.Options.UseTextOptions = true;
            this.avgHeatPriceEngine.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.avgHeatPriceEngine.CustomizationFormText = "-9999,0";
            this.avgHeatPriceEngine.Location = new System.Drawing.Point(103, 30);
            this.avgHeatPriceEngine.MaxSize = new System.Drawing.Size(50, 15);
            this.avgHeatPriceEngine.MinSize = new System.Drawing.Size(50, 15);
            this.avgHeatPriceEngine.Name = "avgHeatPriceEngine";
            this.avgHeatPriceEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.avgHeatPriceEngine.Size = new System.Drawing.Size(50, 15);
            this.avgHeatPriceEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.avgHeatPriceEngine.Text = "-99999,0";
            this.avgHeatPriceEngine.TextSize = new System.Drawing.Size(0, 0);
            this.avgHeatPriceEngine.TextVisible = true;
            // 
            // unitTotalHeatConsumption
            // 
            this.unitTotalHeatConsumption.AllowHotTrack = false;
            this.unitTotalHeatConsumption.CustomizationFormText = "Mwh (cons.)";
            this.unitTotalHeatConsumption.Location = new System.Drawing.Point(303, 0);
            this.unitTotalHeatConsumption.MaxSize = new System.Drawing.Size(35, 15);
            this.unitTotalHeatConsumption.MinSize = new System.Drawing.Size(35, 15);
            this.unitTotalHeatConsumption.Name = "unitTotalHeatConsumption";
            this.unitTotalHeatConsumption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.unitTotalHeatConsumption.Size = new System.Drawing.Size(35, 15);
            this.unitTotalHeatConsumption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitTotalHeatConsumption.Text = "MWh";
            this.unitTotalHeatConsumption.TextSize = new System.Drawing.Size(0, 0);
            this.unitTotalHeatConsumption.TextVisible = true;
            // 
            // unitTotalConsumption
            // 
            this.unitTotalConsumption.AllowHotTrack = false;
            this.unitTotalConsumption.CustomizationFormText = "Mwh (cons.)";
            this.unitTotalConsumption.Location = new System.Drawing.Point(303, 15);
            this.unitTotalConsumption.MaxSize = new System.Drawing.Size(35, 15);
            this.unitTotalConsumption.MinSize = new System.Drawing.Size(35, 15);
            this.unitTotalConsumption.Name = "unitTotalConsumption";
            this.unitTotalConsumption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.unitTotalConsumption.Size = new System.Drawing.Size(35, 15);
            this.unitTotalConsumption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitTotalConsumption.Text = "MWh";
            this.unitTotalConsumption.TextSize = new System.Drawing.Size(0, 0);
            this.unitTotalConsumption.TextVisible = true;
            // 
            // unitAvgHeatPriceEngine
            // 
            this.unitAvgHeatPriceEngine.AllowHotTrack = false;
            this.unitAvgHeatPriceEngine.CustomizationFormText = "Kr./MWh";
            this.unitAvgHeatPriceEngine.Location = new System.Drawing.Point(153, 30);
            this.unitAvgHeatPriceEngine.MaxSize = new System.Drawing.Size(85, 20);
            this.unitAvgHeatPriceEngine.MinSize = new System.Drawing.Size(50, 15);
            this.unitAvgHeatPriceEngine.Name = "unitAvgHeatPriceEngine";
            this.unitAvgHeatPriceEngine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 2);
            this.unitAvgHeatPriceEngine.Size = new System.Drawing.Size(50, 15);
            this.unitAvgHeatPriceEngine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitAvgHeatPriceEngine.Text = "Kr./MWh";
            this.unitAvgHeatPriceEngine.TextSize = new System.Drawing.Size(0, 0);
            this.unitAvgHeatPriceEngine.TextVisible = true;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1, 45);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(337, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(1, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1, 55);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblTotalHeatCons
            // 
            this.lblTotalHeatCons.AllowHotTrack = false;
            this.lblTotalHeatCons.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotalHeatCons.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalHeatCons.CustomizationFormText = "Aftag:";
            this.lblTotalHeatCons.Location = new System.Drawing.Point(207, 0);
            this.lblTotalHeatCons.MaxSize = new System.Drawing.Size(46, 0);
            this.lblTotalHeatCons.MinSize = new System.Drawing.Size(46, 15);
            this.lblTotalHeatCons.Name = "lblTotalHeatCons";
            this.lblTotalHeatCons.Size = new System.Drawing.Size(46, 15);
            this.lblTotalHeatCons.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalHeatCons.Text = "Aftag:";
            this.lblTotalHeatCons.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalHeatCons.TextVisible = true;
            // 
            // lblTotalPowerCons
            // 
            this.lblTotalPowerCons.AllowHotTrack = false;
            this.lblTotalPowerCons.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotalPowerCons.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPowerCons.CustomizationFormText = "Forbrug:";
            this.lblTotalPowerCons.Location = new System.Drawing.Point(207, 15);
            this.lblTotalPowerCons.MaxSize = new System.Drawing.Size(46, 15);
            this.lblTotalPowerCons.MinSize = new System.Drawing.Size(46, 15);
            this.lblTotalPowerCons.Name = "lblTotalPowerCons";
            this.lblTotalPowerCons.Size = new System.Drawing.Size(46, 15);
            this.lblTotalPowerCons.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalPowerCons.Text = "Forbrug:";
            this.lblTotalPowerCons.TextSize = new System.Drawing.Size(0, 0);
            this.lblTotalPowerCons.TextVisible = true;
            // 
            // panelControlDaySummary
            // 
            this.panelControlDaySummary.Controls.Add(this.xtraScrollableControl1);
            this.panelControlDaySummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlDaySummary.Location = new System.Drawing.Point(0, 0);
            this.panelControlDaySummary.Name = "panelControlDaySummary";
            this.panelControlDaySummary.Size = new System.Drawing.Size(341, 398);
            this.panelControlDaySummary.TabIndex = 5;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.daySummary);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(337, 394);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // daySummary
            // 
            this.daySummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daySummary.Location = new System.Drawing.Point(0, 0);
            this.daySummary.Name = "daySummary";
            this.daySummary.Size = new System.Drawing.Size(337, 394);
            this.daySummary.TabIndex = 0;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem24";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(183, 24);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(183, 24);
            this.emptySpaceItem4.Name = "avgHeatPriceEngineLabel";
            this.emptySpaceItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.emptySpaceItem4.Size = new System.Drawing.Size(183, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Tag = "";
            this.emptySpaceItem4.Text = "Heat price engine:";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // panelControlTotalData
            // 
            this.panelControlTotalData.Controls.Add(this.groupTotalData);
            this.panelControlTotalData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlTotalData.Location = new System.Drawing.Point(0, 398);
            this.panelControlTotalData.Name = "panelControlTotalData";
            this.panelControlTotalData.Size = new System.Drawing.Size(341, 70);
            this.panelControlTotalData.TabIndex = 6;
            // 
            // DaySummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlDaySummary);
            this.Controls.Add(this.panelControlTotalData);
            this.Name = "DaySummaryView";
            this.Size = new System.Drawing.Size(341, 468);
            ((System.ComponentModel.ISupportInitialize)(this.groupTotalData)).EndInit();
            this.groupTotalData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTotalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalHeatConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.earningByEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitEarningByEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHeatProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPowerProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgHeatPriceEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarningByEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTotalHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiHeatPriceFiller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHeatPriceEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTotalHeatConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTotalConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitAvgHeatPriceEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHeatCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPowerCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDaySummary)).EndInit();
            this.panelControlDaySummary.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTotalData)).EndInit();
            this.panelControlTotalData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.EmptySpaceItem totalHeatConsumption;
		private DevExpress.XtraLayout.EmptySpaceItem totalConsumption;
		private DevExpress.XtraLayout.EmptySpaceItem earningByEngine;
		private DevExpress.XtraLayout.EmptySpaceItem unitEarningByEngine;
		private DevExpress.XtraLayout.EmptySpaceItem lblTotalHeat;
		private DevExpress.XtraLayout.EmptySpaceItem lblTotalHeatProd;
		private DevExpress.XtraLayout.EmptySpaceItem lblTotalPowerProd;
		private DevExpress.XtraLayout.EmptySpaceItem lblTotalPower;
		private DevExpress.XtraLayout.EmptySpaceItem lblAvgHeatPriceEngine;
		private DevExpress.XtraLayout.EmptySpaceItem totalHeat;
		private DevExpress.XtraLayout.EmptySpaceItem totalPower;
		private DevExpress.XtraLayout.EmptySpaceItem lblEarningByEngine;
		private DevExpress.XtraLayout.EmptySpaceItem unitTotalHeat;
		private DevExpress.XtraLayout.EmptySpaceItem unitTotalPower;
		private DevExpress.XtraLayout.EmptySpaceItem unitTotalHeatConsumption;
		private DevExpress.XtraLayout.EmptySpaceItem unitTotalConsumption;
		private GroupControl groupTotalData;
		private LayoutControl layoutTotalData;
		private LayoutControlGroup layoutGroupTotalData;
		private PanelControl panelControlDaySummary;
		private EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.PanelControl panelControlTotalData;
		private EmptySpaceItem esiHeatPriceFiller;
		private EmptySpaceItem avgHeatPriceEngine;
		private EmptySpaceItem unitAvgHeatPriceEngine;
		private DaySummary2 daySummary;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
	}
}
