namespace Brivero.Planner.GUI.UserControls.Metadata
{
    partial class UnitMarginalPrice
    {
        /// <summary>
        /// Last part of the designer layout: the unit tax group, the hosting of the controls and
        /// the end of the initialisation begun in InitializeComponent.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.emptySpaceItem34.Size = new System.Drawing.Size(54, 24);
            this.emptySpaceItem34.Text = "Kr / Start";
            this.emptySpaceItem34.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem34.TextVisible = true;
            // 
            // emptySpaceItem39
            // 
            this.emptySpaceItem39.AllowHotTrack = false;
            this.emptySpaceItem39.CustomizationFormText = "emptySpaceItem39";
            this.emptySpaceItem39.Location = new System.Drawing.Point(0, 293);
            this.emptySpaceItem39.Name = "emptySpaceItem39";
            this.emptySpaceItem39.Size = new System.Drawing.Size(459, 10);
            this.emptySpaceItem39.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gcTaxes
            // 
            this.gcTaxes.CustomizationFormText = "Enhedsafgifter";
            this.gcTaxes.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcTaxes.ExpandButtonVisible = true;
            this.gcTaxes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblOwnTaxValuesText,
            this.lblFeedTariffText,
            this.lblFeedTariffMetric,
            this.lblPowerTaxGasText,
            this.emptySpaceItem41,
            this.lblCO2Text,
            this.lblCO2Metric,
            this.lciTransmission,
            this.esiTransmission,
            this.lblNOxText,
            this.lblNOxMetric,
            this.lblMethaneText,
            this.lblMethaneMetric,
            this.lciDistEngine,
            this.esiDistEngine,
            this.lblPowerTaxBoilerText,
            this.lblPowerTaxBoilerMetric,
            this.lblCO2BoilerText,
            this.lblCO2BoilerMetric,
            this.lblNOxBoilerText,
            this.lblNOxBoilerMetric,
            this.lciDistBoiler,
            this.esiDistBoiler,
            this.layoutControlItem9});
            this.gcTaxes.Location = new System.Drawing.Point(0, 303);
            this.gcTaxes.Name = "gcTaxes";
            this.gcTaxes.Size = new System.Drawing.Size(459, 362);
            this.gcTaxes.Text = "Enhedsafgifter";
            // 
            // lblOwnTaxValuesText
            // 
            this.lblOwnTaxValuesText.Control = this.rgOwnTaxValues;
            this.lblOwnTaxValuesText.CustomizationFormText = "Brug egne værdier";
            this.lblOwnTaxValuesText.Location = new System.Drawing.Point(0, 0);
            this.lblOwnTaxValuesText.Name = "lblOwnTaxValuesText";
            this.lblOwnTaxValuesText.Size = new System.Drawing.Size(435, 29);
            this.lblOwnTaxValuesText.Text = "Brug egne værdier";
            this.lblOwnTaxValuesText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblFeedTariffText
            // 
            this.lblFeedTariffText.Control = this.spinFeedTariff;
            this.lblFeedTariffText.CustomizationFormText = "Indfødningstarif";
            this.lblFeedTariffText.Location = new System.Drawing.Point(0, 29);
            this.lblFeedTariffText.Name = "lblFeedTariffText";
            this.lblFeedTariffText.Size = new System.Drawing.Size(356, 24);
            this.lblFeedTariffText.Text = "Indfødningstarif";
            this.lblFeedTariffText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblFeedTariffMetric
            // 
            this.lblFeedTariffMetric.AllowHotTrack = false;
            this.lblFeedTariffMetric.CustomizationFormText = "Kr / MWh";
            this.lblFeedTariffMetric.Location = new System.Drawing.Point(356, 29);
            this.lblFeedTariffMetric.Name = "lblFeedTariffMetric";
            this.lblFeedTariffMetric.Size = new System.Drawing.Size(79, 24);
            this.lblFeedTariffMetric.Text = "Kr / MWh";
            this.lblFeedTariffMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblFeedTariffMetric.TextVisible = true;
            // 
            // lblPowerTaxGasText
            // 
            this.lblPowerTaxGasText.Control = this.spinPowerTaxGas;
            this.lblPowerTaxGasText.CustomizationFormText = "Energiafgift gas";
            this.lblPowerTaxGasText.Location = new System.Drawing.Point(0, 53);
            this.lblPowerTaxGasText.Name = "lblPowerTaxGasText";
            this.lblPowerTaxGasText.Size = new System.Drawing.Size(356, 24);
            this.lblPowerTaxGasText.Text = "Energiafgift gas";
            this.lblPowerTaxGasText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem41
            // 
            this.emptySpaceItem41.AllowHotTrack = false;
            this.emptySpaceItem41.CustomizationFormText = "Kr / m3";
            this.emptySpaceItem41.Location = new System.Drawing.Point(356, 53);
            this.emptySpaceItem41.Name = "emptySpaceItem41";
            this.emptySpaceItem41.Size = new System.Drawing.Size(79, 24);
            this.emptySpaceItem41.Text = "Kr / m3";
            this.emptySpaceItem41.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem41.TextVisible = true;
            // 
            // lblCO2Text
            // 
            this.lblCO2Text.Control = this.spinCO2;
            this.lblCO2Text.CustomizationFormText = "CO2-afgift gas";
            this.lblCO2Text.Location = new System.Drawing.Point(0, 77);
            this.lblCO2Text.Name = "lblCO2Text";
            this.lblCO2Text.Size = new System.Drawing.Size(356, 24);
            this.lblCO2Text.Text = "CO2-afgift gas";
            this.lblCO2Text.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblCO2Metric
            // 
            this.lblCO2Metric.AllowHotTrack = false;
            this.lblCO2Metric.CustomizationFormText = "Kr / m3";
            this.lblCO2Metric.Location = new System.Drawing.Point(356, 77);
            this.lblCO2Metric.Name = "lblCO2Metric";
            this.lblCO2Metric.Size = new System.Drawing.Size(79, 24);
            this.lblCO2Metric.Text = "Kr / m3";
            this.lblCO2Metric.TextSize = new System.Drawing.Size(200, 0);
            this.lblCO2Metric.TextVisible = true;
            // 
            // lciTransmission
            // 
            this.lciTransmission.Control = this.spinTransmission;
            this.lciTransmission.CustomizationFormText = "Transmission";
            this.lciTransmission.Location = new System.Drawing.Point(0, 101);
            this.lciTransmission.Name = "lciTransmission";
            this.lciTransmission.Size = new System.Drawing.Size(356, 24);
            this.lciTransmission.Text = "Transmission";
            this.lciTransmission.TextSize = new System.Drawing.Size(200, 13);
            // 
            // esiTransmission
            // 
            this.esiTransmission.AllowHotTrack = false;
            this.esiTransmission.CustomizationFormText = "Kr / m3";
            this.esiTransmission.Location = new System.Drawing.Point(356, 101);
            this.esiTransmission.Name = "esiTransmission";
            this.esiTransmission.Size = new System.Drawing.Size(79, 24);
            this.esiTransmission.Text = "Kr / m3";
            this.esiTransmission.TextSize = new System.Drawing.Size(200, 0);
            this.esiTransmission.TextVisible = true;
            // 
            // lblNOxText
            // 
            this.lblNOxText.Control = this.spinNOx;
            this.lblNOxText.CustomizationFormText = "NOx-afgift motor";
            this.lblNOxText.Location = new System.Drawing.Point(0, 125);
            this.lblNOxText.Name = "lblNOxText";
            this.lblNOxText.Size = new System.Drawing.Size(356, 24);
            this.lblNOxText.Text = "NOx-afgift motor";
            this.lblNOxText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblNOxMetric
            // 
            this.lblNOxMetric.AllowHotTrack = false;
            this.lblNOxMetric.CustomizationFormText = "Kr / m3";
            this.lblNOxMetric.Location = new System.Drawing.Point(356, 125);
            this.lblNOxMetric.Name = "lblNOxMetric";
            this.lblNOxMetric.Size = new System.Drawing.Size(79, 24);
            this.lblNOxMetric.Text = "Kr / m3";
            this.lblNOxMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblNOxMetric.TextVisible = true;
            // 
            // lblMethaneText
            // 
            this.lblMethaneText.Control = this.spinMethane;
            this.lblMethaneText.CustomizationFormText = "Metanafgift motor";
            this.lblMethaneText.Location = new System.Drawing.Point(0, 149);
            this.lblMethaneText.Name = "lblMethaneText";
            this.lblMethaneText.Size = new System.Drawing.Size(356, 24);
            this.lblMethaneText.Text = "Metanafgift motor";
            this.lblMethaneText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblMethaneMetric
            // 
            this.lblMethaneMetric.AllowHotTrack = false;
            this.lblMethaneMetric.CustomizationFormText = "Kr / m3";
            this.lblMethaneMetric.Location = new System.Drawing.Point(356, 149);
            this.lblMethaneMetric.Name = "lblMethaneMetric";
            this.lblMethaneMetric.Size = new System.Drawing.Size(79, 24);
            this.lblMethaneMetric.Text = "Kr / m3";
            this.lblMethaneMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblMethaneMetric.TextVisible = true;
            // 
            // lciDistEngine
            // 
            this.lciDistEngine.Control = this.spinDistributionEngine;
            this.lciDistEngine.CustomizationFormText = "Distribution motor";
            this.lciDistEngine.Location = new System.Drawing.Point(0, 173);
            this.lciDistEngine.Name = "lciDistEngine";
            this.lciDistEngine.Size = new System.Drawing.Size(356, 24);
            this.lciDistEngine.Text = "Distribution motor";
            this.lciDistEngine.TextSize = new System.Drawing.Size(200, 13);
            // 
            // esiDistEngine
            // 
            this.esiDistEngine.AllowHotTrack = false;
            this.esiDistEngine.CustomizationFormText = "Kr / m3";
            this.esiDistEngine.Location = new System.Drawing.Point(356, 173);
            this.esiDistEngine.Name = "esiDistEngine";
            this.esiDistEngine.Size = new System.Drawing.Size(79, 24);
            this.esiDistEngine.Text = "Kr / m3";
            this.esiDistEngine.TextSize = new System.Drawing.Size(200, 0);
            this.esiDistEngine.TextVisible = true;
            // 
            // lblPowerTaxBoilerText
            // 
            this.lblPowerTaxBoilerText.Control = this.spinPowerTaxBoiler;
            this.lblPowerTaxBoilerText.CustomizationFormText = "Energiafgift kedel";
            this.lblPowerTaxBoilerText.Location = new System.Drawing.Point(0, 197);
            this.lblPowerTaxBoilerText.Name = "lblPowerTaxBoilerText";
            this.lblPowerTaxBoilerText.Size = new System.Drawing.Size(356, 24);
            this.lblPowerTaxBoilerText.Text = "Energiafgift kedel";
            this.lblPowerTaxBoilerText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblPowerTaxBoilerMetric
            // 
            this.lblPowerTaxBoilerMetric.AllowHotTrack = false;
            this.lblPowerTaxBoilerMetric.CustomizationFormText = "Kr / m3";
            this.lblPowerTaxBoilerMetric.Location = new System.Drawing.Point(356, 197);
            this.lblPowerTaxBoilerMetric.Name = "lblPowerTaxBoilerMetric";
            this.lblPowerTaxBoilerMetric.Size = new System.Drawing.Size(79, 24);
            this.lblPowerTaxBoilerMetric.Text = "Kr / m3";
            this.lblPowerTaxBoilerMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblPowerTaxBoilerMetric.TextVisible = true;
            // 
            // lblCO2BoilerText
            // 
            this.lblCO2BoilerText.Control = this.spinCO2Boiler;
            this.lblCO2BoilerText.CustomizationFormText = "CO2-afgift kedel";
            this.lblCO2BoilerText.Location = new System.Drawing.Point(0, 221);
            this.lblCO2BoilerText.Name = "lblCO2BoilerText";
            this.lblCO2BoilerText.Size = new System.Drawing.Size(356, 24);
            this.lblCO2BoilerText.Text = "CO2-afgift kedel";
            this.lblCO2BoilerText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblCO2BoilerMetric
            // 
            this.lblCO2BoilerMetric.AllowHotTrack = false;
            this.lblCO2BoilerMetric.CustomizationFormText = "Kr / m3";
            this.lblCO2BoilerMetric.Location = new System.Drawing.Point(356, 221);
            this.lblCO2BoilerMetric.Name = "lblCO2BoilerMetric";
            this.lblCO2BoilerMetric.Size = new System.Drawing.Size(79, 24);
            this.lblCO2BoilerMetric.Text = "Kr / m3";
            this.lblCO2BoilerMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblCO2BoilerMetric.TextVisible = true;
            // 
            // lblNOxBoilerText
            // 
            this.lblNOxBoilerText.Control = this.spinNOxBoiler;
            this.lblNOxBoilerText.CustomizationFormText = "NOx-afgift kedel";
            this.lblNOxBoilerText.Location = new System.Drawing.Point(0, 245);
            this.lblNOxBoilerText.Name = "lblNOxBoilerText";
            this.lblNOxBoilerText.Size = new System.Drawing.Size(356, 24);
            this.lblNOxBoilerText.Text = "NOx-afgift kedel";
            this.lblNOxBoilerText.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lblNOxBoilerMetric
            // 
            this.lblNOxBoilerMetric.AllowHotTrack = false;
            this.lblNOxBoilerMetric.CustomizationFormText = "Kr / m3";
            this.lblNOxBoilerMetric.Location = new System.Drawing.Point(356, 245);
            this.lblNOxBoilerMetric.Name = "lblNOxBoilerMetric";
            this.lblNOxBoilerMetric.Size = new System.Drawing.Size(79, 24);
            this.lblNOxBoilerMetric.Text = "Kr / m3";
            this.lblNOxBoilerMetric.TextSize = new System.Drawing.Size(200, 0);
            this.lblNOxBoilerMetric.TextVisible = true;
            // 
            // lciDistBoiler
            // 
            this.lciDistBoiler.Control = this.spinDistributionBoiler;
            this.lciDistBoiler.CustomizationFormText = "Distribution kedel";
            this.lciDistBoiler.Location = new System.Drawing.Point(0, 269);
            this.lciDistBoiler.Name = "lciDistBoiler";
            this.lciDistBoiler.Size = new System.Drawing.Size(356, 24);
            this.lciDistBoiler.Text = "Distribution kedel";
            this.lciDistBoiler.TextSize = new System.Drawing.Size(200, 13);
            // 
            // esiDistBoiler
            // 
            this.esiDistBoiler.AllowHotTrack = false;
            this.esiDistBoiler.CustomizationFormText = "Kr / m3";
            this.esiDistBoiler.Location = new System.Drawing.Point(356, 269);
            this.esiDistBoiler.Name = "esiDistBoiler";
            this.esiDistBoiler.Size = new System.Drawing.Size(79, 24);
            this.esiDistBoiler.Text = "Kr / m3";
            this.esiDistBoiler.TextSize = new System.Drawing.Size(200, 0);
            this.esiDistBoiler.TextVisible = true;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btSaveUnitTaxes;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(435, 26);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.spinFeedTariff.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinPowerTaxGas.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinCO2.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinTransmission.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinNOx.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinMethane.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinDistributionEngine.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinPowerTaxBoiler.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinCO2Boiler.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinNOxBoiler.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            this.spinDistributionBoiler.EditValueChanged += new System.EventHandler(this.spinTaxes_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.popupContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(437, 259);
            this.panelControl1.TabIndex = 4;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // HeatCostBindingSource
            // 
            this.HeatCostBindingSource.DataSource = typeof(Brivero.Planner.DataAndControllers.HeatCostCalculation);
            // 
            // plantBindingSource
            // 
            this.plantBindingSource.DataSource = typeof(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.SiteData);
            // 
            // UnitMarginalPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "UnitMarginalPrice";
            this.Size = new System.Drawing.Size(479, 844);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTransmission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heatCostCalculationBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDistributionBoiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDistributionEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNOxBoiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCO2Boiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPowerTaxBoiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMethane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNOx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCO2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPowerTaxGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOwnTaxValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFeedTariff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCost1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMarginalPriceCompareUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInternalPowerUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTradeAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistribution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransmission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatCostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conMarginalSubCals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasUsageTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdgiftNaturgas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVedligeholdEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfgifterEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElOmkostninger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisMinusEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElVarmeFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasAfgiftOmkostning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugVarme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasOmkostning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcGM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPowerProductionPerHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsageTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsagePowerProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatPriceTotalExclPowerRevenue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcEK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciElomkostninger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAfgifterEl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVedligeholdEl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCalcGK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUdgiftNaturGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGasUsageTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiPartE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitWrapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMarginalPriceCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPowerProductionPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiMarginalPowerProductionPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiWarningMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatProductionPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPriceCompareUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInstalledEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPowerEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiHeatEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiPowerEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiTotalEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEorV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInternalPowerUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiInternalPowerUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStartCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartCost4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFeedTariffText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnTaxValuesText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxGasText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMethaneText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFeedTariffMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2Metric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMethaneMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxBoilerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2BoilerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCO2BoilerMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxBoilerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNOxBoilerMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTaxBoilerMetric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistBoiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiDistBoiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiDistEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiTransmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatCostCalculationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit spinTransmission;
        private System.Windows.Forms.BindingSource heatCostCalculationBindingSource1;
        private DevExpress.XtraEditors.SpinEdit spinDistributionBoiler;
        private DevExpress.XtraEditors.SpinEdit spinDistributionEngine;
        private DevExpress.XtraEditors.SpinEdit spinNOxBoiler;
        private DevExpress.XtraEditors.SpinEdit spinCO2Boiler;
        private DevExpress.XtraEditors.SpinEdit spinPowerTaxBoiler;
        private DevExpress.XtraEditors.SimpleButton btSaveUnitTaxes;
        private DevExpress.XtraEditors.SpinEdit spinMethane;
        private DevExpress.XtraEditors.SpinEdit spinNOx;
        private DevExpress.XtraEditors.SpinEdit spinCO2;
        private DevExpress.XtraEditors.SpinEdit spinPowerTaxGas;
        private DevExpress.XtraEditors.RadioGroup rgOwnTaxValues;
        private DevExpress.XtraEditors.SpinEdit spinFeedTariff;
        private DevExpress.XtraEditors.SpinEdit spinStartCost4;
        private System.Windows.Forms.BindingSource unitBindingSource;
        private DevExpress.XtraEditors.SpinEdit spinStartCost3;
        private DevExpress.XtraEditors.SpinEdit spinStartCost2;
        private DevExpress.XtraEditors.SpinEdit spinStartCost1;
        private DevExpress.XtraEditors.LookUpEdit ddlMarginalPriceCompareUnit;
        private DevExpress.XtraEditors.SpinEdit spinInternalPowerUsage;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SpinEdit numMaintenance;
        private DevExpress.XtraEditors.SpinEdit numTradeAdd;
        private DevExpress.XtraEditors.SpinEdit numDistribution;
        private DevExpress.XtraEditors.SpinEdit numTransmission;
        private DevExpress.XtraEditors.TextEdit numHeatPrice;
        private System.Windows.Forms.BindingSource HeatCostBindingSource;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.PopupContainerEdit conMarginalSubCals;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtPartE;
        private DevExpress.XtraEditors.TextEdit txtPartD;
        private DevExpress.XtraEditors.TextEdit txtPartC;
        private DevExpress.XtraEditors.TextEdit txtGasUsageTotal;
        private DevExpress.XtraEditors.TextEdit txtUdgiftNaturgas;
        private DevExpress.XtraEditors.TextEdit txtPartB;
        private DevExpress.XtraEditors.TextEdit txtPartA;
        private DevExpress.XtraEditors.TextEdit txtVedligeholdEl;
        private DevExpress.XtraEditors.TextEdit txtAfgifterEl;
        private DevExpress.XtraEditors.TextEdit txtTransport;
        private DevExpress.XtraEditors.TextEdit txtElOmkostninger;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugTotal;
        private DevExpress.XtraEditors.TextEdit txtVarmeprisMinusEl;
        private DevExpress.XtraEditors.TextEdit txtElVarmeFactor;
        private DevExpress.XtraEditors.TextEdit txtGasAfgiftOmkostning;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugEl;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugVarme;
        private DevExpress.XtraEditors.TextEdit txtGasOmkostning;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCalcGM;
        private DevExpress.XtraLayout.LayoutControlItem lciPowerProductionPerHeat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem lciGasUsageTotal;
        private DevExpress.XtraLayout.LayoutControlItem lciGasUsagePowerProduction;
        private DevExpress.XtraLayout.LayoutControlItem lciDutyGasForHeat;
        private DevExpress.XtraLayout.LayoutControlItem lciGasExpense;
        private DevExpress.XtraLayout.LayoutControlItem lciDutyGasForPlant;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatPriceTotalExclPowerRevenue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCalcEK;
        private DevExpress.XtraLayout.LayoutControlItem lciTransport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem lciElomkostninger;
        private DevExpress.XtraLayout.LayoutControlItem lciAfgifterEl;
        private DevExpress.XtraLayout.LayoutControlItem lciVedligeholdEl;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCalcGK;
        private DevExpress.XtraLayout.LayoutControlItem lblPartA;
        private DevExpress.XtraLayout.LayoutControlItem lblPartB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lblUdgiftNaturGas;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lblGasUsageTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlItem lblPartC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControlItem lblPartD;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem lblPartE;
        private DevExpress.XtraLayout.EmptySpaceItem esiPartE;
        private DevExpress.XtraEditors.TextEdit numMarginalPrice;
        private DevExpress.XtraEditors.TextEdit numHeatEff;
        private DevExpress.XtraEditors.SpinEdit numTotalEff;
        private DevExpress.XtraEditors.SpinEdit numPowerEff;
        private DevExpress.XtraEditors.TextEdit numMW;
        private System.Windows.Forms.BindingSource unitWrapBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMarginalPriceCalculation;
        private DevExpress.XtraLayout.LayoutControlItem lciMarginalPowerProductionPrice;
        private DevExpress.XtraLayout.EmptySpaceItem esiMarginalPowerProductionPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem esiWarningMsg;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatProductionPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciMarginalPriceCompareUnit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciInstalledEffect;
        private DevExpress.XtraLayout.LayoutControlItem lciPowerEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem lciTotalEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatEfficiency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem esiHeatEfficiency;
        private DevExpress.XtraLayout.EmptySpaceItem esiPowerEfficiency;
        private DevExpress.XtraLayout.EmptySpaceItem esiTotalEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem esiMaintenance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem lciEorV;
        private DevExpress.XtraLayout.LayoutControlItem lciInternalPowerUsage;
        private DevExpress.XtraLayout.EmptySpaceItem esiInternalPowerUsage;
        private DevExpress.XtraLayout.LayoutControlGroup gcStartCosts;
        private DevExpress.XtraLayout.LayoutControlItem lciStartCost1;
        private DevExpress.XtraLayout.LayoutControlItem lciStartCost2;
        private DevExpress.XtraLayout.LayoutControlItem lciStartCost3;
        private DevExpress.XtraLayout.LayoutControlItem lciStartCost4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem39;
        private DevExpress.XtraLayout.LayoutControlGroup gcTaxes;
        private DevExpress.XtraLayout.LayoutControlItem lblFeedTariffText;
        private DevExpress.XtraLayout.LayoutControlItem lblOwnTaxValuesText;
        private DevExpress.XtraLayout.LayoutControlItem lblPowerTaxGasText;
        private DevExpress.XtraLayout.LayoutControlItem lblCO2Text;
        private DevExpress.XtraLayout.LayoutControlItem lblNOxText;
        private DevExpress.XtraLayout.LayoutControlItem lblMethaneText;
        private DevExpress.XtraLayout.EmptySpaceItem lblFeedTariffMetric;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem41;
        private DevExpress.XtraLayout.EmptySpaceItem lblCO2Metric;
        private DevExpress.XtraLayout.EmptySpaceItem lblNOxMetric;
        private DevExpress.XtraLayout.EmptySpaceItem lblMethaneMetric;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lblPowerTaxBoilerText;
        private DevExpress.XtraLayout.LayoutControlItem lblCO2BoilerText;
        private DevExpress.XtraLayout.EmptySpaceItem lblCO2BoilerMetric;
        private DevExpress.XtraLayout.LayoutControlItem lblNOxBoilerText;
        private DevExpress.XtraLayout.EmptySpaceItem lblNOxBoilerMetric;
        private DevExpress.XtraLayout.EmptySpaceItem lblPowerTaxBoilerMetric;
        private DevExpress.XtraLayout.LayoutControlItem lciDistBoiler;
        private DevExpress.XtraLayout.EmptySpaceItem esiDistBoiler;
        private DevExpress.XtraLayout.LayoutControlItem lciDistEngine;
        private DevExpress.XtraLayout.EmptySpaceItem esiDistEngine;
        private DevExpress.XtraLayout.LayoutControlItem lciTransmission;
        private DevExpress.XtraLayout.EmptySpaceItem esiTransmission;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource HeatCostCalculationBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private System.Windows.Forms.BindingSource plantBindingSource;
    }
}
