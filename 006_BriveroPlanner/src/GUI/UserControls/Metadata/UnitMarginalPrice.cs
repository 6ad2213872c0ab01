/*
 * Shows one power unit's marginal price, heat cost figures and per-unit tax values in a DevExpress
 * user control. The constructor loads the unit's taxes from the site controller into private
 * properties that copy each value into an editor. It also enables tax editing when the unit has
 * custom values and fills a lookup with the site's other units for marginal price comparison.
 * Assigning HeatCostData points four binding sources at the calculation. After an efficiency or
 * formula edit, the change handler commits every binding source, recomputes the heat cost and
 * refreshes the bindings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Pbas.MasterDataApi.DTOs;
namespace Brivero.Planner.GUI.UserControls.Metadata
{
    public partial class UnitMarginalPrice : XtraUserControl
    {
        #region Members

    

        /// <summary>
        /// Copied from the unit's PowerunitID in the constructor. It is used for the custom-tax
        /// check and to keep this unit out of the default compare-unit search.
        /// </summary>
        public int PowerUnitID { get; set; }

        public Unit PowerUnit { get; set; }

        public List<string> GkDirectionList;
        private SiteService _siteController;
        private Planner.DataAndControllers.HeatCostCalculation _HeatCostData;
        /// <summary>
        /// The setter reads value.Unit and value.Plant, so it needs a non-null calculation with
        /// both set. It must be assigned before the efficiency handler runs, because that handler
        /// calls HeatCostData.SetHeatCost.
        /// </summary>
        public Planner.DataAndControllers.HeatCostCalculation HeatCostData
        {
            get
            {
                return _HeatCostData;
            }
            set
            {
                _HeatCostData = value;
                unitBindingSource.DataSource = _HeatCostData.Unit.UnitData;
                plantBindingSource.DataSource = _HeatCostData.Plant.SiteData;
                unitWrapBindingSource.DataSource = _HeatCostData.Unit;
                HeatCostBindingSource.DataSource = _HeatCostData;
            }
        }

        #region Gas Tax and substatutional prices

        private decimal _FeedTariff;

        /// <summary>
        /// Each tax property below keeps a backing field and copies a new value into its editor
        /// only when it differs. Because a decimal starts at 0, assigning 0 first leaves the
        /// editor's designer value in place.
        /// </summary>
        private decimal FeedTariff
        {
            get { return _FeedTariff; }
            set
            {
                if (_FeedTariff != value)
                {
                    _FeedTariff = value;
                    spinFeedTariff.Value = _FeedTariff;
                }
            }
        }

        private decimal _PowerTaxGas;

        private decimal PowerTaxGas
        {
            get { return _PowerTaxGas; }
            set
            {
                if (_PowerTaxGas != value)
                {
                    _PowerTaxGas = value;
                    spinPowerTaxGas.Value = _PowerTaxGas;
                }
            }
        }

        private decimal _CO2TaxGas;

        private decimal CO2TaxGas
        {
            get { return _CO2TaxGas; }
            set
            {
                if (_CO2TaxGas != value)
                {
                    _CO2TaxGas = value;
                    spinCO2.Value = _CO2TaxGas;
                }
            }
        }

        private decimal _NOxTax;

        private decimal NOxTax
        {
            get { return _NOxTax; }
            set
            {
                if (_NOxTax != value)
                {
                    _NOxTax = value;
                    spinNOx.Value = _NOxTax;
                }
            }
        }

        private decimal _MethaneTax;

        private decimal MethaneTax
        {
            get { return _MethaneTax; }
            set
            {
                if (_MethaneTax != value)
                {
                    _MethaneTax = value;
                    spinMethane.Value = _MethaneTax;
                }
            }
        }

        private decimal _PowerTaxBoiler;

        private decimal PowerTaxBoiler
        {
            get { return _PowerTaxBoiler; }
            set
            {
                if (_PowerTaxBoiler != value)
                {
                    _PowerTaxBoiler = value;
                    spinPowerTaxBoiler.Value = _PowerTaxBoiler;
                }
            }
        }

        private decimal _CO2TaxBoiler;

        /// <summary>
        /// Unlike the other tax properties, this setter writes to spinCO2Boiler on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        private decimal CO2TaxBoiler
        {
            get { return _CO2TaxBoiler; }
            set
            {
                _CO2TaxBoiler = value;
                spinCO2Boiler.Value = _CO2TaxBoiler;
            }
        }

        private decimal _NOxTaxBoiler;

        private decimal NoxTaxBoiler
        {
            get { return _NOxTaxBoiler; }
            set
            {
                if (_NOxTaxBoiler != value)
                {
                    _NOxTaxBoiler = value;
                    spinNOxBoiler.Value = _NOxTaxBoiler;
                }
            }
        }

        private decimal _Transmission;

        private decimal Transmission
        {
            get
            {
                return _Transmission;
            }

            set
            {
                if( _Transmission != value)
                {
                    _Transmission = value;
                    spinTransmission.Value = _Transmission;
                }
            }
        }

        private decimal _DistributionKedel;

        private decimal DistributionKedel
        {
            get { return _DistributionKedel; }
            set
            {
                if (_DistributionKedel != value)
                {
                    _DistributionKedel = value;
                    spinDistributionBoiler.Value = _DistributionKedel;
                }
            }
        }

        private decimal _DistributionMotor;

        private decimal DistributionMotor
        {
            get { return _DistributionMotor; }
            set
            {
                if (_DistributionMotor != value)
                {
                    _DistributionMotor = value;
                    spinDistributionEngine.Value = _DistributionMotor;
                }
            }
        }

        private decimal _SystemTariff;

        /// <summary>
        /// The system tariff goes to numTransmission, while the Transmission property above writes
        /// to spinTransmission.
        /// </summary>
        private decimal SystemTariff
        {
            get { return _SystemTariff; }
            set
            {
                if (_SystemTariff != value)
                {
                    _SystemTariff = value;
                    numTransmission.Value = _SystemTariff;
                }
            }
        }

        private decimal _TradeAppendix;

        /// <summary>
        /// Filled from the Nettarif tax type and shown in numTradeAdd.
        /// </summary>
        private decimal TradeAppendix
        {
            get { return _TradeAppendix; }
            set
            {
                if (_TradeAppendix != value)
                {
                    _TradeAppendix = value;
                    numTradeAdd.Value = _TradeAppendix;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// _init stays true until the end of the constructor. The two change handlers are attached
        /// only after their controls have initial values, so setting those values does not raise
        /// the handlers.
        /// </summary>
        public UnitMarginalPrice(Unit pPowerunit)
        {
            _init = true;
            this.PowerUnit = pPowerunit;
            this.PowerUnitID = pPowerunit.PowerunitID;
            DoubleBuffered = true;
            GkDirectionList = new List<string>();
            _plant = pPowerunit.Site;
            // This must run before SetUnitTaxes, because the tax property setters write into
            // editors created here.
            InitializeComponent();
            LocalizeView();
            gcTaxes.Expanded = false;
            SetUnitTaxes(pPowerunit);
            // When the unit has custom tax values, the editors are unlocked and the second radio
            // option is selected. Otherwise they keep their designer state.
            if (pPowerunit.Site.Controller.UnitHasCustomTaxValue(PowerUnitID))
            {
                EnableDisableTaxesValueControls(true);
                rgOwnTaxValues.SelectedIndex = 1;
            }
            CheckAndSetVisibility(pPowerunit);
            rgOwnTaxValues.SelectedIndexChanged += rgOwnTaxValues_SelectedIndexChanged;
            btSaveUnitTaxes.Enabled = DataManager.Instance.AllowSaveSettings;
            List<Unit> units = new List<Unit>();
            // Every unit of the site except this one, compared by Id, can be picked as the compare
            // unit.
            foreach(Unit unit in PowerUnit.Site.Units.ToList().Where(x => x.Id != pPowerunit.Id))
            {
                units.Add(unit);
            }
            ddlMarginalPriceCompareUnit.Properties.DataSource = units;
            ddlMarginalPriceCompareUnit.Properties.DisplayMember = "Name";
            ddlMarginalPriceCompareUnit.Properties.ValueMember = "Id";
            ddlMarginalPriceCompareUnit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            ddlMarginalPriceCompareUnit.Properties.NullText = string.Empty;
            // A stored compare unit id wins. Otherwise the first unit with UnitType id 8 and a
            // different PowerunitID is chosen. If none exists, EditValue is null and the empty
            // NullText shows a blank box.
            if (PowerUnit.UnitData.MarginalPriceCompareUnitId != null)
                ddlMarginalPriceCompareUnit.EditValue = PowerUnit.UnitData.MarginalPriceCompareUnitId;
            else
            {
                Unit defaultCompareUnit = PowerUnit.Site.Units.ToList().Where(x => x.UnitType.id == 8 && x.PowerunitID != PowerUnitID).FirstOrDefault();
                ddlMarginalPriceCompareUnit.EditValue = defaultCompareUnit != null ? (object)defaultCompareUnit.Id : null;
            }
            ddlMarginalPriceCompareUnit.EditValueChanged += ddlMarginalPriceCompareUnit_EditValueChanged;

            _init = false;
        }




        public event EventHandler ValuesChanged;


        /// <summary>
        /// The marginal price text is rewritten from PowerUnit after the bindings reset. For a
        /// non-manual source on a unit whose type id is 8, the warning's visibility is left as it
        /// was.
        /// </summary>
        public void RefreshData()
        {
            HeatCostBindingSource.ResetBindings(false);
            numMarginalPrice.Text = PowerUnit.MarginalPrice.ToString();

            if (PowerUnit.OptimizeSettings.MarginalPriceSource == (int)Brivero.Chp.CHPEnums.MarginalPriceSourceEnum.Manual)
                esiWarningMsg.Visibility = LayoutVisibility.Never;
            else if (PowerUnit.UnitType.id != 8)
                esiWarningMsg.Visibility = LayoutVisibility.Always;


        }

        /// <summary>
        /// The tax editors open only when allow is true and the second option is selected. For
        /// example, allow true with index 0 leaves them disabled, and allow false disables them for
        /// either option.
        /// </summary>
        public void AllowCustomUnitTaxValues(bool allow)
        {
            rgOwnTaxValues.Enabled = allow;
            btSaveUnitTaxes.Enabled = allow;
            int SECOND_RADIO_BUTTON_INDEX = 1;
            EnableDisableTaxesValueControls(rgOwnTaxValues.SelectedIndex == SECOND_RADIO_BUTTON_INDEX && allow);

        }

        /// <summary>
        /// Only the eleven spin editors are toggled; numTransmission and numTradeAdd are not
        /// touched here.
        /// </summary>
        private void EnableDisableTaxesValueControls(bool enable)
        {
            spinFeedTariff.Enabled = enable;
            spinPowerTaxGas.Enabled = enable;
            spinCO2.Enabled = enable;
            spinNOx.Enabled = enable;
            spinMethane.Enabled = enable;

            spinPowerTaxBoiler.Enabled = enable;
            spinCO2Boiler.Enabled = enable;
            spinNOxBoiler.Enabled = enable;

            spinTransmission.Enabled = enable;
            spinDistributionBoiler.Enabled = enable;
            spinDistributionEngine.Enabled = enable;
        }

        /// <summary>
        /// Caches the site controller for this control. It then reads one tax per type through
        /// GetUnitTax and pushes each value through its property setter into the matching editor.
        /// </summary>
        private void SetUnitTaxes(Unit unit)
        {
            _siteController = unit.Site.Controller;
            FeedTariff = _siteController.GetUnitTax(unit, TaxTypes.Indfødningstarif).Value;
            PowerTaxGas = _siteController.GetUnitTax(unit, TaxTypes.Energiafgift).Value;
            CO2TaxGas = _siteController.GetUnitTax(unit, TaxTypes.CO2Afgift).Value;
            NOxTax = _siteController.GetUnitTax(unit, TaxTypes.NOxAfgift).Value;
            MethaneTax = _siteController.GetUnitTax(unit, TaxTypes.MetanAfgift).Value;

            
            PowerTaxBoiler = _siteController.GetUnitTax(unit, TaxTypes.EnergiafgiftKedel).Value;
            CO2TaxBoiler = _siteController.GetUnitTax(unit, TaxTypes.CO2AfgiftKedel).Value;
            NoxTaxBoiler = _siteController.GetUnitTax(unit, TaxTypes.NOxAfgiftKedel).Value;
          
            Transmission = _siteController.GetUnitTax(unit, TaxTypes.Transmission).Value;
            DistributionKedel = _siteController.GetUnitTax(unit, TaxTypes.DistributionKedel).Value;
            DistributionMotor = _siteController.GetUnitTax(unit, TaxTypes.DistributionMotor).Value;
            SystemTariff = _siteController.GetUnitTax(unit, TaxTypes.Systemtarif).Value;
            TradeAppendix = _siteController.GetUnitTax(unit, TaxTypes.Nettarif).Value;
        }

        /// <summary>
        /// Set to true only for the duration of the constructor.
        /// </summary>
        private bool _init;
        /// <summary>
        /// The unit's site, whose units drive GetCalculateWeightedAverage.
        /// </summary>
        private Site _plant;

        /// <summary>
        /// Averages this unit's calculated marginal price against every site unit with UnitType id
        /// 8, including this unit if it has that type. Weighting each distinct price by its count
        /// gives the plain mean. For example, 10, 10, 16 gives (20 + 16) / 3 = 12. With no such
        /// units, both sums are 0 and the double division returns NaN.
        /// </summary>
        public double GetCalculateWeightedAverage()
        {
            List<double> UsedMarginalPrices = new List<double>();
            List<int> Count = new List<int>();
            List<double> Weights = new List<double>();
            foreach (Unit power in _plant.Units.Where(p => p.UnitType.id == 8))
            {
                UsedMarginalPrices.Add((double)PowerUnit.GetCalculatedMarginalPrice(power));
            }

            // Count holds one entry per distinct price, in first-occurrence order, so after
            // Distinct the index i pairs each distinct price with its own number of occurrences.
            foreach (double number in UsedMarginalPrices.Distinct())
            {
                int counter = 0;
                foreach (double number2 in UsedMarginalPrices)
                {
                    if (number == number2)
                        counter++;
                }
                Count.Add(counter);
            }
            // Distinct keeps first-occurrence order; Count.Sum() is the number of prices, e.g.
            // 10, 10, 16 gives 2 + 1 = 3.
            UsedMarginalPrices = UsedMarginalPrices.Distinct().ToList();
            // Weights[i] is the distinct price times its count, for example 10 * 2 = 20 and 16 * 1
            // = 16.
            for (int i = 0; i < UsedMarginalPrices.Count; i++)
            {
                Weights.Add(UsedMarginalPrices[i] * Count[i]);
            }

            // Count.Sum() is an int promoted to double, so this division is floating point and
            // does not truncate.
            return Weights.Sum() / Count.Sum();
        }
        #region Events

        #region Production and Efficiency

        /// <summary>
        /// Also serves radioGroup1: a bool EditValue picks the formula, with true giving Indirekte
        /// and false giving Direkte. An exception in that step is logged, and the recalculation
        /// below still runs.
        /// </summary>
        private void numPowerEff_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender == radioGroup1 && (sender as RadioGroup).EditValue != null && (sender as RadioGroup).EditValue.GetType() == typeof(bool))
                {
                    bool vis = (bool)(sender as RadioGroup).EditValue;

                    HeatCostData.Unit.UnitData.HeatPriceCalculationFormula = vis ? HeatPriceCalculationFormula.Indirekte : HeatPriceCalculationFormula.Direkte;
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            // Heat efficiency is total minus power, shown as a percentage. For example, 0.90 and
            // 0.40 display as "50.00".
            numHeatEff.Text = ((numTotalEff.Value - numPowerEff.Value) * 100).ToString("0.00");

            // All pending control edits must reach the data objects before SetHeatCost reads them.
            // The reset afterwards pushes the recomputed values back to the controls.
            unitBindingSource.EndEdit();
            HeatCostBindingSource.EndEdit();
            plantBindingSource.EndEdit();
            unitWrapBindingSource.EndEdit();
            HeatCostData.SetHeatCost();
            HeatCostBindingSource.ResetBindings(false);
            // BindingManager is null when the editor has no data binding, hence the check.
            if (numMarginalPrice.BindingManager != null)
                numMarginalPrice.BindingManager.EndCurrentEdit();

        }

        /// <summary>
        /// Shows a stored fraction as a percentage with two decimals, so 0.425 displays as "42.50".
        /// A null value converts to 0 and displays as "0.00".
        /// </summary>
        private void numPowerEff_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            double value = Convert.ToDouble(e.Value);
            e.DisplayText = (value * 100).ToString("0.00");
        }
        #endregion

        #endregion

        private void spinInternalPowerUsage_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {

        }
    }

}
