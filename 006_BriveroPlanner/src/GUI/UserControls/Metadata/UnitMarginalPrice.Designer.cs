namespace Brivero.Planner.GUI.UserControls.Metadata
{
    
    partial class UnitMarginalPrice
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinTransmission = new DevExpress.XtraEditors.SpinEdit();
            this.heatCostCalculationBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.spinDistributionBoiler = new DevExpress.XtraEditors.SpinEdit();
            this.spinDistributionEngine = new DevExpress.XtraEditors.SpinEdit();
            this.spinNOxBoiler = new DevExpress.XtraEditors.SpinEdit();
            this.spinCO2Boiler = new DevExpress.XtraEditors.SpinEdit();
            this.spinPowerTaxBoiler = new DevExpress.XtraEditors.SpinEdit();
            this.btSaveUnitTaxes = new DevExpress.XtraEditors.SimpleButton();
            this.spinMethane = new DevExpress.XtraEditors.SpinEdit();
            this.spinNOx = new DevExpress.XtraEditors.SpinEdit();
            this.spinCO2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinPowerTaxGas = new DevExpress.XtraEditors.SpinEdit();
            this.rgOwnTaxValues = new DevExpress.XtraEditors.RadioGroup();
            this.spinFeedTariff = new DevExpress.XtraEditors.SpinEdit();
            this.spinStartCost4 = new DevExpress.XtraEditors.SpinEdit();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinStartCost3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinStartCost2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinStartCost1 = new DevExpress.XtraEditors.SpinEdit();
            this.ddlMarginalPriceCompareUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.spinInternalPowerUsage = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.numMaintenance = new DevExpress.XtraEditors.SpinEdit();
            this.numTradeAdd = new DevExpress.XtraEditors.SpinEdit();
            this.numDistribution = new DevExpress.XtraEditors.SpinEdit();
            this.numTransmission = new DevExpress.XtraEditors.SpinEdit();
            this.numHeatPrice = new DevExpress.XtraEditors.TextEdit();
            this.HeatCostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.conMarginalSubCals = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPartE = new DevExpress.XtraEditors.TextEdit();
            this.txtPartD = new DevExpress.XtraEditors.TextEdit();
            this.txtPartC = new DevExpress.XtraEditors.TextEdit();
            this.txtGasUsageTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtUdgiftNaturgas = new DevExpress.XtraEditors.TextEdit();
            this.txtPartB = new DevExpress.XtraEditors.TextEdit();
            this.txtPartA = new DevExpress.XtraEditors.TextEdit();
            this.txtVedligeholdEl = new DevExpress.XtraEditors.TextEdit();
            this.txtAfgifterEl = new DevExpress.XtraEditors.TextEdit();
            this.txtTransport = new DevExpress.XtraEditors.TextEdit();
            this.txtElOmkostninger = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtVarmeprisMinusEl = new DevExpress.XtraEditors.TextEdit();
            this.txtElVarmeFactor = new DevExpress.XtraEditors.TextEdit();
            this.txtGasAfgiftOmkostning = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugEl = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugVarme = new DevExpress.XtraEditors.TextEdit();
            this.txtGasOmkostning = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCalcGM = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPowerProductionPerHeat = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciGasUsageTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGasUsagePowerProduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDutyGasForHeat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGasExpense = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDutyGasForPlant = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHeatPriceTotalExclPowerRevenue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgCalcEK = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTransport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciElomkostninger = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAfgifterEl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVedligeholdEl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCalcGK = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblPartA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPartB = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblUdgiftNaturGas = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblGasUsageTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPartC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPartD = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPartE = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiPartE = new DevExpress.XtraLayout.EmptySpaceItem();
            this.numMarginalPrice = new DevExpress.XtraEditors.TextEdit();
            this.numHeatEff = new DevExpress.XtraEditors.TextEdit();
            this.numTotalEff = new DevExpress.XtraEditors.SpinEdit();
            this.numPowerEff = new DevExpress.XtraEditors.SpinEdit();
            this.numMW = new DevExpress.XtraEditors.TextEdit();
            this.unitWrapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgMarginalPriceCalculation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMarginalPowerProductionPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiMarginalPowerProductionPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiWarningMsg = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciHeatProductionPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMarginalPriceCompareUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciInstalledEffect = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPowerEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTotalEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHeatEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esiHeatEfficiency = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esiPowerEfficiency = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esiTotalEfficiency = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiMaintenance = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciEorV = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInternalPowerUsage = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiInternalPowerUsage = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gcStartCosts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciStartCost1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartCost2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartCost3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartCost4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem38 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem33 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem34 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem39 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gcTaxes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblFeedTariffText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblOwnTaxValuesText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPowerTaxGasText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCO2Text = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblNOxText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMethaneText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblFeedTariffMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem41 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblCO2Metric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblNOxMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblMethaneMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPowerTaxBoilerText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCO2BoilerText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCO2BoilerMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblNOxBoilerText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblNOxBoilerMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPowerTaxBoilerMetric = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDistBoiler = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiDistBoiler = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDistEngine = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiDistEngine = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTransmission = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiTransmission = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.HeatCostCalculationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem32 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.plantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransmission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatCostCalculationBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDistributionBoiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDistributionEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNOxBoiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCO2Boiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPowerTaxBoiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMethane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNOx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCO2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPowerTaxGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOwnTaxValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFeedTariff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMarginalPriceCompareUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInternalPowerUsage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTradeAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistribution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransmission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatCostBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conMarginalSubCals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasUsageTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdgiftNaturgas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVedligeholdEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfgifterEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElOmkostninger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisMinusEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElVarmeFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasAfgiftOmkostning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugVarme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasOmkostning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcGM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPowerProductionPerHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsageTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsagePowerProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatPriceTotalExclPowerRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcEK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciElomkostninger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAfgifterEl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVedligeholdEl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcGK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUdgiftNaturGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGasUsageTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiPartE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitWrapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMarginalPriceCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPowerProductionPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiMarginalPowerProductionPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiWarningMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatProductionPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPriceCompareUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInstalledEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPowerEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiHeatEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiPowerEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiTotalEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEorV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInternalPowerUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiInternalPowerUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStartCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFeedTariffText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnTaxValuesText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxGasText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMethaneText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFeedTariffMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2Metric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMethaneMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxBoilerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2BoilerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2BoilerMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxBoilerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxBoilerMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxBoilerMetric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistBoiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiDistBoiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistEngine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiDistEngine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiTransmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatCostCalculationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinTransmission);
            this.layoutControl1.Controls.Add(this.spinDistributionBoiler);
            this.layoutControl1.Controls.Add(this.spinDistributionEngine);
            this.layoutControl1.Controls.Add(this.spinNOxBoiler);
            this.layoutControl1.Controls.Add(this.spinCO2Boiler);
            this.layoutControl1.Controls.Add(this.spinPowerTaxBoiler);
            this.layoutControl1.Controls.Add(this.btSaveUnitTaxes);
            this.layoutControl1.Controls.Add(this.spinMethane);
            this.layoutControl1.Controls.Add(this.spinNOx);
            this.layoutControl1.Controls.Add(this.spinCO2);
            this.layoutControl1.Controls.Add(this.spinPowerTaxGas);
            this.layoutControl1.Controls.Add(this.rgOwnTaxValues);
            this.layoutControl1.Controls.Add(this.spinFeedTariff);
            this.layoutControl1.Controls.Add(this.spinStartCost4);
            this.layoutControl1.Controls.Add(this.spinStartCost3);
            this.layoutControl1.Controls.Add(this.spinStartCost2);
            this.layoutControl1.Controls.Add(this.spinStartCost1);
            this.layoutControl1.Controls.Add(this.ddlMarginalPriceCompareUnit);
            this.layoutControl1.Controls.Add(this.spinInternalPowerUsage);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.numMaintenance);
            this.layoutControl1.Controls.Add(this.numTradeAdd);
            this.layoutControl1.Controls.Add(this.numDistribution);
            this.layoutControl1.Controls.Add(this.numTransmission);
            this.layoutControl1.Controls.Add(this.numHeatPrice);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.conMarginalSubCals);
            this.layoutControl1.Controls.Add(this.numMarginalPrice);
            this.layoutControl1.Controls.Add(this.numHeatEff);
            this.layoutControl1.Controls.Add(this.numTotalEff);
            this.layoutControl1.Controls.Add(this.numPowerEff);
            this.layoutControl1.Controls.Add(this.numMW);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1196, 191, 475, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(479, 844);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinTransmission
            // 
            this.spinTransmission.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.heatCostCalculationBindingSource1, "Transmission", true));
            this.spinTransmission.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransmission.Location = new System.Drawing.Point(227, 437);
            this.spinTransmission.Name = "spinTransmission";
            this.spinTransmission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.spinTransmission.Size = new System.Drawing.Size(149, 20);
            this.spinTransmission.StyleController = this.layoutControl1;
            this.spinTransmission.TabIndex = 53;
            // 
            // heatCostCalculationBindingSource1
            // 
            this.heatCostCalculationBindingSource1.DataSource = typeof(Brivero.Planner.DataAndControllers.HeatCostCalculation);
            // 
            // spinDistributionBoiler
            // 
            this.spinDistributionBoiler.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDistributionBoiler.Location = new System.Drawing.Point(227, 605);
            this.spinDistributionBoiler.Name = "spinDistributionBoiler";
            this.spinDistributionBoiler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.spinDistributionBoiler.Size = new System.Drawing.Size(149, 20);
            this.spinDistributionBoiler.StyleController = this.layoutControl1;
            this.spinDistributionBoiler.TabIndex = 52;
            // 
            // spinDistributionEngine
            // 
            this.spinDistributionEngine.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDistributionEngine.Location = new System.Drawing.Point(227, 509);
            this.spinDistributionEngine.Name = "spinDistributionEngine";
            this.spinDistributionEngine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.spinDistributionEngine.Size = new System.Drawing.Size(149, 20);
            this.spinDistributionEngine.StyleController = this.layoutControl1;
            this.spinDistributionEngine.TabIndex = 51;
            // 
            // spinNOxBoiler
            // 
            this.spinNOxBoiler.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNOxBoiler.Location = new System.Drawing.Point(227, 581);
            this.spinNOxBoiler.Name = "spinNOxBoiler";
            this.spinNOxBoiler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.spinNOxBoiler.Size = new System.Drawing.Size(149, 20);
            this.spinNOxBoiler.StyleController = this.layoutControl1;
            this.spinNOxBoiler.TabIndex = 50;
            // 
            // spinCO2Boiler
            // 
            this.spinCO2Boiler.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCO2Boiler.Location = new System.Drawing.Point(227, 557);
            this.spinCO2Boiler.Name = "spinCO2Boiler";
            this.spinCO2Boiler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.spinCO2Boiler.Size = new System.Drawing.Size(149, 20);
            this.spinCO2Boiler.StyleController = this.layoutControl1;
            this.spinCO2Boiler.TabIndex = 49;
            // 
            // spinPowerTaxBoiler
            // 
            this.spinPowerTaxBoiler.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPowerTaxBoiler.Location = new System.Drawing.Point(227, 533);
            this.spinPowerTaxBoiler.Name = "spinPowerTaxBoiler";
            this.spinPowerTaxBoiler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.spinPowerTaxBoiler.Size = new System.Drawing.Size(149, 20);
            this.spinPowerTaxBoiler.StyleController = this.layoutControl1;
            this.spinPowerTaxBoiler.TabIndex = 48;
            // 
            // btSaveUnitTaxes
            // 
            this.btSaveUnitTaxes.Location = new System.Drawing.Point(24, 629);
            this.btSaveUnitTaxes.Name = "btSaveUnitTaxes";
            this.btSaveUnitTaxes.Size = new System.Drawing.Size(431, 22);
            this.btSaveUnitTaxes.StyleController = this.layoutControl1;
            this.btSaveUnitTaxes.TabIndex = 6;
            this.btSaveUnitTaxes.Text = "Gem enhedsafgifter";
            this.btSaveUnitTaxes.Click += new System.EventHandler(this.btSaveUnitTaxes_Click);
            // 
            // spinMethane
            // 
            this.spinMethane.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMethane.Location = new System.Drawing.Point(227, 485);
            this.spinMethane.Name = "spinMethane";
            this.spinMethane.Properties.AllowMouseWheel = false;
            this.spinMethane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.spinMethane.Size = new System.Drawing.Size(149, 20);
            this.spinMethane.StyleController = this.layoutControl1;
            this.spinMethane.TabIndex = 47;
            // 
            // spinNOx
            // 
            this.spinNOx.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNOx.Location = new System.Drawing.Point(227, 461);
            this.spinNOx.Name = "spinNOx";
            this.spinNOx.Properties.AllowMouseWheel = false;
            this.spinNOx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.spinNOx.Size = new System.Drawing.Size(149, 20);
            this.spinNOx.StyleController = this.layoutControl1;
            this.spinNOx.TabIndex = 46;
            // 
            // spinCO2
            // 
            this.spinCO2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCO2.Location = new System.Drawing.Point(227, 413);
            this.spinCO2.Name = "spinCO2";
            this.spinCO2.Properties.AllowMouseWheel = false;
            this.spinCO2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.spinCO2.Size = new System.Drawing.Size(149, 20);
            this.spinCO2.StyleController = this.layoutControl1;
            this.spinCO2.TabIndex = 45;
            // 
            // spinPowerTaxGas
            // 
            this.spinPowerTaxGas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPowerTaxGas.Location = new System.Drawing.Point(227, 389);
            this.spinPowerTaxGas.Name = "spinPowerTaxGas";
            this.spinPowerTaxGas.Properties.AllowMouseWheel = false;
            this.spinPowerTaxGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.spinPowerTaxGas.Size = new System.Drawing.Size(149, 20);
            this.spinPowerTaxGas.StyleController = this.layoutControl1;
            this.spinPowerTaxGas.TabIndex = 44;
            // 
            // rgOwnTaxValues
            // 
            this.rgOwnTaxValues.EditValue = false;
            this.rgOwnTaxValues.Location = new System.Drawing.Point(227, 336);
            this.rgOwnTaxValues.Name = "rgOwnTaxValues";
            this.rgOwnTaxValues.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nej"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Ja")});
            this.rgOwnTaxValues.Size = new System.Drawing.Size(228, 25);
            this.rgOwnTaxValues.StyleController = this.layoutControl1;
            this.rgOwnTaxValues.TabIndex = 43;
            // 
            // spinFeedTariff
            // 
            this.spinFeedTariff.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFeedTariff.Location = new System.Drawing.Point(227, 365);
            this.spinFeedTariff.Name = "spinFeedTariff";
            this.spinFeedTariff.Properties.AllowMouseWheel = false;
            this.spinFeedTariff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.spinFeedTariff.Size = new System.Drawing.Size(149, 20);
            this.spinFeedTariff.StyleController = this.layoutControl1;
            this.spinFeedTariff.TabIndex = 42;
            // 
            // spinStartCost4
            // 
            this.spinStartCost4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "UnitStartCost4", true));
            this.spinStartCost4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCost4.Location = new System.Drawing.Point(215, 349);
            this.spinStartCost4.Name = "spinStartCost4";
            this.spinStartCost4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStartCost4.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinStartCost4.Properties.Mask.EditMask = "d";
            this.spinStartCost4.Size = new System.Drawing.Size(157, 20);
            this.spinStartCost4.StyleController = this.layoutControl1;
            this.spinStartCost4.TabIndex = 41;
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataSource = typeof(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.UnitData);
            // 
            // spinStartCost3
            // 
            this.spinStartCost3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "UnitStartCost3", true));
            this.spinStartCost3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCost3.Location = new System.Drawing.Point(215, 325);
            this.spinStartCost3.Name = "spinStartCost3";
            this.spinStartCost3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStartCost3.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinStartCost3.Properties.Mask.EditMask = "d";
            this.spinStartCost3.Size = new System.Drawing.Size(157, 20);
            this.spinStartCost3.StyleController = this.layoutControl1;
            this.spinStartCost3.TabIndex = 40;
            // 
            // spinStartCost2
            // 
            this.spinStartCost2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "UnitStartCost2", true));
            this.spinStartCost2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCost2.Location = new System.Drawing.Point(215, 301);
            this.spinStartCost2.Name = "spinStartCost2";
            this.spinStartCost2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStartCost2.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinStartCost2.Properties.Mask.EditMask = "d";
            this.spinStartCost2.Size = new System.Drawing.Size(157, 20);
            this.spinStartCost2.StyleController = this.layoutControl1;
            this.spinStartCost2.TabIndex = 39;
            // 
            // spinStartCost1
            // 
            this.spinStartCost1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "UnitStartCost1", true));
            this.spinStartCost1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStartCost1.Location = new System.Drawing.Point(215, 277);
            this.spinStartCost1.Name = "spinStartCost1";
            this.spinStartCost1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStartCost1.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinStartCost1.Properties.Mask.EditMask = "d";
            this.spinStartCost1.Size = new System.Drawing.Size(157, 20);
            this.spinStartCost1.StyleController = this.layoutControl1;
            this.spinStartCost1.TabIndex = 38;
            // 
            // ddlMarginalPriceCompareUnit
            // 
            this.ddlMarginalPriceCompareUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "MarginalPriceCompareUnitId", true));
            this.ddlMarginalPriceCompareUnit.Location = new System.Drawing.Point(227, 756);
            this.ddlMarginalPriceCompareUnit.Name = "ddlMarginalPriceCompareUnit";
            this.ddlMarginalPriceCompareUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlMarginalPriceCompareUnit.Size = new System.Drawing.Size(114, 20);
            this.ddlMarginalPriceCompareUnit.StyleController = this.layoutControl1;
            this.ddlMarginalPriceCompareUnit.TabIndex = 37;
            // 
            // spinInternalPowerUsage
            // 
            this.spinInternalPowerUsage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "InternalPowerUsage", true));
            this.spinInternalPowerUsage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinInternalPowerUsage.Location = new System.Drawing.Point(215, 253);
            this.spinInternalPowerUsage.Name = "spinInternalPowerUsage";
            this.spinInternalPowerUsage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinInternalPowerUsage.Properties.DisplayFormat.FormatString = "0.00";
            this.spinInternalPowerUsage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinInternalPowerUsage.Properties.EditFormat.FormatString = "0.00";
            this.spinInternalPowerUsage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinInternalPowerUsage.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinInternalPowerUsage.Size = new System.Drawing.Size(66, 20);
            this.spinInternalPowerUsage.StyleController = this.layoutControl1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
