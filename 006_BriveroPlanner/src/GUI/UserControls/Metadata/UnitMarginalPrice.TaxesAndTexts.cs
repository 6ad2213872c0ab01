/*
 * Handles the tax and caption parts of the unit marginal price control. Each spin editor change
 * copies all eleven tax inputs into the control's fields. The save button then either resets the
 * unit to default taxes or writes those fields as unit taxes by type, and in both cases persists
 * plant and unit taxes through the site's controller. The own-values radio group turns the tax
 * inputs on or off, and the compare-unit dropdown recomputes the displayed marginal price from a
 * chosen unit. LocalizeView fills the direction list, the captions and the currency unit labels
 * from resources.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    public partial class UnitMarginalPrice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Applies the radio group choice to the unit's taxes through the site controller, persists
        /// them, then shows a confirmation box whose first text depends on the branch taken and
        /// refreshes the control.
        /// </summary>
        private void btSaveUnitTaxes_Click(object sender, EventArgs e)
        {
            SiteService controller = PowerUnit.Site.Controller;
            String title = String.Empty;

            // Index 0 is the item LocalizeView labels "No", so not using own values means the unit
            // falls back to default taxes.
            if (rgOwnTaxValues.SelectedIndex == 0)
            {
                controller.SetUnitTaxToDefault(PowerUnit.PowerunitID);
                title = Properties.Resources.MarginalPrice_DefaultValues;
            }
            else
            {
                // Each tax type is paired with the field that spinTaxes_EditValueChanged fills, so
                // the saved amounts are whatever those fields last received from the spin editors.
                controller.SetUnitTax(PowerUnit, TaxTypes.Indfødningstarif, FeedTariff);
                controller.SetUnitTax(PowerUnit, TaxTypes.MetanAfgift, MethaneTax);
                controller.SetUnitTax(PowerUnit, TaxTypes.CO2Afgift, CO2TaxGas);
                controller.SetUnitTax(PowerUnit, TaxTypes.CO2AfgiftKedel, CO2TaxBoiler);
                controller.SetUnitTax(PowerUnit, TaxTypes.NOxAfgift, NOxTax);
                controller.SetUnitTax(PowerUnit, TaxTypes.NOxAfgiftKedel, NoxTaxBoiler);
                controller.SetUnitTax(PowerUnit, TaxTypes.Energiafgift, PowerTaxGas);
                controller.SetUnitTax(PowerUnit, TaxTypes.EnergiafgiftKedel, PowerTaxBoiler);
                controller.SetUnitTax(PowerUnit, TaxTypes.Transmission, Transmission);
                controller.SetUnitTax(PowerUnit, TaxTypes.DistributionMotor, DistributionMotor);
                controller.SetUnitTax(PowerUnit, TaxTypes.DistributionKedel, DistributionKedel);
                title = Properties.Resources.MarginalPrice_UseOwnValues;
            }
         
            // Both saves run after either branch, so a reset to defaults is persisted the same way
            // as custom values.
            controller.SaveCustomPlantTaxes();
            controller.SaveCustomUnitTaxes(PowerUnit.PowerunitID);

            String message = Properties.Resources.MarginalPrice_ValuesSaved;
            DevExpress.XtraEditors.XtraMessageBox.Show(title, message, MessageBoxButtons.OK);
            this.Refresh();
        }

        /// <summary>
        /// Reads all eleven editors on every call rather than only the sender, so one handler can
        /// serve each editor and the fields always match the editors as a set.
        /// </summary>
        private void spinTaxes_EditValueChanged(object sender, EventArgs e)
        {
            FeedTariff = spinFeedTariff.Value;
            PowerTaxGas = spinPowerTaxGas.Value;
            CO2TaxGas = spinCO2.Value;
            NOxTax = spinNOx.Value;
            MethaneTax = spinMethane.Value;
            PowerTaxBoiler = spinPowerTaxBoiler.Value;
            CO2TaxBoiler = spinCO2Boiler.Value;
            NoxTaxBoiler = spinNOxBoiler.Value;
            Transmission = spinTransmission.Value;
            DistributionKedel = spinDistributionBoiler.Value;
            DistributionMotor = spinDistributionEngine.Value;
        }

        private void rgOwnTaxValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the toggle while _init is set, so selections made during loading do not enable
            // or disable the inputs.
            if (_init) return;
            // The item's Value is cast to bool, so each radio item must carry a boolean value or
            // this cast throws InvalidCastException.
            bool ownTax = (bool)rgOwnTaxValues.Properties.Items[rgOwnTaxValues.SelectedIndex].Value;
            EnableDisableTaxesValueControls(ownTax);
        }

        private void ddlMarginalPriceCompareUnit_EditValueChanged(object sender, EventArgs e)
        {
            // Recomputes only when the unit takes its marginal price from another unit and a
            // non-empty selection exists; otherwise the displayed price is left unchanged.
            if (this.PowerUnit.OptimizeSettings.MarginalPriceSource == MarginalPriceType.CalculateFromUnit && ddlMarginalPriceCompareUnit.EditValue != null && ddlMarginalPriceCompareUnit.EditValue.ToString() != "")
            {

                // Counts the plant's units whose UnitType id is 8, but both branches run the same
                // lookup and calculation, so the displayed result does not depend on this count.
                if (this._plant.Units.Where(pu => pu.UnitType.id == 8).ToList().Count() > 2)
                {
                    // The selection is cast to Guid and matched by Id among the site's units;
                    // First throws InvalidOperationException if no unit matches, and the cast
                    // throws if EditValue is not a Guid.
                    var selectedUnit = this.PowerUnit.Site.Units.First(x => x.Id == (Guid)ddlMarginalPriceCompareUnit.EditValue);
                    // The calculated price is written as text using the current culture's number
                    // format.
                    this.numMarginalPrice.Text = this.PowerUnit.GetCalculatedMarginalPrice(selectedUnit).ToString();
                }
                else
                {
                    var selectedUnit = this.PowerUnit.Site.Units.First(x => x.Id == (Guid)ddlMarginalPriceCompareUnit.EditValue);
                    this.numMarginalPrice.Text = this.PowerUnit.GetCalculatedMarginalPrice(selectedUnit).ToString();
                }

            }
        }

        /// <summary>
        /// Sets every caption, list entry and unit label from resources and from the money units
        /// held by the DataManager singleton.
        /// </summary>
        private void LocalizeView()
        {
            // Add appends, so one call leaves four entries in this order, and a second call would
            // add them again.
            GkDirectionList.Add(Properties.Resources.UnitMarginalPrice_ChoseKettle);
            GkDirectionList.Add(Properties.Resources.UnitMarginalPrice_Top);
            GkDirectionList.Add(Properties.Resources.UnitMarginalPrice_Middle);
            GkDirectionList.Add(Properties.Resources.UnitMarginalPrice_Bottom);

            lciInstalledEffect.Text = Properties.Resources.UnitMarginalPrice_InstalledEffect;
            lciPowerEfficiency.Text = Properties.Resources.UnitMarginalPrice_PowerEfficiency;
            lciTotalEfficiency.Text = Properties.Resources.UnitMarginalPrice_TotalEfficiency;
            lciHeatEfficiency.Text = Properties.Resources.UnitMarginalPrice_HeatEfficiency;
            lcgMarginalPriceCalculation.Text = Properties.Resources.UnitMarginalPrice_MarginalPriceCalculation;
            lciMarginalPowerProductionPrice.Text = Properties.Resources.UnitMarginalPrice_MarginalPowerProductionPrice;
            lciPowerProductionPerHeat.Text = Properties.Resources.UnitMarginalPrice_PowerProductionPerHeat;
            lciGasUsageTotal.Text = Properties.Resources.UnitMarginalPrice_GasUsageTotal;
            lciGasUsagePowerProduction.Text = Properties.Resources.UnitMarginalPrice_GasUsagePowerProduction;
            lciDutyGasForHeat.Text = Properties.Resources.UnitMarginalPrice_DutyGasForHeat;
            lciGasExpense.Text = Properties.Resources.UnitMarginalPrice_GasExpense;
            lciDutyGasForPlant.Text = Properties.Resources.UnitMarginalPrice_DutyGasForPlant;
            lciHeatPriceTotalExclPowerRevenue.Text = Properties.Resources.UnitMarginalPrice_HeatPriceTotalExclPowerRevenue;
            conMarginalSubCals.Text = Properties.Resources.UnitMarginalPrice_SubResults;
            
            lblFeedTariffText.Text = Properties.Resources.MarginalPrice_FeedTariff;
            lblNOxText.Text = Properties.Resources.MarginalPrice_NOXMotor;
            lblMethaneText.Text = Properties.Resources.MarginalPrice_MetanMotor;
            lblNOxBoilerText.Text = Properties.Resources.MarginalPrice_NOXBoiler;
            lblCO2BoilerText.Text = Properties.Resources.MarginalPrice_CO2Boiler;
            lblPowerTaxBoilerText.Text = Properties.Resources.MarginalPrice_EnergyBoiler;
            lblCO2Text.Text = Properties.Resources.MarginalPrice_CO2TaxGas;
            lblPowerTaxGasText.Text = Properties.Resources.MarginalPrice_PowerTaxGas;
            lciTransmission.Text = Properties.Resources.MarginalPrice_TransmissionGas;
            lciDistEngine.Text = Properties.Resources.MarginalPrice_DistEngineTax;
            layoutControlItem5.Text = Properties.Resources.UnitMarginalPrice_Maintenance;

            // Item order matters: index 0 "No" and index 1 "Yes" match the branch test in
            // btSaveUnitTaxes_Click.
            rgOwnTaxValues.Properties.Items[0].Description = Properties.Resources.General_No;
            rgOwnTaxValues.Properties.Items[1].Description = Properties.Resources.General_Yes;
            btSaveUnitTaxes.Text = Properties.Resources.UnitMarginalPrice_SaveUnitTaxes;

            lciInternalPowerUsage.Text = Properties.Resources.UnitMarginalPrice_InternalUsage;
            lciMarginalPriceCompareUnit.Text = Properties.Resources.UnitMarginalPrice_MarginalCompare;
            lciEorV.Text = Properties.Resources.UnitMarginalPrice_EOrV;
            gcTaxes.Text = Properties.Resources.UnitMarginalPrice_UnitTax;
            lblOwnTaxValuesText.Text = Properties.Resources.MarginalPrice_UseOwnValues;
            btSaveUnitTaxes.Text = Properties.Resources.UnitMarginalPrice_SaveUnitTaxes;
            lcgMarginalPriceCalculation.Text = Properties.Resources.UnitMarginalPrice_MarginalPriceCalculation;
            lciHeatProductionPrice.Text = Properties.Resources.UnitMarginalPrice_Heatprice;
            layoutControlItem1.Text = Properties.Resources.UnitMarginalPrice_Maintenance;
            lblUdgiftNaturGas.Text = Properties.Resources.UnitMarginalPrice_GasExpense;
            lblGasUsageTotal.Text = Properties.Resources.UnitMarginalPrice_GasUsageTotal;
            lblPartA.Text = Properties.Resources.UnitMarginalPrice_HeatPriceA;
            lblPartB.Text = Properties.Resources.UnitMarginalPrice_HeatPriceB;
            lblPartC.Text = Properties.Resources.UnitMarginalPrice_HeatPriceC;
            lblPartD.Text = Properties.Resources.UnitMarginalPrice_HeatPriceD;
            
            esiWarningMsg.Text = Properties.Resources.UnitMarginalPrice_WarnNotCalculated;

            // These labels show the money-per-MWh unit text directly, with no resource format
            // around it.
            lblFeedTariffMetric.Text = DataManager.Instance.MoneyUnitMWh;
            emptySpaceItem7.Text = DataManager.Instance.MoneyUnitMWh;
            esiMarginalPowerProductionPrice.Text = DataManager.Instance.MoneyUnitMWh;
            

            // The resource is a format string, and the money unit is inserted into its placeholder
            // to build the per-cubic-metre label used by the labels below.
            String CurM3 = String.Format(Properties.Resources.PBAS_CurM3, DataManager.Instance.MoneyUnit);
            lblCO2Metric.Text = CurM3;
            lblNOxMetric.Text = CurM3;
            lblMethaneMetric.Text = CurM3;
            lblNOxBoilerMetric.Text = CurM3;
            lblPowerTaxBoilerMetric.Text = CurM3;
            emptySpaceItem41.Text = CurM3;
            esiTransmission.Text = CurM3;
            esiDistEngine.Text = CurM3;

            // Same approach as above, with the per-MWh money unit inserted into the heat format.
            String CurMWHHeat = String.Format(Properties.Resources.PBAS_CurMWHHeat, DataManager.Instance.MoneyUnitMWh);
            lblPowerTaxBoilerMetric.Text = CurMWHHeat;
            lblCO2BoilerMetric.Text = CurMWHHeat;
            emptySpaceItem20.Text = CurMWHHeat;
            emptySpaceItem21.Text = CurMWHHeat;
            emptySpaceItem22.Text = CurMWHHeat;
            emptySpaceItem14.Text = CurMWHHeat;
            emptySpaceItem26.Text = CurMWHHeat;
            emptySpaceItem27.Text = CurMWHHeat;
            emptySpaceItem11.Text = CurMWHHeat;
            emptySpaceItem12.Text = CurMWHHeat;
            emptySpaceItem6.Text = CurMWHHeat;
            emptySpaceItem31.Text = CurMWHHeat;
            emptySpaceItem15.Text = CurMWHHeat;

            // Builds the power counterpart from the per-MWh money unit for the maintenance and
            // power-related labels.
            String CurMWHPower = String.Format(Properties.Resources.PBAS_CurMWHPower, DataManager.Instance.MoneyUnitMWh);
            esiMaintenance.Text = CurMWHPower;
            emptySpaceItem8.Text = CurMWHPower;
            emptySpaceItem9.Text = CurMWHPower;
            emptySpaceItem10.Text = CurMWHPower;
            emptySpaceItem13.Text = CurMWHPower;
            emptySpaceItem25.Text = CurMWHPower;

            // These two labels take plain resource text, with no money unit inserted.
            esiInternalPowerUsage.Text = Properties.Resources.PBAS_MWPower;
            emptySpaceItem16.Text = Properties.Resources.PBAS_MWHPowerPerHeat;
        }
    }
}
