#pragma warning disable 1591

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    partial class UnitMarginalPrice
    {
        private void InitializeComponentPart2()
        {
            this.spinInternalPowerUsage.TabIndex = 35;
            this.spinInternalPowerUsage.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            this.spinInternalPowerUsage.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.spinInternalPowerUsage_CustomDisplayText);
            // 
            // radioGroup1
            // 
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "UseFormulaV", true));
            this.radioGroup1.Location = new System.Drawing.Point(215, 12);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(false)), "E-formel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(true)), "V-formel")});
            this.radioGroup1.Size = new System.Drawing.Size(252, 21);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 34;
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // numMaintenance
            // 
            this.numMaintenance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "OperationMaintenanceCost", true));
            this.numMaintenance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMaintenance.Location = new System.Drawing.Point(215, 229);
            this.numMaintenance.Name = "numMaintenance";
            this.numMaintenance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numMaintenance.Size = new System.Drawing.Size(66, 20);
            this.numMaintenance.StyleController = this.layoutControl1;
            this.numMaintenance.TabIndex = 33;
            this.numMaintenance.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // numTradeAdd
            // 
            this.numTradeAdd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTradeAdd.Location = new System.Drawing.Point(215, 205);
            this.numTradeAdd.Name = "numTradeAdd";
            this.numTradeAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numTradeAdd.Size = new System.Drawing.Size(66, 20);
            this.numTradeAdd.StyleController = this.layoutControl1;
            this.numTradeAdd.TabIndex = 32;
            // 
            // numDistribution
            // 
            this.numDistribution.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "PowerDistributionTax", true));
            this.numDistribution.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDistribution.Location = new System.Drawing.Point(215, 181);
            this.numDistribution.Name = "numDistribution";
            this.numDistribution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numDistribution.Size = new System.Drawing.Size(66, 20);
            this.numDistribution.StyleController = this.layoutControl1;
            this.numDistribution.TabIndex = 31;
            this.numDistribution.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // numTransmission
            // 
            this.numTransmission.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTransmission.Location = new System.Drawing.Point(215, 157);
            this.numTransmission.Name = "numTransmission";
            this.numTransmission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numTransmission.Size = new System.Drawing.Size(66, 20);
            this.numTransmission.StyleController = this.layoutControl1;
            this.numTransmission.TabIndex = 30;
            // 
            // numHeatPrice
            // 
            this.numHeatPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "HeatPrice", true));
            this.numHeatPrice.Location = new System.Drawing.Point(227, 732);
            this.numHeatPrice.Name = "numHeatPrice";
            this.numHeatPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.numHeatPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.numHeatPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.numHeatPrice.Properties.Appearance.Options.UseBackColor = true;
            this.numHeatPrice.Properties.Appearance.Options.UseFont = true;
            this.numHeatPrice.Properties.Appearance.Options.UseForeColor = true;
            this.numHeatPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.numHeatPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numHeatPrice.Properties.DisplayFormat.FormatString = "0.00";
            this.numHeatPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numHeatPrice.Size = new System.Drawing.Size(114, 20);
            this.numHeatPrice.StyleController = this.layoutControl1;
            this.numHeatPrice.TabIndex = 29;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "OperationMaintenanceCost", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(215, 133);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(66, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 28;
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // conMarginalSubCals
            // 
            this.conMarginalSubCals.EditValue = "Mellemregninger...";
            this.conMarginalSubCals.Location = new System.Drawing.Point(24, 708);
            this.conMarginalSubCals.Name = "conMarginalSubCals";
            this.conMarginalSubCals.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.conMarginalSubCals.Properties.Appearance.Options.UseBackColor = true;
            this.conMarginalSubCals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.conMarginalSubCals.Properties.CloseOnLostFocus = false;
            this.conMarginalSubCals.Properties.CloseOnOuterMouseClick = false;
            this.conMarginalSubCals.Properties.PopupControl = this.popupContainerControl1;
            this.conMarginalSubCals.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResizing;
            this.conMarginalSubCals.Size = new System.Drawing.Size(202, 20);
            this.conMarginalSubCals.StyleController = this.layoutControl1;
            this.conMarginalSubCals.TabIndex = 27;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.layoutControl2);
            this.popupContainerControl1.Location = new System.Drawing.Point(6, 5);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(425, 249);
            this.popupContainerControl1.TabIndex = 25;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtPartE);
            this.layoutControl2.Controls.Add(this.txtPartD);
            this.layoutControl2.Controls.Add(this.txtPartC);
            this.layoutControl2.Controls.Add(this.txtGasUsageTotal);
            this.layoutControl2.Controls.Add(this.txtUdgiftNaturgas);
            this.layoutControl2.Controls.Add(this.txtPartB);
            this.layoutControl2.Controls.Add(this.txtPartA);
            this.layoutControl2.Controls.Add(this.txtVedligeholdEl);
            this.layoutControl2.Controls.Add(this.txtAfgifterEl);
            this.layoutControl2.Controls.Add(this.txtTransport);
            this.layoutControl2.Controls.Add(this.txtElOmkostninger);
            this.layoutControl2.Controls.Add(this.txtGasforbrugTotal);
            this.layoutControl2.Controls.Add(this.txtVarmeprisMinusEl);
            this.layoutControl2.Controls.Add(this.txtElVarmeFactor);
            this.layoutControl2.Controls.Add(this.txtGasAfgiftOmkostning);
            this.layoutControl2.Controls.Add(this.txtGasforbrugEl);
            this.layoutControl2.Controls.Add(this.txtGasforbrugVarme);
            this.layoutControl2.Controls.Add(this.txtGasOmkostning);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1316, 33, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(425, 249);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "MWh-el/MWh-varme";
            // 
            // txtPartE
            // 
            this.txtPartE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "PartE", true));
            this.txtPartE.Enabled = false;
            this.txtPartE.Location = new System.Drawing.Point(206, 480);
            this.txtPartE.Name = "txtPartE";
            this.txtPartE.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtPartE.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartE.Size = new System.Drawing.Size(86, 20);
            this.txtPartE.StyleController = this.layoutControl2;
            this.txtPartE.TabIndex = 37;
            // 
            // txtPartD
            // 
            this.txtPartD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "PartD", true));
            this.txtPartD.Enabled = false;
            this.txtPartD.Location = new System.Drawing.Point(206, 456);
            this.txtPartD.Name = "txtPartD";
            this.txtPartD.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtPartD.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartD.Size = new System.Drawing.Size(86, 20);
            this.txtPartD.StyleController = this.layoutControl2;
            this.txtPartD.TabIndex = 36;
            // 
            // txtPartC
            // 
            this.txtPartC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "PartC", true));
            this.txtPartC.Enabled = false;
            this.txtPartC.Location = new System.Drawing.Point(206, 432);
            this.txtPartC.Name = "txtPartC";
            this.txtPartC.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtPartC.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartC.Size = new System.Drawing.Size(86, 20);
            this.txtPartC.StyleController = this.layoutControl2;
            this.txtPartC.TabIndex = 35;
            // 
            // txtGasUsageTotal
            // 
            this.txtGasUsageTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "NaturgasforbrugTotal", true));
            this.txtGasUsageTotal.Enabled = false;
            this.txtGasUsageTotal.Location = new System.Drawing.Point(206, 360);
            this.txtGasUsageTotal.Name = "txtGasUsageTotal";
            this.txtGasUsageTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtGasUsageTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtGasUsageTotal.Size = new System.Drawing.Size(87, 20);
            this.txtGasUsageTotal.StyleController = this.layoutControl2;
            this.txtGasUsageTotal.TabIndex = 34;
            // 
            // txtUdgiftNaturgas
            // 
            this.txtUdgiftNaturgas.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "UdgiftTilNaturgas", true));
            this.txtUdgiftNaturgas.Enabled = false;
            this.txtUdgiftNaturgas.Location = new System.Drawing.Point(206, 336);
            this.txtUdgiftNaturgas.Name = "txtUdgiftNaturgas";
            this.txtUdgiftNaturgas.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtUdgiftNaturgas.Properties.Appearance.Options.UseBackColor = true;
            this.txtUdgiftNaturgas.Size = new System.Drawing.Size(87, 20);
            this.txtUdgiftNaturgas.StyleController = this.layoutControl2;
            this.txtUdgiftNaturgas.TabIndex = 33;
            // 
            // txtPartB
            // 
            this.txtPartB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "PartB", true));
            this.txtPartB.Enabled = false;
            this.txtPartB.Location = new System.Drawing.Point(206, 408);
            this.txtPartB.Name = "txtPartB";
            this.txtPartB.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtPartB.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartB.Size = new System.Drawing.Size(87, 20);
            this.txtPartB.StyleController = this.layoutControl2;
            this.txtPartB.TabIndex = 32;
            // 
            // txtPartA
            // 
            this.txtPartA.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "PartA", true));
            this.txtPartA.Enabled = false;
            this.txtPartA.Location = new System.Drawing.Point(206, 384);
            this.txtPartA.Name = "txtPartA";
            this.txtPartA.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtPartA.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartA.Size = new System.Drawing.Size(87, 20);
            this.txtPartA.StyleController = this.layoutControl2;
            this.txtPartA.TabIndex = 31;
            // 
            // txtVedligeholdEl
            // 
            this.txtVedligeholdEl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "DriftVedligeholdElkedelPrMWhVarme", true));
            this.txtVedligeholdEl.Location = new System.Drawing.Point(206, 288);
            this.txtVedligeholdEl.Name = "txtVedligeholdEl";
            this.txtVedligeholdEl.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtVedligeholdEl.Properties.Appearance.Options.UseBackColor = true;
            this.txtVedligeholdEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVedligeholdEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVedligeholdEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtVedligeholdEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVedligeholdEl.Properties.ReadOnly = true;
            this.txtVedligeholdEl.Size = new System.Drawing.Size(85, 20);
            this.txtVedligeholdEl.StyleController = this.layoutControl2;
            this.txtVedligeholdEl.TabIndex = 30;
            // 
            // txtAfgifterEl
            // 
            this.txtAfgifterEl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "AfgiftEl", true));
            this.txtAfgifterEl.Location = new System.Drawing.Point(206, 264);
            this.txtAfgifterEl.Name = "txtAfgifterEl";
            this.txtAfgifterEl.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtAfgifterEl.Properties.Appearance.Options.UseBackColor = true;
            this.txtAfgifterEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAfgifterEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAfgifterEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtAfgifterEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAfgifterEl.Properties.ReadOnly = true;
            this.txtAfgifterEl.Size = new System.Drawing.Size(85, 20);
            this.txtAfgifterEl.StyleController = this.layoutControl2;
            this.txtAfgifterEl.TabIndex = 29;
            // 
            // txtTransport
            // 
            this.txtTransport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "ElprisOgTransport", true));
            this.txtTransport.EditValue = "<Null>";
            this.txtTransport.Location = new System.Drawing.Point(206, 216);
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtTransport.Properties.Appearance.Options.UseBackColor = true;
            this.txtTransport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransport.Properties.DisplayFormat.FormatString = "0.00";
            this.txtTransport.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTransport.Properties.ReadOnly = true;
            this.txtTransport.Size = new System.Drawing.Size(85, 20);
            this.txtTransport.StyleController = this.layoutControl2;
            this.txtTransport.TabIndex = 28;
            // 
            // txtElOmkostninger
            // 
            this.txtElOmkostninger.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "Elomkostninger", true));
            this.txtElOmkostninger.EditValue = "<Null>";
            this.txtElOmkostninger.Location = new System.Drawing.Point(206, 240);
            this.txtElOmkostninger.Name = "txtElOmkostninger";
            this.txtElOmkostninger.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.txtElOmkostninger.Properties.Appearance.Options.UseBackColor = true;
            this.txtElOmkostninger.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElOmkostninger.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElOmkostninger.Properties.DisplayFormat.FormatString = "0.00";
            this.txtElOmkostninger.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtElOmkostninger.Properties.ReadOnly = true;
            this.txtElOmkostninger.Size = new System.Drawing.Size(85, 20);
            this.txtElOmkostninger.StyleController = this.layoutControl2;
            this.txtElOmkostninger.TabIndex = 27;
            // 
            // txtGasforbrugTotal
            // 
            this.txtGasforbrugTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "NaturgasforbrugTotal", true));
            this.txtGasforbrugTotal.EditValue = "150,88";
            this.txtGasforbrugTotal.Location = new System.Drawing.Point(206, 48);
            this.txtGasforbrugTotal.Name = "txtGasforbrugTotal";
            this.txtGasforbrugTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugTotal.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugTotal.Properties.ReadOnly = true;
            this.txtGasforbrugTotal.Size = new System.Drawing.Size(85, 20);
            this.txtGasforbrugTotal.StyleController = this.layoutControl2;
            this.txtGasforbrugTotal.TabIndex = 26;
            // 
            // txtVarmeprisMinusEl
            // 
            this.txtVarmeprisMinusEl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "HeatPrice", true));
            this.txtVarmeprisMinusEl.EditValue = "534,98";
            this.txtVarmeprisMinusEl.Location = new System.Drawing.Point(206, 168);
            this.txtVarmeprisMinusEl.Name = "txtVarmeprisMinusEl";
            this.txtVarmeprisMinusEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVarmeprisMinusEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVarmeprisMinusEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtVarmeprisMinusEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVarmeprisMinusEl.Properties.ReadOnly = true;
            this.txtVarmeprisMinusEl.Size = new System.Drawing.Size(85, 20);
            this.txtVarmeprisMinusEl.StyleController = this.layoutControl2;
            this.txtVarmeprisMinusEl.TabIndex = 23;
            // 
            // txtElVarmeFactor
            // 
            this.txtElVarmeFactor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "ElMWhPrVarmeMWh", true));
            this.txtElVarmeFactor.EditValue = "0,63";
            this.txtElVarmeFactor.Location = new System.Drawing.Point(206, 24);
            this.txtElVarmeFactor.Name = "txtElVarmeFactor";
            this.txtElVarmeFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElVarmeFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElVarmeFactor.Properties.DisplayFormat.FormatString = "0.00";
            this.txtElVarmeFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtElVarmeFactor.Properties.ReadOnly = true;
            this.txtElVarmeFactor.Size = new System.Drawing.Size(85, 20);
            this.txtElVarmeFactor.StyleController = this.layoutControl2;
            this.txtElVarmeFactor.TabIndex = 15;
            // 
            // txtGasAfgiftOmkostning
            // 
            this.txtGasAfgiftOmkostning.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "AfgiftPåGasTilKraftvarme", true));
            this.txtGasAfgiftOmkostning.EditValue = "213,21";
            this.txtGasAfgiftOmkostning.Location = new System.Drawing.Point(206, 144);
            this.txtGasAfgiftOmkostning.Name = "txtGasAfgiftOmkostning";
            this.txtGasAfgiftOmkostning.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasAfgiftOmkostning.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasAfgiftOmkostning.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasAfgiftOmkostning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasAfgiftOmkostning.Properties.ReadOnly = true;
            this.txtGasAfgiftOmkostning.Size = new System.Drawing.Size(85, 20);
            this.txtGasAfgiftOmkostning.StyleController = this.layoutControl2;
            this.txtGasAfgiftOmkostning.TabIndex = 22;
            // 
            // txtGasforbrugEl
            // 
            this.txtGasforbrugEl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "NaturgasTilEl", true));
            this.txtGasforbrugEl.EditValue = "87,74";
            this.txtGasforbrugEl.Location = new System.Drawing.Point(206, 72);
            this.txtGasforbrugEl.Name = "txtGasforbrugEl";
            this.txtGasforbrugEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugEl.Properties.ReadOnly = true;
            this.txtGasforbrugEl.Size = new System.Drawing.Size(85, 20);
            this.txtGasforbrugEl.StyleController = this.layoutControl2;
            this.txtGasforbrugEl.TabIndex = 19;
            // 
            // txtGasforbrugVarme
            // 
            this.txtGasforbrugVarme.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "AfgiftsbelagtNaturgasTilVarme", true));
            this.txtGasforbrugVarme.EditValue = "63,14";
            this.txtGasforbrugVarme.Location = new System.Drawing.Point(206, 96);
            this.txtGasforbrugVarme.Name = "txtGasforbrugVarme";
            this.txtGasforbrugVarme.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugVarme.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugVarme.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugVarme.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugVarme.Properties.ReadOnly = true;
            this.txtGasforbrugVarme.Size = new System.Drawing.Size(85, 20);
            this.txtGasforbrugVarme.StyleController = this.layoutControl2;
            this.txtGasforbrugVarme.TabIndex = 16;
            // 
            // txtGasOmkostning
            // 
            this.txtGasOmkostning.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.HeatCostBindingSource, "UdgiftTilNaturgas", true));
            this.txtGasOmkostning.EditValue = "271,59";
            this.txtGasOmkostning.Location = new System.Drawing.Point(206, 120);
            this.txtGasOmkostning.Name = "txtGasOmkostning";
            this.txtGasOmkostning.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasOmkostning.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasOmkostning.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasOmkostning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasOmkostning.Properties.ReadOnly = true;
            this.txtGasOmkostning.Size = new System.Drawing.Size(85, 20);
            this.txtGasOmkostning.StyleController = this.layoutControl2;
            this.txtGasOmkostning.TabIndex = 17;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCalcGM,
            this.lcgCalcEK,
            this.lcgCalcGK});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(408, 524);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgCalcGM
            // 
            this.lcgCalcGM.CustomizationFormText = "lcgCalcGM";
            this.lcgCalcGM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPowerProductionPerHeat,
            this.emptySpaceItem16,
            this.lciGasUsageTotal,
            this.lciGasUsagePowerProduction,
            this.lciDutyGasForHeat,
            this.lciGasExpense,
            this.lciDutyGasForPlant,
            this.lciHeatPriceTotalExclPowerRevenue,
            this.emptySpaceItem22,
            this.emptySpaceItem21,
            this.emptySpaceItem20,
            this.emptySpaceItem19,
            this.emptySpaceItem18,
            this.emptySpaceItem17});
            this.lcgCalcGM.Location = new System.Drawing.Point(0, 0);
            this.lcgCalcGM.Name = "lcgCalcGM";
            this.lcgCalcGM.Size = new System.Drawing.Size(388, 192);
            this.lcgCalcGM.Text = "lcgCalcGM";
            this.lcgCalcGM.TextVisible = false;
            // 
            // lciPowerProductionPerHeat
            // 
            this.lciPowerProductionPerHeat.Control = this.txtElVarmeFactor;
            this.lciPowerProductionPerHeat.CustomizationFormText = "Elproduktion i MWh pr. produceret MWh varme";
            this.lciPowerProductionPerHeat.Location = new System.Drawing.Point(0, 0);
            this.lciPowerProductionPerHeat.Name = "lciPowerProductionPerHeat";
            this.lciPowerProductionPerHeat.Size = new System.Drawing.Size(271, 24);
            this.lciPowerProductionPerHeat.Text = "Elproduktion i MWh pr. MWh varme";
            this.lciPowerProductionPerHeat.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(271, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem16.Text = "MWh-el/MWh-varme";
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem16.TextVisible = true;
            // 
            // lciGasUsageTotal
            // 
            this.lciGasUsageTotal.Control = this.txtGasforbrugTotal;
            this.lciGasUsageTotal.CustomizationFormText = "Naturgasforbrug i alt:";
            this.lciGasUsageTotal.Location = new System.Drawing.Point(0, 24);
            this.lciGasUsageTotal.Name = "lciGasUsageTotal";
            this.lciGasUsageTotal.Size = new System.Drawing.Size(271, 24);
            this.lciGasUsageTotal.Text = "Naturgasforbrug i alt:";
            this.lciGasUsageTotal.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciGasUsagePowerProduction
            // 
            this.lciGasUsagePowerProduction.Control = this.txtGasforbrugEl;
            this.lciGasUsagePowerProduction.CustomizationFormText = "Naturgas til elproduktion:";
            this.lciGasUsagePowerProduction.Location = new System.Drawing.Point(0, 48);
            this.lciGasUsagePowerProduction.Name = "lciGasUsagePowerProduction";
            this.lciGasUsagePowerProduction.Size = new System.Drawing.Size(271, 24);
            this.lciGasUsagePowerProduction.Text = "Naturgas til elproduktion:";
            this.lciGasUsagePowerProduction.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciDutyGasForHeat
            // 
            this.lciDutyGasForHeat.Control = this.txtGasforbrugVarme;
            this.lciDutyGasForHeat.CustomizationFormText = "Afgiftsbelagt naturgas til varme:";
            this.lciDutyGasForHeat.Location = new System.Drawing.Point(0, 72);
            this.lciDutyGasForHeat.Name = "lciDutyGasForHeat";
            this.lciDutyGasForHeat.Size = new System.Drawing.Size(271, 24);
            this.lciDutyGasForHeat.Text = "Afgiftsbelagt naturgas til varme:";
            this.lciDutyGasForHeat.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciGasExpense
            // 
            this.lciGasExpense.Control = this.txtGasOmkostning;
            this.lciGasExpense.CustomizationFormText = "Udgift til naturgas:";
            this.lciGasExpense.Location = new System.Drawing.Point(0, 96);
            this.lciGasExpense.Name = "lciGasExpense";
            this.lciGasExpense.Size = new System.Drawing.Size(271, 24);
            this.lciGasExpense.Text = "Udgift til naturgas:";
            this.lciGasExpense.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciDutyGasForPlant
            // 
            this.lciDutyGasForPlant.Control = this.txtGasAfgiftOmkostning;
            this.lciDutyGasForPlant.CustomizationFormText = "Afgift på gas til kraftvarmeanlægget:";
            this.lciDutyGasForPlant.Location = new System.Drawing.Point(0, 120);
            this.lciDutyGasForPlant.Name = "lciDutyGasForPlant";
            this.lciDutyGasForPlant.Size = new System.Drawing.Size(271, 24);
            this.lciDutyGasForPlant.Text = "Afgift på gas til kraftvarmeanlægget:";
            this.lciDutyGasForPlant.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciHeatPriceTotalExclPowerRevenue
            // 
            this.lciHeatPriceTotalExclPowerRevenue.Control = this.txtVarmeprisMinusEl;
            this.lciHeatPriceTotalExclPowerRevenue.CustomizationFormText = "Varmepris i alt ex. elindtægt:";
            this.lciHeatPriceTotalExclPowerRevenue.Location = new System.Drawing.Point(0, 144);
            this.lciHeatPriceTotalExclPowerRevenue.Name = "lciHeatPriceTotalExclPowerRevenue";
            this.lciHeatPriceTotalExclPowerRevenue.Size = new System.Drawing.Size(271, 24);
            this.lciHeatPriceTotalExclPowerRevenue.Text = "Varmepris i alt ex. elindtægt:";
            this.lciHeatPriceTotalExclPowerRevenue.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem22.Location = new System.Drawing.Point(271, 144);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem22.Text = "kr/MWh-varme";
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem22.TextVisible = true;
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem21.Location = new System.Drawing.Point(271, 120);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem21.Text = "kr/MWh-varme";
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem21.TextVisible = true;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem20.Location = new System.Drawing.Point(271, 96);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem20.Text = "kr/MWh-varme";
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem20.TextVisible = true;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "m3";
            this.emptySpaceItem19.Location = new System.Drawing.Point(271, 72);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem19.Text = "m3";
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem19.TextVisible = true;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(271, 48);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem18.Text = "m3";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem18.TextVisible = true;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(271, 24);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem17.Text = "m3";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem17.TextVisible = true;
            // 
            // lcgCalcEK
            // 
            this.lcgCalcEK.CustomizationFormText = "lcgCalcEK";
            this.lcgCalcEK.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTransport,
            this.emptySpaceItem27,
            this.emptySpaceItem26,
            this.emptySpaceItem14,
            this.emptySpaceItem25,
            this.lciElomkostninger,
            this.lciAfgifterEl,
            this.lciVedligeholdEl});
            this.lcgCalcEK.Location = new System.Drawing.Point(0, 192);
            this.lcgCalcEK.Name = "lcgCalcEK";
            this.lcgCalcEK.Size = new System.Drawing.Size(388, 120);
            this.lcgCalcEK.Text = "lcgCalcEK";
            this.lcgCalcEK.TextVisible = false;
            // 
            // lciTransport
            // 
            this.lciTransport.Control = this.txtTransport;
            this.lciTransport.CustomizationFormText = "Omkostninger elpris og transport";
            this.lciTransport.Location = new System.Drawing.Point(0, 0);
            this.lciTransport.Name = "lciTransport";
            this.lciTransport.Size = new System.Drawing.Size(271, 24);
            this.lciTransport.Text = "Omkostninger elpris og transport";
            this.lciTransport.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.CustomizationFormText = "kr";
            this.emptySpaceItem27.Location = new System.Drawing.Point(271, 72);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem27.Text = "kr/MWh-varme";
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem27.TextVisible = true;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.CustomizationFormText = "kr";
            this.emptySpaceItem26.Location = new System.Drawing.Point(271, 48);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem26.Text = "kr/MWh-varme";
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem26.TextVisible = true;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(271, 24);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem14.Text = "kr/MWh-varme";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem14.TextVisible = true;
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "kr/MWh-el";
            this.emptySpaceItem25.Location = new System.Drawing.Point(271, 0);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem25.Text = "kr/MWh-el";
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem25.TextVisible = true;
            // 
            // lciElomkostninger
            // 
            this.lciElomkostninger.Control = this.txtElOmkostninger;
            this.lciElomkostninger.CustomizationFormText = "Elomkostninger";
            this.lciElomkostninger.Location = new System.Drawing.Point(0, 24);
            this.lciElomkostninger.Name = "lciElomkostninger";
            this.lciElomkostninger.Size = new System.Drawing.Size(271, 24);
            this.lciElomkostninger.Text = "Elomkostninger";
            this.lciElomkostninger.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciAfgifterEl
            // 
            this.lciAfgifterEl.Control = this.txtAfgifterEl;
            this.lciAfgifterEl.CustomizationFormText = "layoutControlItem8";
            this.lciAfgifterEl.Location = new System.Drawing.Point(0, 48);
            this.lciAfgifterEl.Name = "lciAfgifterEl";
            this.lciAfgifterEl.Size = new System.Drawing.Size(271, 24);
            this.lciAfgifterEl.Text = "Afgifter elektricitet";
            this.lciAfgifterEl.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciVedligeholdEl
            // 
            this.lciVedligeholdEl.Control = this.txtVedligeholdEl;
            this.lciVedligeholdEl.CustomizationFormText = "layoutControlItem9";
            this.lciVedligeholdEl.Location = new System.Drawing.Point(0, 72);
            this.lciVedligeholdEl.Name = "lciVedligeholdEl";
            this.lciVedligeholdEl.Size = new System.Drawing.Size(271, 24);
            this.lciVedligeholdEl.Text = "Vedligehold elkedel";
        }

    }
}

#pragma warning restore 1591
