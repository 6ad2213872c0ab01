/*
 * Decides which fields, captions and calculation groups of the unit marginal price control are
 * shown, and releases the control's components on disposal. CheckAndSetVisibility works in layers.
 * First, one choice sets the base layout for heat-producing units and another for all other units.
 * A check on unit type ids 8 and 9 then overrides part of that layout, one block for each of the
 * unit type ids 2, 3, 4 and 7 turns on extra emission and tax labels, and a last check on the site
 * shows internal power usage. Each layer writes over the one before, so the order of the blocks
 * decides the final state of any item set in more than one of them; the per-type blocks and the
 * last check only show items or change text, never hide them.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    /// <summary>
    ///     Control for showing marginal price for a unit in mask unit
    /// </summary>
    public partial class UnitMarginalPrice : XtraUserControl
    {
        /// <summary>
        /// The first, second and last checks read this.PowerUnit, which may be null, while the
        /// per-type blocks read pPowerunit.UnitType and so need pPowerunit and its UnitType to be
        /// non-null. Nothing here hides the emission and tax labels, the warning message, layout
        /// items 2 to 5 or the internal power usage items, so once shown they stay shown across
        /// later calls.
        /// </summary>
        private void CheckAndSetVisibility(Unit pPowerunit)
        {
            // A null PowerUnit falls to the else branch, the layout for every unit that is not
            // heat-producing.
            if (this.PowerUnit != null && this.PowerUnit.ProducingConsuming == PBASTypes.ProducingConsuming.HeatProducing)
            {
                this.lciPowerEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciHeatEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.esiPowerEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.esiHeatEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.esiMaintenance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Heat-producing units get the production price caption; the else branch sets the
                // marginal power production price caption instead.
                this.lciMarginalPowerProductionPrice.Text = Resources.UnitMarginalPrice_ProduktionPrice;
                // Hides EK and shows GM and GK; the type 8/9 check below can reverse EK and GK.
                this.lcgCalcEK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcgCalcGM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcGK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Each chained assignment gives a layout item and its empty-space item the same
                // value, so caption and spacing appear or vanish together.
                this.lciDistEngine.Visibility = this.esiDistEngine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciDistBoiler.Visibility = this.esiDistBoiler.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTransmission.Visibility = this.esiTransmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Start costs are shown here whatever the plant size.
                this.gcStartCosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // Shows the same layout items and spacing items that the type 8/9 block shows.
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.emptySpaceItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lciMarginalPowerProductionPrice.Text = Resources.UnitMarginalPrice_MarginalPowerProductionPrice;
                // EK and GK are shown and GM hidden, the reverse of the heat-producing branch for
                // EK and GM.
                this.lcgCalcEK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcGK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcGM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Of the three distribution and transmission rows, only boiler distribution stays
                // visible here.
                this.lciDistEngine.Visibility = this.esiDistEngine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciDistBoiler.Visibility = this.esiDistBoiler.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTransmission.Visibility = this.esiTransmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Only a value of exactly true hides start costs; any other value shows them. This
                // reads _plant, while the last check reads PowerUnit.Site, and it is the only
                // field this branch reads, so a null PowerUnit does not fail here.
                if (this._plant.IsLargePlant == true)
                {
                    this.gcStartCosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.gcStartCosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            // Runs after either branch, so for type ids 8 and 9 its settings win. For example, a
            // heat-producing unit of id 8 first gets EK hidden and GM and GK shown, then ends with
            // EK and GM shown and GK hidden; a non-heat unit of id 9 ends the same way.
            if (this.PowerUnit != null && ((this.PowerUnit.UnitType.id == 8) || (this.PowerUnit.UnitType.id == 9)))
            {
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.emptySpaceItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lcgCalcEK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Fills the resource format string with the money unit per MWh from the
                // DataManager singleton.
                this.esiMaintenance.Text = string.Format(Resources.PBAS_CurMWHHeat, DataManager.Instance.MoneyUnitMWh);
                this.lciEorV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.esiPowerEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciPowerEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The marginal price input, its caption and the compare-unit list are disabled and
                // greyed for these types; nothing in this method enables them again.
                this.numMarginalPrice.Enabled = false;
                this.numMarginalPrice.ForeColor = Color.Gray;
                this.esiMarginalPowerProductionPrice.AppearanceItemCaption.ForeColor = Color.Gray;
                this.ddlMarginalPriceCompareUnit.Enabled = false;
                this.esiHeatEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciHeatEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Total efficiency is hidden while power and heat efficiency are shown.
                this.esiTotalEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTotalEfficiency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciTotalEfficiency.Text = Resources.UnitMarginalPrice_TotalEfficiency;
                this.esiWarningMsg.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcEK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcGM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcgCalcGK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Emission, boiler power tax and feed tariff labels are shown as text and metric
                // pairs.
                this.lblNOxText.Visibility = this.lblNOxMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneText.Visibility = this.lblMethaneMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lblPowerTaxBoilerText.Visibility = this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lblFeedTariffText.Visibility = this.lblFeedTariffMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Engine distribution is shown and boiler distribution and transmission hidden,
                // unlike either earlier branch. Start costs are shown even for a large plant,
                // overriding the hiding in the else branch.
                this.lciDistEngine.Visibility = this.esiDistEngine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciDistBoiler.Visibility = this.esiDistBoiler.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTransmission.Visibility = this.esiTransmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.gcStartCosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // At most one of the four per-type blocks runs, since each tests a different id. Some
            // labels are set more than once within a block, with the same result.
            if (pPowerunit.UnitType.id == 2)
            {
                this.lblNOxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (pPowerunit.UnitType.id == 4)
            {
                this.lblNOxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2Text.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxGasText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // A single space replaces the CO2 metric text instead of hiding that label.
                this.lblCO2Metric.Text = " ";
            }

            if (pPowerunit.UnitType.id == 3)
            {
                this.lblFeedTariffText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The feed tariff metric text is blanked to a single space, while its text label
                // is shown.
                this.lblFeedTariffMetric.Text = " ";
                this.lblNOxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2BoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (pPowerunit.UnitType.id == 7)
            {
                this.lblNOxBoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The boiler power tax metric gets a single space as text and is still made
                // visible a few lines below.
                this.lblPowerTaxBoilerMetric.Text = " ";
                this.lblCO2BoilerText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxBoilerMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblMethaneMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2Text.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblNOxMetric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblPowerTaxGasText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblCO2Metric.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Only an explicit false on the unit's site shows internal power usage; a large site
            // or a null PowerUnit leaves those items as they were.
            if (this.PowerUnit != null && this.PowerUnit.Site.IsLargePlant == false)
            {
                this.esiInternalPowerUsage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciInternalPowerUsage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, not finalization; the null
            // check covers a control that has no components container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class is disposed last, after the components it hosts.
            base.Dispose(disposing);
        }
    }
}
