/*
 * Edits the gas price inputs and plant taxes that feed one plant's marginal price calculation, as
 * part of a DevExpress user control. Spinner and radio edits go through one changing handler,
 * which writes into _currentPlant.GasInfo or sets a tax on the plant's controller. The save button
 * writes the eleven tax spinners to the database through PbasServerDao. The own-taxes radio group
 * either deletes those stored rows, reloads the taxes, recalculates and locks the editors, or
 * unlocks the editors and copies the spinner values into the controller. LocalizeView fills
 * captions and unit labels from Resources and DataManager.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using DataAndControllers;
    using DataAndControllers.Model.ApiModel.MasterData;
    using DevExpress.XtraCharts;
    using DevExpress.XtraLayout;
    using DevExpress.XtraSpreadsheet.Commands;
    using global::Brivero.Chp.CHPEnums;
    using Brivero.Planner.DataAndControllers.Model.Price.Enums;
    using Brivero.Planner.DAL;
    using Brivero.Planner.PBASServer;
    using Brivero.Pbas.MasterDataApi.DTOs;
    using DevExpress.XtraEditors;
    using Brivero.Planner.Properties;
    using PBASTypes;
    using Currency = global::Brivero.Chp.CHPEnums.Currency;
    using ServiceStack;

    public partial class MarginalPrice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        ///     Handle value changed on any of the spinner boxes...
        ///     If incorrect values {- something went wrong -}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroup1_EditValueChanging_1(object sender, ChangingEventArgs e)
        {
            // While _init is true every change is ignored, so values put into the editors during
            // that time never reach the plant or its controller.
            if (_init)
            {
                return;
            }
            // Special case for radio group, handle and early return
            if (sender == grpGasPriceRadio)
            {
                // This cast is outside the try, so a new value that is not a GasPriceSource throws
                // to the caller instead of being logged.
                _currentPlant.GasInfo.GasPriceSource = (GasPriceSource) e.NewValue;
                return;
            }

            try
            {
                double newValue;
                // e.NewValue is the proposed value, because this runs on EditValueChanging before
                // the editor commits it. With the invariant culture a string such as "12.5" parses
                // as 12.5. A null value gives 0, and unparseable text throws a FormatException,
                // which is logged below while nothing is changed.
                newValue = Convert.ToDouble(e.NewValue, System.Globalization.CultureInfo.InvariantCulture);
                // The controller is used only by the tax branches. The gas branches write straight
                // into _currentPlant.GasInfo.
                var service = _currentPlant.Controller;

                if (sender == spinGasPrice)
                {
                    // GasCost and CorrectionPercentage keep the double. Every other target is cast
                    // to decimal, and a double outside decimal's range (or NaN) throws an
                    // OverflowException that ends in the catch.
                    _currentPlant.GasInfo.GasCost = newValue;
                }
                else if (sender == spinEdit2)
                {
                    _currentPlant.GasInfo.BrokerFee = (decimal) newValue;
                }
                else if (sender == spinEdit1)
                {
                    _currentPlant.GasInfo.TransportCost = (decimal) newValue;
                }
                else if (sender == spinKvotePris)
                {
                    _currentPlant.GasInfo.CO2AllowanceCost = (decimal) newValue;
                }
                else if (sender == spinGasCorrection)
                {
                    _currentPlant.GasInfo.CorrectionPercentage = newValue;
                }
                else if (sender == spinIndfodningsTarif)
                {
                    // Each tax branch changes only the controller's tax through SetPlantTax.
                    // Writing to the database happens only in btnSaveTaxes_Click_1.
                    service.SetPlantTax(TaxTypes.Indfødningstarif, (decimal)newValue);
                }
                else if (sender == spinTransmission)
                {
                    service.SetPlantTax(TaxTypes.Transmission, (decimal)newValue);
                }
                else if (sender == spinCO2)
                {
                    service.SetPlantTax(TaxTypes.CO2Afgift, (decimal)newValue);
                }
                else if (sender == spinCO2Kedel)
                {
                    service.SetPlantTax(TaxTypes.CO2AfgiftKedel, (decimal)newValue);
                }
                else if (sender == spinEnergiafgiftKV)
                {
                    service.SetPlantTax(TaxTypes.Energiafgift, (decimal)newValue);
                }
                else if (sender == spinEnergiafgiftKedel)
                {                   
                    service.SetPlantTax(TaxTypes.EnergiafgiftKedel, (decimal)newValue);
                }
                else if (sender == spinMetan)
                {
                    service.SetPlantTax(TaxTypes.MetanAfgift, (decimal)newValue);
                }
                else if (sender == spinDistBoiler)
                {
                    service.SetPlantTax(TaxTypes.DistributionKedel, (decimal)newValue);
                }
                else if (sender == spinDistEngine)
                {
                    service.SetPlantTax(TaxTypes.DistributionMotor, (decimal)newValue);
                }
                else if (sender == spinNOx)
                {
                    service.SetPlantTax(TaxTypes.NOxAfgift, (decimal)newValue);
                }
                else if (sender == spinNOxKedel)
                {
                    // A sender that matches none of the editors falls through without any effect.
                    service.SetPlantTax(TaxTypes.NOxAfgiftKedel, (decimal)newValue);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the class name and method name and not rethrown.
                // e.Cancel is never set, so the editor still accepts the value even though the
                // model was not updated.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }


        // click event for saving taxes (DB)
        private void btnSaveTaxes_Click_1(object sender, EventArgs e)
        {
            // The currency is looked up once by plant id and applied to all eleven rows.
            var currency = _currencyProvider.GetCurrency(_currentPlant.PowerplantId);

            // Each call passes the plant id, a null second argument, a numeric tax id, the
            // spinner's decimal value and the currency. The ids are 1 to 8 and then 10 to 12, and
            // they are the same ids that rgOwnTaxValues_SelectedIndexChanged deletes. Any change
            // to the spinner-to-id pairing here has to be made there too.
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 1, spinIndfodningsTarif.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 2, spinEnergiafgiftKV.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 3, spinCO2.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 4, spinNOx.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 5, spinMetan.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 6, spinEnergiafgiftKedel.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 7, spinCO2Kedel.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 8, spinNOxKedel.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 10, spinTransmission.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 11, spinDistEngine.Value, currency);
            PbasServerDao.Instance.UpsertTax(_currentPlant.PowerplantId, null, 12, spinDistBoiler.Value, currency);

            // There is no try here. If one upsert throws, the rows before it are already written
            // and this confirmation is not shown.
            XtraMessageBox.Show(Resources.MarginalPrice_UseOwnValues, Resources.MarginalPrice_ValuesSaved, MessageBoxButtons.OK);
        }

        /// <summary>
        ///     Occurs when the radio button "use own taxes" is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgOwnTaxValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            var caption = Resources.MarginalPrice_MSG_CaptionTaxValues;

            // The selected item's Value must be a bool. Item 0 ("No") is expected to hold false,
            // which means going back to the default taxes. Item 1 ("Yes") holds true, which means
            // using the plant's own values.
            if (!(bool) rgOwnTaxValues.Properties.Items[rgOwnTaxValues.SelectedIndex].Value)
            {
                if (XtraMessageBox.Show(
                        Resources.MarginalPrice_MSG_UseDefaultTaxValues_Line1 + "\n" +
                        Resources.MarginalPrice_MSG_UseDefaultTaxValues_Line2,
                        caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Delete from DB
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 1);
                    // The eleven ids match those upserted in btnSaveTaxes_Click_1. ReloadTaxes
                    // runs after the deletes and before CalcMarginal, so the recalculation works
                    // on the plant after its taxes were reloaded.
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 2);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 3);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 4);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 5);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 6);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 7);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 8);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 10);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 11);
                    PbasServerDao.Instance.DeleteTax(_currentPlant.PowerplantId, null, 12);
                    _currentPlant.Controller.ReloadTaxes();

                    // Marginal pris
                    CalcMarginal(_currentPlant);

                    // Disable editors
                    EnableDisableTaxes(false);
                }
                else
                {
                    // The handler is detached while the selection is reset, so setting
                    // SelectedIndex does not re-enter this method and ask again. Index 1 restores
                    // "Yes" after the user declined to leave it.
                    rgOwnTaxValues.SelectedIndexChanged -= rgOwnTaxValues_SelectedIndexChanged;
                    rgOwnTaxValues.SelectedIndex = 1;
                    rgOwnTaxValues.SelectedIndexChanged += rgOwnTaxValues_SelectedIndexChanged;
                }
            }
            else
            {
                if (XtraMessageBox.Show(Resources.MarginalPrice_MSG_UseOwnTaxValues, caption, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The editors are enabled first, and then the current spinner values become
                    // the controller's taxes. Nothing is written to the database until the save
                    // button is used.
                    EnableDisableTaxes(true);
                    SetTaxesLocally();
                }
                else
                {
                    // The same detach and reattach as above. Here index 0 restores "No" after the
                    // user declined to switch to their own values.
                    rgOwnTaxValues.SelectedIndexChanged -= rgOwnTaxValues_SelectedIndexChanged;
                    rgOwnTaxValues.SelectedIndex = 0;
                    rgOwnTaxValues.SelectedIndexChanged += rgOwnTaxValues_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        ///     Set only locally on this object, so them taxes will be used for marginal calc, it's not saved in DB
        /// </summary>
        private void SetTaxesLocally()
        {
            // Reads the same eleven spinners as the save button and passes their decimal Value
            // without conversion, so the controller gets exactly what is shown.
            var s = _currentPlant.Controller;
            s.SetPlantTax(TaxTypes.Indfødningstarif, spinIndfodningsTarif.Value);
            s.SetPlantTax(TaxTypes.Energiafgift, spinEnergiafgiftKV.Value);
            s.SetPlantTax(TaxTypes.CO2Afgift, spinCO2.Value);
            s.SetPlantTax(TaxTypes.NOxAfgift, spinNOx.Value);
            s.SetPlantTax(TaxTypes.MetanAfgift, spinMetan.Value);
            s.SetPlantTax(TaxTypes.EnergiafgiftKedel, spinEnergiafgiftKedel.Value);
            s.SetPlantTax(TaxTypes.CO2AfgiftKedel, spinCO2Kedel.Value);
            s.SetPlantTax(TaxTypes.NOxAfgiftKedel, spinNOxKedel.Value);
            s.SetPlantTax(TaxTypes.Transmission, spinTransmission.Value);
            s.SetPlantTax(TaxTypes.DistributionMotor, spinDistEngine.Value);
            s.SetPlantTax(TaxTypes.DistributionKedel, spinDistBoiler.Value);
        }

        private void GasUnitChooser_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // EditValue is turned into text and then into a byte, so it must read as a whole
                // number from 0 to 255. For example, "1" becomes 1 and is then cast to
                // GasUnitToUse, and a number with no matching enum member is still cast without
                // error. A null EditValue fails at ToString, and that error and any parse error
                // are logged, leaving GasUnitToUse unchanged.
                _currentPlant.GasInfo.GasUnitToUse = (GasUnitToUse) Convert.ToByte((GasUnitChooser.EditValue).ToString());
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Assigns display text to layout items, groups, radio items, grid columns and the chart's
        /// Y axis. The axis title gets " kr" when DataManager's currency is SEK or NOK and " €" for
        /// any other currency. Unit labels are built from DataManager's money units.
        /// </summary>
        private void LocalizeView()
        {
            // left boxes

            this.lciSeeGasPrices.Text = Resources.MarginalPrice_SeeGasPrices;

            this.gcMisc.Text = Resources.MarginalPrice_Misc;
            this.liFixedGasPrice1.Text = Resources.MarginalPrice_FixedGasPrice1;
            this.liGasPrice.Text = Resources.MarginalPrice_Nordpool1;
            this.liFee1.Text = Resources.MarginalPrice_Fee1;
            this.liTransport1.Text = Resources.MarginalPrice_Transport1;
            this.liGasCorrection1.Text = Resources.MarginalPrice_GasCorrection1;
            this.liQuotaPrice.Text = Resources.MarginalPrice_QuotaPrice;

            this.gcMaintenance.Text = Resources.MarginalPrice_Maintenance;
            this.liMaintenanceOnPlant.Text = Resources.MarginalPrice_MaintenanceOnPlant;

            this.gcTaxes.Text = Resources.MarginalPrice_Taxes;
            this.liFeedTariff.Text = Resources.MarginalPrice_FeedTariff;
            this.liPowerTaxGas.Text = Resources.MarginalPrice_PowerTaxGas;
            this.liCO2TaxGas.Text = Resources.MarginalPrice_CO2TaxGas;
            
            //right boxes


            this.layoutControlItem25.Text = Resources.MarginalPrice_GasPriceToUse;
            // The radio items are addressed by position. The designer must therefore define at
            // least three items in this order: entered price, Nordpool spot, EEX NCG spot. A
            // shorter list throws when indexed.
            this.grpGasPriceRadio.Properties.Items[0].Description = Resources.MarginalPrice_EnteredGasPrice;
            this.grpGasPriceRadio.Properties.Items[1].Description = Resources.MarginalPrice_NordpoolSpotGas;
            this.grpGasPriceRadio.Properties.Items[2].Description = Resources.MarginalPrice_EEXNCGSpotGas;

            this.layoutControlItem4.Text = Resources.MarginalPrice_UseOwnValues;
            // Index 0 is "No" and index 1 is "Yes". These positions are what
            // rgOwnTaxValues_SelectedIndexChanged uses when it resets the selection.
            this.rgOwnTaxValues.Properties.Items[0].Description = Resources.General_No;
            this.rgOwnTaxValues.Properties.Items[1].Description = Resources.General_Yes;
            this.btnSaveTaxes.Text = Resources.MarginalPrice_SaveOwnTaxes;

            this.groupControl3.Text = Resources.MarginalPrice_FuelPriceAndSupplements;
            this.gcMarginalPriceCalculation.Text = Resources.MarginalPrice_MarginalPriceCalculation2;
            this.layoutControlItem11.Text = Resources.MarginalPrice_NOXMotor;
            this.layoutControlItem3.Text = Resources.MarginalPrice_MetanMotor;
            this.layoutControlItem9.Text = Resources.MarginalPrice_DistEngine;
            this.layoutControlItem1.Text = Resources.MarginalPrice_EnergyBoiler;
            this.layoutControlItem8.Text = Resources.MarginalPrice_CO2Boiler;
            this.layoutControlItem6.Text = Resources.MarginalPrice_NOXBoiler;

            this.groupControl3.Text = Resources.MarginalPrice_FuelPriceAndSupplements;               
            this.layoutControlItem25.Text = Resources.MarginalPrice_GasPriceToUse;
            this.layoutControlItem4.Text = Resources.MarginalPrice_UseOwnValues;
            this.layoutControlItem6.Text = Resources.MarginalPrice_NOXBoiler;
            this.layoutControlItem8.Text = Resources.MarginalPrice_CO2Boiler;

            this.btnSaveTaxes.Text = Resources.MarginalPrice_SaveOwnTaxes;

            this.GasMaxControl.Text = Resources.MarginalPrice_GasMax;
            this.GasUnitToUse.Text = Resources.MarginalPrice_GasMeasuringUnit;

            this.lciDistBoiler.Text = Resources.MarginalPrice_DistBoiler;
            this.lciStartCost1.Text = Resources.MarginalPrice_StartCost1;
            this.lciStartCost2.Text = Resources.MarginalPrice_StartCost2;
            this.lciStartCost3.Text = Resources.MarginalPrice_StartCost3;
            this.lciStartCost4.Text = Resources.MarginalPrice_StartCost4;            
            

            this.colDay.Caption = Resources.MarginalPrice_GasPricesGridColDay;
            this.colExchangeRate.Caption = Resources.MarginalPrice_GasPricesGridColExchangeRate;

            // Chart
            var yAxisTitle = string.Format(Resources.MarginalPrice_GasPricesChartAxisY, DataManager.Instance.Currency == Currency.SEK || DataManager.Instance.Currency == Currency.NOK ? " kr" : " €");
            ((Axis2D) ((XYDiagram) chartControl1.Diagram).AxisY).Title.Text = yAxisTitle;

            this.gcMarginalPriceCalculation.Text = Resources.MarginalPrice_MarginalPriceCalculation2;
            // The PBAS_CurM3 text, formatted with the money unit, is built once and reused for the
            // gas cost labels and the tax unit labels that follow.
            string moneYunitWithMWh = string.Format(Resources.PBAS_CurM3, DataManager.Instance.MoneyUnit);
            this.liFixedGasPrice2.Text = moneYunitWithMWh;
            this.liNordpool2.Text = moneYunitWithMWh;
            this.liFee2.Text = moneYunitWithMWh;
            this.liTransport2.Text = moneYunitWithMWh;
            this.emptySpaceItem12.Text = moneYunitWithMWh;
            this.emptySpaceItem17.Text = moneYunitWithMWh;
            this.emptySpaceItem20.Text = moneYunitWithMWh;
            this.emptySpaceItem21.Text = moneYunitWithMWh;
            this.emptySpaceItem25.Text = moneYunitWithMWh;
            this.emptySpaceItem21.Text = moneYunitWithMWh;
            this.emptySpaceItem8.Text = moneYunitWithMWh;
            this.emptySpaceItem7.Text = moneYunitWithMWh;
            this.emptySpaceItem14.Text = moneYunitWithMWh;
            this.emptySpaceItem15.Text = moneYunitWithMWh;
            this.emptySpaceItem1.Text = moneYunitWithMWh;
            this.emptySpaceItem6.Text = moneYunitWithMWh;
            // The item below gets the PBAS_CurT format of the money unit rather than the shared
            // string. The next one shows MoneyUnitMWh unformatted.
            this.emptySpaceItem9.Text = string.Format(Resources.PBAS_CurT, DataManager.Instance.MoneyUnit);
            this.emptySpaceItem16.Text = DataManager.Instance.MoneyUnitMWh;
            // The heat and power labels format MoneyUnitMWh rather than MoneyUnit through their
            // own resource strings.
            var moneyUnitWithMWhHeat = string.Format(Resources.PBAS_CurMWHHeat, DataManager.Instance.MoneyUnitMWh);
            this.emptySpaceItem22.Text = moneyUnitWithMWhHeat;
            this.emptySpaceItem23.Text = moneyUnitWithMWhHeat;
            this.emptySpaceItem18.Text = string.Format(Resources.PBAS_CurMWHPower, DataManager.Instance.MoneyUnitMWh);
        }

        /// <summary>
        /// When disposing is true, the designer's component container is disposed if it exists. The
        /// base Dispose runs in both cases, including the finalizer path where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
