/*
 * Shows one unit's installed effect, efficiencies and marginal-price breakdown in DevExpress
 * editors, and exposes each one as a typed double property that converts to and from the editor's
 * EditValue. Efficiencies cross the property boundary as fractions but are shown as percentages,
 * so the getters divide by 100 and the setters multiply by 100. When the user edits the electric,
 * total or boiler efficiency, ValuesChanged fires so the host can recompute the derived figures
 * and write them back through the read-only properties.
 */
using System;
using System.Windows.Forms;
using Brivero.Pbas.CommonApi.Dto;
using Brivero.BidApi.Dto;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPUtils;
using System.Globalization;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class UnitMetaData : DevExpress.XtraEditors.XtraUserControl
    {
        public int PowerUnitID { get; set; }

        public double Effect
        {
            // This is a conversion, not a direct cast, so it also reads an editor holding
            // something other than a boxed double, such as a decimal or a string.
            get { return Convert.ToDouble(numMW.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { numMW.EditValue = value; }
        }

        /// <summary>
        /// Callers pass a fraction: setting 0.40 puts 40 in the editor, and reading that 40 back
        /// returns 0.40. The designer starts this editor at 40.
        /// </summary>
        public double PowerEff
        {
            get { return Convert.ToDouble(numPowerEff.EditValue, System.Globalization.CultureInfo.InvariantCulture) / 100.0; }
            set { numPowerEff.EditValue = value * 100; }
        }

        public double TotalEff
        {
            get { return Convert.ToDouble(numTotalEff.EditValue, System.Globalization.CultureInfo.InvariantCulture) / 100.0;; }
            set { numTotalEff.EditValue = value * 100; }
}

        public double HeatEff
        {
            get { return Convert.ToDouble(numHeatEff.EditValue, System.Globalization.CultureInfo.InvariantCulture) / 100.0; }
            // Only this setter rounds, to two decimals in percent: 0.49876 is shown as 49.88 and
            // reads back as 0.4988, so precision beyond that is lost on a round trip.
            set { numHeatEff.EditValue = Math.Round(value * 100,2); }
}

        public double BoilerEff
        {
            get { return Convert.ToDouble(numBoilerEff.EditValue, System.Globalization.CultureInfo.InvariantCulture)/ 100.0 ; }
            // The designer starts this editor at 0, so the getter returns 0 until a value is set.
            set { numBoilerEff.EditValue = value * 100; }
        }

        /// <summary>
        /// From here on, the values are passed through unscaled. Their editors are read-only, so
        /// only these setters change them.
        /// </summary>
        public double ElVarmeFactor
        {
            get { return Convert.ToDouble(txtElVarmeFactor.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtElVarmeFactor.EditValue = value; }
        }

        public double GasforbrugTotal
        {
            get { return Convert.ToDouble(txtGasforbrugTotal.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtGasforbrugTotal.EditValue = value; }
        }

        public double GasforbrugEl
        {
            get { return Convert.ToDouble(txtGasforbrugEl.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtGasforbrugEl.EditValue = value; }
        }

        public double GasforbrugVarme
        {
            get { return Convert.ToDouble(txtGasforbrugVarme.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtGasforbrugVarme.EditValue = value; }
        }

        public double GasOmkostning
        {
            get { return Convert.ToDouble(txtGasOmkostning.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtGasOmkostning.EditValue = value; }
        }

        public double GasAfgiftOmkostning
        {
            get { return Convert.ToDouble(txtGasAfgiftOmkostning.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtGasAfgiftOmkostning.EditValue = value; }
        }

        public double VarmeprisMinusEl
        {
            get { return Convert.ToDouble(txtVarmeprisMinusEl.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtVarmeprisMinusEl.EditValue = value; }
        }

        public double VarmeprisKedel
        {
            get { return Convert.ToDouble(txtVarmeprisKEdel.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { txtVarmeprisKEdel.EditValue = value; }
        }

        /// <summary>
        /// This is the end result of the breakdown. The editor only displays whatever the caller
        /// last assigned and computes nothing itself.
        /// </summary>
        public double MarginalPrice
        {
            get { return Convert.ToDouble(numMarginalPrice.EditValue, System.Globalization.CultureInfo.InvariantCulture); }
            set { numMarginalPrice.EditValue = value; }
        }


        public UnitMetaData()
        {
            // Set before the editors are built so the whole control paints double-buffered, which
            // cuts flicker when many fields update together.
            DoubleBuffered = true;

            InitializeComponent();

            // This must run after InitializeComponent, because the layout items are created there.
            // It replaces the designer's captions with the resource strings.
            lciInstalledEffect.Text = Properties.Resources.UnitMetaData_InstalledEffect;
            lciEnergyEfficiency.Text = Properties.Resources.UnitMetaData_EnergyEfficiency;
            lciTotalEfficiency.Text = Properties.Resources.UnitMetaData_TotalEfficiency;
            lciHeatEfficiency.Text = Properties.Resources.UnitMetaData_HeatEfficiency;
            lciKettleEfficiency.Text = Properties.Resources.UnitMetaData_KettleEfficiency;
               
            lcgMarginalPriceCalculation.Text = Properties.Resources.UnitMetaData_MarginalPriceCalculation;
            lciGasUsage.Text = Properties.Resources.UnitMetaData_GasUsage;
            lciGasForEnergyProduction.Text = Properties.Resources.UnitMetaData_GasForEnergyProduction;
            lciDutyGasForHeat.Text = Properties.Resources.UnitMetaData_DutyGasForHeat;
            lciGasExpense.Text = Properties.Resources.UnitMetaData_GasExpense;
            lciDutyGasForPlant.Text = Properties.Resources.UnitMetaData_DutyGasForPlant;
            lciHeatPriceTotal.Text = Properties.Resources.UnitMetaData_HeatPriceTotal;
            lciHeatProductionPriceKettle.Text = Properties.Resources.UnitMetaData_HeatProductionPriceKettle;
            lciMarginalPrice.Text = Properties.Resources.UnitMetaData_MarginalPrice;
        }

        /// <summary>
        /// Raised from numPowerEff_EditValueChanged only. The designer wires that handler to the
        /// electric, total and boiler efficiency editors.
        /// </summary>
        public event EventHandler ValuesChanged;

        /// <summary>
        /// This handler is wired to every read-only result editor and is empty, so setting those
        /// properties raises no event.
        /// </summary>
        private void txtElVarmeFactor_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three efficiency setters change EditValue too, so assigning them in code can also
        /// raise ValuesChanged. A subscriber that writes these properties back can therefore be
        /// re-entered.
        /// </summary>
        private void numPowerEff_EditValueChanged(object sender, EventArgs e)
        {
            // With no subscribers, the edit is simply accepted and nothing is notified.
            if (ValuesChanged != null)
                ValuesChanged(this, new EventArgs());
        }
    }
}
