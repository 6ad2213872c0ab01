using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraEditors;



using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    public partial class UnitMarginalPrice : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer generated code

        /// <summary>
        /// Designer layout; total and power efficiency editors share one change handler, defaulting
        /// to 0.8 and 0.4 with a 0.01 step.
        /// </summary>
        private void InitializeComponentPart3()
        {
            lciVedligeholdEl.TextSize = new System.Drawing.Size(179, 13);
            lcgCalcGK.CustomizationFormText = "lcgCalcGK";
            lcgCalcGK.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lblPartA,
            lblPartB,
            emptySpaceItem12,
            emptySpaceItem6,
            lblUdgiftNaturGas,
            emptySpaceItem11,
            lblGasUsageTotal,
            emptySpaceItem28,
            lblPartC,
            emptySpaceItem31,
            lblPartD,
            emptySpaceItem15,
            lblPartE,
            esiPartE});
            lcgCalcGK.Location = new System.Drawing.Point(0, 312);
            lcgCalcGK.Name = "lcgCalcGK";
            lcgCalcGK.Size = new System.Drawing.Size(388, 192);
            lcgCalcGK.Text = "lcgCalcGK";
            lcgCalcGK.TextVisible = false;
            // 
            // lblPartA
            // 
            lblPartA.Control = this.txtPartA;
            lblPartA.CustomizationFormText = "Varmevirkningsgrad";
            lblPartA.Location = new System.Drawing.Point(0, 48);
            lblPartA.Name = "lblPartA";
            lblPartA.Size = new System.Drawing.Size(273, 24);
            lblPartA.Text = "Del A - Naturgas";
            lblPartA.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lblPartB
            // 
            lblPartB.Control = this.txtPartB;
            lblPartB.CustomizationFormText = "Elvirkningsgrad";
            lblPartB.Location = new System.Drawing.Point(0, 72);
            lblPartB.Name = "lblPartB";
            lblPartB.Size = new System.Drawing.Size(273, 24);
            lblPartB.Text = "Del B - Energi, CO2 og Vedligehold";
            lblPartB.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.CustomizationFormText = "%";
            emptySpaceItem12.Location = new System.Drawing.Point(273, 48);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(91, 24);
            emptySpaceItem12.Text = "kr/MWh-varme";
            emptySpaceItem12.TextSize = new System.Drawing.Size(179, 0);
            emptySpaceItem12.TextVisible = true;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "%";
            emptySpaceItem6.Location = new System.Drawing.Point(273, 72);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(91, 24);
            emptySpaceItem6.Text = "kr/MWh-varme";
            emptySpaceItem6.TextSize = new System.Drawing.Size(179, 0);
            emptySpaceItem6.TextVisible = true;
            // 
            // lblUdgiftNaturGas
            // 
            lblUdgiftNaturGas.Control = this.txtUdgiftNaturgas;
            lblUdgiftNaturGas.CustomizationFormText = "Varmepris i alt ex. elindtægt:";
            lblUdgiftNaturGas.Location = new System.Drawing.Point(0, 0);
            lblUdgiftNaturGas.Name = "lblUdgiftNaturGas";
            lblUdgiftNaturGas.Size = new System.Drawing.Size(273, 24);
            lblUdgiftNaturGas.Text = "Udgift til naturgas:";
            lblUdgiftNaturGas.TextSize = new System.Drawing.Size(179, 13);

            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.CustomizationFormText = "kr/MWh-varme";
            emptySpaceItem11.Location = new System.Drawing.Point(273, 0);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(91, 24);
            emptySpaceItem11.Text = "kr/MWh-varme";
            emptySpaceItem11.TextSize = new System.Drawing.Size(179, 0);
            emptySpaceItem11.TextVisible = true;
            // 
            // lblGasUsageTotal
            // 
            lblGasUsageTotal.Control = txtGasUsageTotal;
            lblGasUsageTotal.CustomizationFormText = "Naturgasforbrug i alt";
            lblGasUsageTotal.Location = new System.Drawing.Point(0, 24);
            lblGasUsageTotal.Name = "lblGasUsageTotal";
            lblGasUsageTotal.Size = new System.Drawing.Size(273, 24);
            lblGasUsageTotal.Text = "Naturgasforbrug i alt";
            lblGasUsageTotal.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem28
            // 
            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.CustomizationFormText = "m3";
            emptySpaceItem28.Location = new System.Drawing.Point(273, 24);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new System.Drawing.Size(91, 24);
            emptySpaceItem28.Text = "m3";
            emptySpaceItem28.TextSize = new System.Drawing.Size(179, 0);
            emptySpaceItem28.TextVisible = true;
            // 
            // lblPartC
            // 
            lblPartC.Control = this.txtPartC;
            lblPartC.CustomizationFormText = "Varmepris Del C";
            lblPartC.Location = new System.Drawing.Point(0, 96);
            lblPartC.Name = "lblPartC";
            lblPartC.Size = new System.Drawing.Size(272, 24);
            lblPartC.Text = "Del C - Kvoter";
            lblPartC.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.CustomizationFormText = "emptySpaceItem31";
            this.emptySpaceItem31.Location = new System.Drawing.Point(272, 96);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(92, 24);
            this.emptySpaceItem31.Text = "kr/MWh-varme";
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(179, 0);
            this.emptySpaceItem31.TextVisible = true;
            // 
            // lblPartD
            // 
            lblPartD.Control = this.txtPartD;
            lblPartD.CustomizationFormText = "Varmepris Del D";
            lblPartD.Location = new System.Drawing.Point(0, 120);
            lblPartD.Name = "lblPartD";
            lblPartD.Size = new System.Drawing.Size(272, 24);
            lblPartD.Text = "Del D - Transmission";
            lblPartD.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem15
            // 
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.CustomizationFormText = "kr/MWh-varme";
            emptySpaceItem15.Location = new System.Drawing.Point(272, 120);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(92, 24);
            emptySpaceItem15.Text = "kr/MWh-varme";
            emptySpaceItem15.TextSize = new System.Drawing.Size(179, 0);
            emptySpaceItem15.TextVisible = true;
            // 
            // lblPartE
            // 
            lblPartE.Control = this.txtPartE;
            lblPartE.CustomizationFormText = "Del E - Nox";
            lblPartE.Location = new System.Drawing.Point(0, 144);
            lblPartE.Name = "lblPartE";
            lblPartE.Size = new System.Drawing.Size(272, 24);
            lblPartE.Text = "Del E - Nox";
            lblPartE.TextSize = new System.Drawing.Size(179, 13);
            // 
            // esiPartE
            // 
            esiPartE.AllowHotTrack = false;
            esiPartE.CustomizationFormText = "kr/MWh-varme";
            esiPartE.Location = new System.Drawing.Point(272, 144);
            esiPartE.Name = "esiPartE";
            esiPartE.Size = new System.Drawing.Size(92, 24);
            esiPartE.Text = "kr/MWh-varme";
            esiPartE.TextSize = new System.Drawing.Size(179, 0);
            esiPartE.TextVisible = true;
            // 
            // numMarginalPrice
            // 
            this.numMarginalPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.heatCostCalculationBindingSource1, "MarginalPrice", true));
            this.numMarginalPrice.Location = new System.Drawing.Point(227, 780);
            this.numMarginalPrice.Name = "numMarginalPrice";
            this.numMarginalPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.numMarginalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.numMarginalPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.numMarginalPrice.Properties.Appearance.Options.UseBackColor = true;
            this.numMarginalPrice.Properties.Appearance.Options.UseFont = true;
            this.numMarginalPrice.Properties.Appearance.Options.UseForeColor = true;
            this.numMarginalPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.numMarginalPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numMarginalPrice.Properties.DisplayFormat.FormatString = "0.00";
            this.numMarginalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numMarginalPrice.Properties.EditFormat.FormatString = "0.00";
            this.numMarginalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numMarginalPrice.Properties.Mask.EditMask = "N2";
            this.numMarginalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numMarginalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.numMarginalPrice.Properties.ReadOnly = true;
            this.numMarginalPrice.Size = new System.Drawing.Size(114, 20);
            this.numMarginalPrice.StyleController = this.layoutControl1;
            this.numMarginalPrice.TabIndex = 21;

            // 
            // numHeatEff
            // 
            this.numHeatEff.Location = new System.Drawing.Point(215, 109);
            this.numHeatEff.Name = "numHeatEff";
            this.numHeatEff.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.numHeatEff.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numHeatEff.Properties.ReadOnly = true;
            this.numHeatEff.Size = new System.Drawing.Size(66, 20);
            this.numHeatEff.StyleController = this.layoutControl1;
            this.numHeatEff.TabIndex = 14;
            // 
            // numTotalEff
            // 
            this.numTotalEff.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "TotalEfficiencyFactor", true));
            this.numTotalEff.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numTotalEff.Location = new System.Drawing.Point(215, 85);
            this.numTotalEff.Name = "numTotalEff";
            this.numTotalEff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numTotalEff.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numTotalEff.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numTotalEff.Properties.Mask.EditMask = "p";
            this.numTotalEff.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.numTotalEff.Size = new System.Drawing.Size(66, 20);
            this.numTotalEff.StyleController = this.layoutControl1;
            this.numTotalEff.TabIndex = 7;
            this.numTotalEff.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            this.numTotalEff.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.numPowerEff_CustomDisplayText);
            // 
            // numPowerEff
            // 
            this.numPowerEff.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "PowerEfficiencyFactor", true));
            this.numPowerEff.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.numPowerEff.Location = new System.Drawing.Point(215, 61);
            this.numPowerEff.Name = "numPowerEff";
            this.numPowerEff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numPowerEff.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numPowerEff.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numPowerEff.Properties.Mask.EditMask = "p";
            this.numPowerEff.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.numPowerEff.Size = new System.Drawing.Size(66, 20);
            this.numPowerEff.StyleController = this.layoutControl1;
            this.numPowerEff.TabIndex = 6;
            this.numPowerEff.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            this.numPowerEff.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.numPowerEff_CustomDisplayText);
            // 
            // numMW
            // 
            this.numMW.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitWrapBindingSource, "MaxEffect", true));
            this.numMW.Location = new System.Drawing.Point(215, 37);
            this.numMW.Name = "numMW";
            this.numMW.Properties.AllowFocused = false;
            this.numMW.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.numMW.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numMW.Properties.ReadOnly = true;
            this.numMW.Size = new System.Drawing.Size(66, 20);
            this.numMW.StyleController = this.layoutControl1;
            this.numMW.TabIndex = 12;
            // 
            // unitWrapBindingSource
            // 
            this.unitWrapBindingSource.DataSource = typeof(Unit);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgMarginalPriceCalculation,
            this.lciInstalledEffect,
            this.lciPowerEfficiency,
            this.lciTotalEfficiency,
            this.lciHeatEfficiency,
            this.emptySpaceItem4,
            this.esiHeatEfficiency,
            this.esiPowerEfficiency,
            this.esiTotalEfficiency,
            this.layoutControlItem1,
            this.esiMaintenance,
            this.layoutControlItem2,
            this.emptySpaceItem8,
            this.layoutControlItem3,
            this.emptySpaceItem9,
            this.layoutControlItem4,
            this.emptySpaceItem10,
            this.layoutControlItem5,
            this.emptySpaceItem13,
            this.lciEorV,
            this.lciInternalPowerUsage,
            this.esiInternalPowerUsage,
            this.gcStartCosts,
            this.emptySpaceItem39,
            this.gcTaxes});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(479, 844);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgMarginalPriceCalculation
            // 
            this.lcgMarginalPriceCalculation.CustomizationFormText = "Beregning af Marginalpris";
            this.lcgMarginalPriceCalculation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMarginalPowerProductionPrice,
            this.esiMarginalPowerProductionPrice,
            this.layoutControlItem18,
            this.esiWarningMsg,
            this.lciHeatProductionPrice,
            this.emptySpaceItem7,
            this.lciMarginalPriceCompareUnit,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.lcgMarginalPriceCalculation.Location = new System.Drawing.Point(0, 665);
            this.lcgMarginalPriceCalculation.Name = "lcgMarginalPriceCalculation";
            this.lcgMarginalPriceCalculation.Size = new System.Drawing.Size(459, 149);
            this.lcgMarginalPriceCalculation.Text = "Beregning af Marginalpris";
            // 
            // lciMarginalPowerProductionPrice
            // 
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.BorderColor = System.Drawing.Color.Black;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseBorderColor = true;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseFont = true;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMarginalPowerProductionPrice.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciMarginalPowerProductionPrice.Control = this.numMarginalPrice;
            this.lciMarginalPowerProductionPrice.CustomizationFormText = "Marginal elproduktionspris:";
            this.lciMarginalPowerProductionPrice.Location = new System.Drawing.Point(0, 72);
            this.lciMarginalPowerProductionPrice.MinSize = new System.Drawing.Size(233, 24);
            this.lciMarginalPowerProductionPrice.Name = "lciMarginalPowerProductionPrice";
            this.lciMarginalPowerProductionPrice.Size = new System.Drawing.Size(321, 34);
            this.lciMarginalPowerProductionPrice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarginalPowerProductionPrice.Text = "Marginal elproduktionspris:";
            this.lciMarginalPowerProductionPrice.TextSize = new System.Drawing.Size(200, 16);
            // 
            // esiMarginalPowerProductionPrice
            // 
            this.esiMarginalPowerProductionPrice.AllowHotTrack = false;
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseFont = true;
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseForeColor = true;
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esiMarginalPowerProductionPrice.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.esiMarginalPowerProductionPrice.CustomizationFormText = "kr/MWh";
            this.esiMarginalPowerProductionPrice.Location = new System.Drawing.Point(321, 72);
            this.esiMarginalPowerProductionPrice.Name = "esiMarginalPowerProductionPrice";
            this.esiMarginalPowerProductionPrice.Size = new System.Drawing.Size(114, 34);
            this.esiMarginalPowerProductionPrice.Text = "kr/MWh";
            this.esiMarginalPowerProductionPrice.TextSize = new System.Drawing.Size(200, 0);
            this.esiMarginalPowerProductionPrice.TextVisible = true;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.conMarginalSubCals;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // esiWarningMsg
            // 
            this.esiWarningMsg.AllowHotTrack = false;
            this.esiWarningMsg.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.esiWarningMsg.AppearanceItemCaption.Options.UseForeColor = true;
            this.esiWarningMsg.CustomizationFormText = "emptySpaceItem1";
            this.esiWarningMsg.Location = new System.Drawing.Point(206, 0);
            this.esiWarningMsg.Name = "esiWarningMsg";
            this.esiWarningMsg.Size = new System.Drawing.Size(208, 24);
            this.esiWarningMsg.Text = "OBS: Marginalpris er ikke beregnet!";
            this.esiWarningMsg.TextSize = new System.Drawing.Size(200, 0);
            this.esiWarningMsg.TextVisible = true;
            // 
            // lciHeatProductionPrice
            // 
            this.lciHeatProductionPrice.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciHeatProductionPrice.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.lciHeatProductionPrice.AppearanceItemCaption.Options.UseFont = true;
            this.lciHeatProductionPrice.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciHeatProductionPrice.Control = this.numHeatPrice;
            this.lciHeatProductionPrice.CustomizationFormText = "Varmepris:";
            this.lciHeatProductionPrice.Location = new System.Drawing.Point(0, 24);
            this.lciHeatProductionPrice.Name = "lciHeatProductionPrice";
            this.lciHeatProductionPrice.Size = new System.Drawing.Size(321, 24);
            this.lciHeatProductionPrice.Text = "Varmepris:";
            this.lciHeatProductionPrice.TextSize = new System.Drawing.Size(200, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.emptySpaceItem7.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem7.CustomizationFormText = "Kr / MWh";
            this.emptySpaceItem7.Location = new System.Drawing.Point(321, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(114, 24);
            this.emptySpaceItem7.Text = "kr/MWh";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem7.TextVisible = true;
            // 
            // lciMarginalPriceCompareUnit
            // 
            this.lciMarginalPriceCompareUnit.Control = this.ddlMarginalPriceCompareUnit;
            this.lciMarginalPriceCompareUnit.CustomizationFormText = "Vælg enhed at beregne marginalpris mod:";
            this.lciMarginalPriceCompareUnit.Location = new System.Drawing.Point(0, 48);
            this.lciMarginalPriceCompareUnit.Name = "lciMarginalPriceCompareUnit";
            this.lciMarginalPriceCompareUnit.Size = new System.Drawing.Size(321, 24);
            this.lciMarginalPriceCompareUnit.Text = "Vælg enhed at beregne marginalpris mod:";
            this.lciMarginalPriceCompareUnit.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(321, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(114, 24);
            this.emptySpaceItem2.Text = "Obs: Prisen er ikke beregnet";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(414, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(21, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciInstalledEffect
            // 
            this.lciInstalledEffect.Control = this.numMW;
            this.lciInstalledEffect.CustomizationFormText = "Installeret Effekt:";
            this.lciInstalledEffect.Location = new System.Drawing.Point(0, 25);
            this.lciInstalledEffect.Name = "lciInstalledEffect";
            this.lciInstalledEffect.Size = new System.Drawing.Size(273, 24);
            this.lciInstalledEffect.Text = "Installeret Effekt:";
            this.lciInstalledEffect.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciPowerEfficiency
            // 
            this.lciPowerEfficiency.Control = this.numPowerEff;
            this.lciPowerEfficiency.CustomizationFormText = "Drift og vedligehold for kraftvarmeværket:";
            this.lciPowerEfficiency.Location = new System.Drawing.Point(0, 49);
            this.lciPowerEfficiency.MaxSize = new System.Drawing.Size(283, 24);
            this.lciPowerEfficiency.MinSize = new System.Drawing.Size(263, 24);
            this.lciPowerEfficiency.Name = "lciPowerEfficiency";
            this.lciPowerEfficiency.Size = new System.Drawing.Size(273, 24);
            this.lciPowerEfficiency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPowerEfficiency.Text = "Elvirkningsgrad:";
            this.lciPowerEfficiency.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciTotalEfficiency
            // 
            this.lciTotalEfficiency.Control = this.numTotalEff;
            this.lciTotalEfficiency.CustomizationFormText = "Drift og vedligehold for gaskedlen:";
            this.lciTotalEfficiency.Location = new System.Drawing.Point(0, 73);
            this.lciTotalEfficiency.MaxSize = new System.Drawing.Size(283, 24);
            this.lciTotalEfficiency.MinSize = new System.Drawing.Size(263, 24);
            this.lciTotalEfficiency.Name = "lciTotalEfficiency";
            this.lciTotalEfficiency.Size = new System.Drawing.Size(273, 24);
            this.lciTotalEfficiency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTotalEfficiency.Text = "Totalvirkningsgrad:";
            this.lciTotalEfficiency.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciHeatEfficiency
            // 
            this.lciHeatEfficiency.Control = this.numHeatEff;
            this.lciHeatEfficiency.CustomizationFormText = "Varmevirkningsgrad:";
            this.lciHeatEfficiency.Location = new System.Drawing.Point(0, 97);
            this.lciHeatEfficiency.Name = "lciHeatEfficiency";
            this.lciHeatEfficiency.Size = new System.Drawing.Size(273, 24);
            this.lciHeatEfficiency.Text = "Varmevirkningsgrad:";
            this.lciHeatEfficiency.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "MW";
            this.emptySpaceItem4.Location = new System.Drawing.Point(273, 25);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem4.Text = "MW";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // esiHeatEfficiency
            // 
            this.esiHeatEfficiency.AllowHotTrack = false;
            this.esiHeatEfficiency.CustomizationFormText = "%";
            this.esiHeatEfficiency.Location = new System.Drawing.Point(273, 97);
            this.esiHeatEfficiency.Name = "esiHeatEfficiency";
            this.esiHeatEfficiency.Size = new System.Drawing.Size(186, 24);
            this.esiHeatEfficiency.Text = "%";
            this.esiHeatEfficiency.TextSize = new System.Drawing.Size(200, 0);
            this.esiHeatEfficiency.TextVisible = true;
            // 
            // esiPowerEfficiency
            // 
            this.esiPowerEfficiency.AllowHotTrack = false;
            this.esiPowerEfficiency.CustomizationFormText = "%";
            this.esiPowerEfficiency.Location = new System.Drawing.Point(273, 49);
            this.esiPowerEfficiency.Name = "esiPowerEfficiency";
            this.esiPowerEfficiency.Size = new System.Drawing.Size(186, 24);
            this.esiPowerEfficiency.Text = "%";
            this.esiPowerEfficiency.TextSize = new System.Drawing.Size(200, 0);
            this.esiPowerEfficiency.TextVisible = true;
            // 
            // esiTotalEfficiency
            // 
            this.esiTotalEfficiency.AllowHotTrack = false;
            this.esiTotalEfficiency.CustomizationFormText = "%";
            this.esiTotalEfficiency.Location = new System.Drawing.Point(273, 73);
            this.esiTotalEfficiency.Name = "esiTotalEfficiency";
            this.esiTotalEfficiency.Size = new System.Drawing.Size(186, 24);
            this.esiTotalEfficiency.Text = "%";
            this.esiTotalEfficiency.TextSize = new System.Drawing.Size(200, 0);
            this.esiTotalEfficiency.TextVisible = true;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spinEdit1;
            this.layoutControlItem1.CustomizationFormText = "Drift og vedligehold:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem1.Text = "Drift og vedligehold:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(200, 13);
            // 
            // esiMaintenance
            // 
            this.esiMaintenance.AllowHotTrack = false;
            this.esiMaintenance.CustomizationFormText = "kr/MWh";
            this.esiMaintenance.Location = new System.Drawing.Point(273, 121);
            this.esiMaintenance.Name = "esiMaintenance";
            this.esiMaintenance.Size = new System.Drawing.Size(186, 24);
            this.esiMaintenance.Text = "Kr / MWh-el";
            this.esiMaintenance.TextSize = new System.Drawing.Size(200, 0);
            this.esiMaintenance.TextVisible = true;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.numTransmission;
            this.layoutControlItem2.CustomizationFormText = "Transmission og systemtarif el";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem2.Text = "Transmission og systemtarif el";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "Kr / MWh-el";
            this.emptySpaceItem8.Location = new System.Drawing.Point(273, 145);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem8.Text = "Kr / MWh-el";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem8.TextVisible = true;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.numDistribution;
            this.layoutControlItem3.CustomizationFormText = "Distribution el";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem3.Text = "Distribution el";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "Kr / MWh-el";
            this.emptySpaceItem9.Location = new System.Drawing.Point(273, 169);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem9.Text = "Kr / MWh-el";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem9.TextVisible = true;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.numTradeAdd;
            this.layoutControlItem4.CustomizationFormText = "Tillæg handel el";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem4.Text = "Tillæg handel el";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "Kr / MWh-el";
            this.emptySpaceItem10.Location = new System.Drawing.Point(273, 193);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem10.Text = "Kr / MWh-el";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem10.TextVisible = true;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.numMaintenance;
            this.layoutControlItem5.CustomizationFormText = "Drift og vedligehold el";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem5.Text = "Drift og vedligehold el";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "Kr / MWh-el";
            this.emptySpaceItem13.Location = new System.Drawing.Point(273, 217);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem13.Text = "Kr / MWh-el";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem13.TextVisible = true;
            // 
            // lciEorV
            // 
            this.lciEorV.Control = this.radioGroup1;
            this.lciEorV.CustomizationFormText = "E- eller V formel?";
            this.lciEorV.Location = new System.Drawing.Point(0, 0);
            this.lciEorV.MinSize = new System.Drawing.Size(233, 25);
            this.lciEorV.Name = "lciEorV";
            this.lciEorV.Size = new System.Drawing.Size(459, 25);
            this.lciEorV.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEorV.Text = "E- eller V formel?";
            this.lciEorV.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciInternalPowerUsage
            // 
            this.lciInternalPowerUsage.Control = this.spinInternalPowerUsage;
            this.lciInternalPowerUsage.CustomizationFormText = "Internt forbrug ved kørsel";
            this.lciInternalPowerUsage.Location = new System.Drawing.Point(0, 241);
            this.lciInternalPowerUsage.Name = "lciInternalPowerUsage";
            this.lciInternalPowerUsage.Size = new System.Drawing.Size(273, 24);
            this.lciInternalPowerUsage.Text = "Internt forbrug ved kørsel";
            this.lciInternalPowerUsage.TextSize = new System.Drawing.Size(200, 13);
            // 
            // esiInternalPowerUsage
            // 
            this.esiInternalPowerUsage.AllowHotTrack = false;
            this.esiInternalPowerUsage.CustomizationFormText = "emptySpaceItem15";
            this.esiInternalPowerUsage.Location = new System.Drawing.Point(273, 241);
            this.esiInternalPowerUsage.Name = "esiInternalPowerUsage";
            this.esiInternalPowerUsage.Size = new System.Drawing.Size(186, 24);
            this.esiInternalPowerUsage.Text = "MW-el";
            this.esiInternalPowerUsage.TextSize = new System.Drawing.Size(200, 0);
            this.esiInternalPowerUsage.TextVisible = true;
            // 
            // gcStartCosts
            // 
            this.gcStartCosts.CustomizationFormText = "Startomkostninger";
            this.gcStartCosts.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcStartCosts.ExpandButtonVisible = true;
            this.gcStartCosts.Expanded = false;
            this.gcStartCosts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciStartCost1,
            this.lciStartCost2,
            this.lciStartCost3,
            this.lciStartCost4,
            this.emptySpaceItem38,
            this.emptySpaceItem33,
            this.emptySpaceItem5,
            this.emptySpaceItem29,
            this.emptySpaceItem34});
            this.gcStartCosts.Location = new System.Drawing.Point(0, 265);
            this.gcStartCosts.Name = "gcStartCosts";
            this.gcStartCosts.Size = new System.Drawing.Size(459, 28);
            this.gcStartCosts.Text = "Startomkostninger";
            // 
            // lciStartCost1
            // 
            this.lciStartCost1.Control = this.spinStartCost1;
            this.lciStartCost1.CustomizationFormText = "0-12 timer siden drift:";
            this.lciStartCost1.Location = new System.Drawing.Point(0, 0);
            this.lciStartCost1.Name = "lciStartCost1";
            this.lciStartCost1.Size = new System.Drawing.Size(364, 24);
            this.lciStartCost1.Text = "0-12 timer siden drift:";
            this.lciStartCost1.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciStartCost2
            // 
            this.lciStartCost2.Control = this.spinStartCost2;
            this.lciStartCost2.CustomizationFormText = "12-24 timer siden drift:";
            this.lciStartCost2.Location = new System.Drawing.Point(0, 24);
            this.lciStartCost2.Name = "lciStartCost2";
            this.lciStartCost2.Size = new System.Drawing.Size(364, 24);
            this.lciStartCost2.Text = "12-24 timer siden drift:";
            this.lciStartCost2.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciStartCost3
            // 
            this.lciStartCost3.Control = this.spinStartCost3;
            this.lciStartCost3.CustomizationFormText = "24-30 timer siden drift:";
            this.lciStartCost3.Location = new System.Drawing.Point(0, 48);
            this.lciStartCost3.Name = "lciStartCost3";
            this.lciStartCost3.Size = new System.Drawing.Size(364, 24);
            this.lciStartCost3.Text = "24-30 timer siden drift:";
            this.lciStartCost3.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lciStartCost4
            // 
            this.lciStartCost4.Control = this.spinStartCost4;
            this.lciStartCost4.CustomizationFormText = "30+ timer siden drift:";
            this.lciStartCost4.Location = new System.Drawing.Point(0, 72);
            this.lciStartCost4.Name = "lciStartCost4";
            this.lciStartCost4.Size = new System.Drawing.Size(364, 24);
            this.lciStartCost4.Text = "30+ timer siden drift:";
            this.lciStartCost4.TextSize = new System.Drawing.Size(200, 13);
            // 
            // emptySpaceItem38
            // 
            this.emptySpaceItem38.AllowHotTrack = false;
            this.emptySpaceItem38.CustomizationFormText = "emptySpaceItem38";
            this.emptySpaceItem38.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem38.Name = "emptySpaceItem38";
            this.emptySpaceItem38.Size = new System.Drawing.Size(418, 10);
            this.emptySpaceItem38.Text = "emptySpaceItem38";
            this.emptySpaceItem38.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem33
            // 
            this.emptySpaceItem33.AllowHotTrack = false;
            this.emptySpaceItem33.CustomizationFormText = "emptySpaceItem33";
            this.emptySpaceItem33.Location = new System.Drawing.Point(364, 0);
            this.emptySpaceItem33.Name = "emptySpaceItem33";
            this.emptySpaceItem33.Size = new System.Drawing.Size(54, 24);
            this.emptySpaceItem33.Text = "Kr / Start";
            this.emptySpaceItem33.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem33.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "Kr / Start";
            this.emptySpaceItem5.Location = new System.Drawing.Point(364, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(54, 24);
            this.emptySpaceItem5.Text = "Kr / Start";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.CustomizationFormText = "Kr / Start";
            this.emptySpaceItem29.Location = new System.Drawing.Point(364, 48);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(54, 24);
            this.emptySpaceItem29.Text = "Kr / Start";
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(200, 0);
            this.emptySpaceItem29.TextVisible = true;
            // 
            // emptySpaceItem34
            // 
            this.emptySpaceItem34.AllowHotTrack = false;
            this.emptySpaceItem34.CustomizationFormText = "Kr / Start";
            this.emptySpaceItem34.Location = new System.Drawing.Point(364, 72);
            this.emptySpaceItem34.Name = "emptySpaceItem34";
        }
        #endregion
    }
}
