/*
 * Shows a plant's marginal price settings: its tax values, a choice of gas price source with spot
 * price history in a grid and chart, and one tab per power unit holding a UnitMarginalPrice page.
 * ShowDay must run first. It stores the plant, copies its taxes into the editors, loads gas
 * prices, builds the unit tabs and then clears the _init flag. After that,
 * spinGasPrice_EditValueChanged, the price source radio handler and changes raised by unit pages
 * all recompute every unit's heat cost through CalcMarginal and CalcTabs, then refresh each unit
 * page. The shared _init flag keeps values written during loading or recalculation from starting
 * another recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraTab;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerUnit;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using System.Reflection;
using PBASTypes;
using Unit = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Unit;

namespace Brivero.Planner.GUI.UserControls.Metadata
{
    public partial class MarginalPrice : XtraUserControl
    {
        /// <summary>
        /// Maps DataManager's gas prices into the list that both the gas price grid and the chart
        /// are bound to.
        /// </summary>
        private readonly PriceService _priceService;
        /// <summary>
        /// Holds one UnitMarginalPrice page per unit, in tab order. The recalculation handlers call
        /// RefreshData on each page after heat costs are recomputed. ShowDay clears and rebuilds
        /// this list.
        /// </summary>
        private readonly List<UnitMarginalPrice> _unitCalcs;
        /// <summary>
        /// The plant passed to the last ShowDay call. CalcTabs and the event handlers read it, so
        /// they depend on ShowDay having run.
        /// </summary>
        private Site _currentPlant;
        /// <summary>
        /// Re-entrancy guard: while it is true, spinGasPrice_EditValueChanged and
        /// metadata_ValuesChanged return at once. It stays set during ShowDay and around each
        /// recalculation, so editor values written by CalcMarginal do not start a nested
        /// recalculation.
        /// </summary>
        private bool _init;
        private readonly IProvideCurrency _currencyProvider;

        private IContainer components;
        private XtraTabControl tabControlUnits;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupControl gcMisc;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private GroupControl gcMaintenance;
        private LayoutControl layoutControl3;
        private SpinEdit spinDOVplant;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem liMaintenanceOnPlant;
        private EmptySpaceItem emptySpaceItem18;
        private GroupControl groupControl3;
        private LayoutControl layoutControl2;
        private SpinEdit spinGasPrice;
        private SpinEdit spinKvotePris;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem liQuotaPrice;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem liFixedGasPrice1;
        private EmptySpaceItem liFixedGasPrice2;
        private GroupControl gcMarginalPriceCalculation;
        private PanelControl panelControl2;
        private BindingSource FinancialBindingSource;
        private BindingSource t_PowerPlantFinacialDatasBindingSource;
        private EmptySpaceItem liTransport2;
        private EmptySpaceItem liNordpool2;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit1;
        private LayoutControlItem liTransport1;
        private LayoutControlItem liFee1;
        private EmptySpaceItem liFee2;
        private DevExpress.XtraGrid.GridControl gridGasPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colGPN;
        private DevExpress.XtraGrid.Columns.GridColumn colEEX;
        private PopupContainerEdit txtGasPrice;
        private LayoutControlItem layoutControlItem24;
        private PopupContainerControl popupContainerControl2;
        private SimpleButton simpleButton1;
        private PopupContainerEdit popUpGasPrices;
        private LayoutControlItem lciSeeGasPrices;
        private RadioGroup grpGasPriceRadio;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem liGasPrice;
        private PanelControl panelControl3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private PanelControl panelControl4;
        private SpinEdit spinGasCorrection;
        private LayoutControlItem liGasCorrection1;
        private EmptySpaceItem liGasCorrection2;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeRate;
        private EmptySpaceItem emptySpaceItem2;
        private SpinEdit spinNOx;
        private SpinEdit spinCO2;
        private SpinEdit spinMetan;
        private SpinEdit spinEnergiafgiftKedel;
        private SpinEdit spinEnergiafgiftKV;
        private SpinEdit spinCO2Kedel;
        private SpinEdit spinNOxKedel;
        private SpinEdit spinIndfodningsTarif;
        private LayoutControlGroup gcTaxes;
        private LayoutControlItem liFeedTariff;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem liPowerTaxGas;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem liCO2TaxGas;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem20;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem23;
        private EmptySpaceItem emptySpaceItem25;
        private RadioGroup rgOwnTaxValues;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton btnSaveTaxes;
        private LayoutControlItem layoutControlItem5;
        private TextEdit GasMaxValue;
        private LayoutControlItem GasMaxControl;
        private LookUpEdit GasUnitChooser;
        private LayoutControlItem GasUnitToUse;
        private EmptySpaceItem emptySpaceItem4;
        private BindingSource gasUnitToUseBindingSource;
        private EmptySpaceItem emptySpaceItem3;
        private SpinEdit spinTransmission;
        private LayoutControlItem layoutControlItem7;
        private SpinEdit spinDistBoiler;
        private SpinEdit spinDistEngine;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem lciDistBoiler;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        private SpinEdit spinStartCost4;
        private SpinEdit spinStartCost3;
        private SpinEdit spinStartCost2;
        private SpinEdit spinStartCost1;
        private LayoutControlItem lciStartCost1;
        private LayoutControlItem lciStartCost2;
        private LayoutControlItem lciStartCost3;
        private LayoutControlItem lciStartCost4;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colTTF;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem15;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem6;

        /// <summary>
        /// Filled by SetUpGasGrid with the price for its market from the computed start day, and
        /// shown by VisibleCheck when the matching source is selected. The value may be null.
        /// </summary>
        public GasSpotPrice GasPriceGPN { get; set; }
        public GasSpotPrice GasPriceNCG { get; set; }
        public GasSpotPrice GasPriceDONG { get; set; }
        public GasSpotPrice GasPriceTTF { get; set; }

        public MarginalPrice()
        {
            _currencyProvider = new CurrencyProvider();
            // Starts true so value-change events raised while the designer initialises the editors
            // are ignored. ShowDay clears it once a plant is loaded.
            _init = true;
            _unitCalcs = new List<UnitMarginalPrice>();

            _priceService = new PriceService();
            DoubleBuffered = true;
            InitializeComponent();
            gcTaxes.Expanded = false;
            SetGasUnitValues();
            LocalizeView();

            // Without save permission the button starts disabled. EnableDisableTaxes checks the
            // same permission, so enabling the taxes later cannot turn the button on.
            if (!DataManager.Instance.AllowSaveSettings)
            {
                btnSaveTaxes.Enabled = false;
            }

            // Depends on GUIHelper's current power plant, not on the plant passed to ShowDay
            // later.
            gcMisc.Visible = GUIHelper.CurrentPowerplant.IsLargePlant;
        }

        /// <summary>
        /// Fills the gas unit lookup with two choices keyed 0 (MWh) and 1 (Nm³). ShowDay selects
        /// one by casting the plant's GasUnitToUse to int, so these keys are the values that cast
        /// is matched against.
        /// </summary>
        private void SetGasUnitValues()
        {
            gasUnitToUseBindingSource.Add(new GasUnitToUse(0, "MWh"));
            gasUnitToUseBindingSource.Add(new GasUnitToUse(1, "Nm³"));
        }

        /// <summary>
        /// Loads pPlant into the control. The plant is stored before CalcMarginal runs, because
        /// CalcTabs iterates _currentPlant. Layout stays suspended while the tabs are rebuilt.
        /// </summary>
        public void ShowDay(Site pPlant)
        {
            // Blocks the guarded recalculation handlers while editors and bindings are set below.
            // The flag is cleared just before ResumeLayout.
            _init = true;
            SuspendLayout();
            _currentPlant = pPlant;
            _unitCalcs.Clear();
            CalcMarginal(pPlant);

            // Runs the price lookup and grid/chart binding on the UI thread before the tabs are
            // built below.
            SetUpGasGrid();

            // Index 1 of rgOwnTaxValues means the plant uses its own tax values, which makes the
            // tax editors editable. Index 0 makes them read-only.
            if (_currentPlant.Controller.HasCustomPlantTaxes)
            {
                rgOwnTaxValues.SelectedIndex = 1;
                EnableDisableTaxes(true);
            }
            else
            {
                rgOwnTaxValues.SelectedIndex = 0;
                EnableDisableTaxes(false);
            }

            // For plants that are not Raltatec, the gas price option whose value is 3 is removed.
            // The break stops the loop right after Remove, so the items collection is not
            // enumerated again after being changed.
            if (!pPlant.IsRaltatec)
            {
                foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in grpGasPriceRadio.Properties.Items)
                {
                    if ((int)item.Value == 3)
                    {
                        grpGasPriceRadio.Properties.Items.Remove(item);
                        break;
                    }
                }
            }

            // The handlers call EndEdit on both of these binding sources before recalculating, so
            // pending editor values reach the plant's financial data and gas info first.
            FinancialBindingSource.DataSource = pPlant.SiteData.SiteFinancialDataV1;
            t_PowerPlantFinacialDatasBindingSource.DataSource = pPlant.GasInfo;


            // Tabs are rebuilt from scratch. Units are sorted on a copy made by ToList, so
            // pPlant.Units keeps its own order.
            tabControlUnits.TabPages.Clear();
            PowerUnitTypeComparer lDG = new PowerUnitTypeComparer();
            var sortedUnits = pPlant.Units.ToList();
            sortedUnits.Sort(lDG);

            foreach (Unit unit in sortedUnits)
            {
                XtraTabPage tPage = new XtraTabPage
                {
                    Text = unit.Name
                };

                var ucPage = new UnitMarginalPrice(unit);

                // Each page starts with the plant's current custom tax setting. The lambda then
                // keeps the page in step with later radio changes, where index 1 allows unit-level
                // values.
                ucPage.AllowCustomUnitTaxValues(pPlant.Controller.HasCustomPlantTaxes);
                rgOwnTaxValues.EditValueChanged += (o, e) =>
                {
                    ucPage.AllowCustomUnitTaxValues(((RadioGroup)o).SelectedIndex == 1);
                };

                // Changes on a page reach metadata_ValuesChanged, which recalculates all units and
                // refreshes every page, not only the one that changed.
                ucPage.ValuesChanged += metadata_ValuesChanged;
                ucPage.Dock = DockStyle.Fill;
                ucPage.HeatCostData = unit.HeatPrice;

                tPage.Controls.Add(ucPage);
                _unitCalcs.Add(ucPage);
                tabControlUnits.TabPages.Add(tPage);
            }

            // VisibleCheck reads the GasPrice properties that SetUpGasGrid filled above.
            VisibleCheck();

            // Recomputes every unit's heat cost once the tabs and the gas price label are set up.
            CalcTabs();

            // This is subscribed after SelectedIndex was assigned above, so that assignment does
            // not raise this handler.
            rgOwnTaxValues.SelectedIndexChanged += rgOwnTaxValues_SelectedIndexChanged;

            // Selects MWh or Nm³ by the integer value of the plant's gas unit enum.
            GasUnitChooser.EditValue = (int)_currentPlant.GasInfo.GasUnitToUse;
            _init = false;

            ResumeLayout();
        }

        /// <summary>
        /// Shows the spot price and its date for the selected gas price source. The price is
        /// formatted with three decimals and the date is converted to local time with the plant's
        /// GeoId. When the matching price is null, the text is set to null and the label ends in
        /// empty parentheses. Any other selection, such as a fixed price, leaves both unchanged.
        /// </summary>
        private void VisibleCheck()
        {
            switch (Convert.ToInt32(grpGasPriceRadio.EditValue))
            {
                case (int)GasPrises.Sinov1:
                    txtGasPrice.Text = GasPriceGPN?.dkk.ToString("0.000");
                    liGasPrice.Text = Resources.MarginalPrice_NordpoolGasPrice + " (" + GasPriceGPN?.day.GetLocalFromGeoId(_currentPlant.GeoId).ToShortDateString() + ")";
                    break;
                case (int)GasPrises.EEXNCG:
                    txtGasPrice.Text = GasPriceNCG?.dkk.ToString("0.000");
                    liGasPrice.Text = Resources.MarginalPrice_EEXNCGGasPrice + " (" + GasPriceNCG?.day.GetLocalFromGeoId(_currentPlant.GeoId).ToShortDateString() + ")";
                    break;
                case (int)GasPrises.Raltatec:
                    txtGasPrice.Text = GasPriceDONG?.dkk.ToString("0.000");
                    liGasPrice.Text = "DONG gaspris (" + GasPriceDONG?.day.GetLocalFromGeoId(_currentPlant.GeoId).ToShortDateString() + ")";
                    break;
                case (int)GasPrises.TTF:
                    txtGasPrice.Text = GasPriceTTF?.dkk.ToString("0.000");
                    liGasPrice.Text = "TTF gaspris (" + GasPriceTTF?.day.GetLocalFromGeoId(_currentPlant.GeoId).ToShortDateString() + ")";
                    break;
            }
        }

        /// <summary>
        /// Loads the four market prices from a start day that SmartDate builds from today, and
        /// binds one mapped list to both the grid and the chart. Chart series 0, 1 and 2 plot
        /// NordpoolSpotGas, NCGSpotGas and TTFSpotGas against DeliveryDate, so the chart needs at
        /// least three series. DONG prices appear only in the label, not in the chart.
        /// </summary>
        private void SetUpGasGrid()
        {
            var startDay = SmartDate.CreateLocal(DateTime.Today, 1);
            // Rewraps the Utc0 ticks with DateTimeKind.Utc, so every market lookup receives an
            // explicit UTC timestamp.
            var fromDay = new DateTime(startDay.Utc0.Ticks, DateTimeKind.Utc);

            var gasSpot = _priceService.MapGasPricesToGuiHelper(DataManager.Instance.GasPrices);
            GasPriceGPN = DataManager.Instance.GetGasPricesFormarket("NPG", fromDay);
            GasPriceNCG = DataManager.Instance.GetGasPricesFormarket("NCG", fromDay);
            GasPriceDONG = DataManager.Instance.GetGasPricesFormarket("DONG", fromDay);
            GasPriceTTF = DataManager.Instance.GetGasPricesFormarket("TTF", fromDay);

            gridGasPrice.DataSource = gasSpot;
            chartControl1.Series[0].ArgumentDataMember = "DeliveryDate";
            chartControl1.Series[1].ArgumentDataMember = "DeliveryDate";
            chartControl1.Series[2].ArgumentDataMember = "DeliveryDate";

            chartControl1.Series[0].ValueDataMembers.AddRange(new[] { "NordpoolSpotGas" });
            chartControl1.Series[1].ValueDataMembers.AddRange(new[] { "NCGSpotGas" });
            chartControl1.Series[2].ValueDataMembers.AddRange(new[] { "TTFSpotGas" });

            chartControl1.DataSource = gasSpot;
        }

        /// <summary>
        /// Copies the eleven plant tax values from the plant's controller into the tax editors,
        /// then recomputes heat costs. Callers set _init first, so a change handler guarded by it
        /// returns early while these editors are written.
        /// </summary>
        private void CalcMarginal(Site pPlant)     
        {
            var heatCostHandler = pPlant.Controller;
            spinIndfodningsTarif.Value = heatCostHandler.GetPlantTax(TaxTypes.Indfødningstarif).Value;
            spinEnergiafgiftKV.Value = heatCostHandler.GetPlantTax(TaxTypes.Energiafgift).Value;
            spinCO2.Value = heatCostHandler.GetPlantTax(TaxTypes.CO2Afgift).Value;
            spinNOx.Value = heatCostHandler.GetPlantTax(TaxTypes.NOxAfgift).Value;
            spinMetan.Value = heatCostHandler.GetPlantTax(TaxTypes.MetanAfgift).Value;
            spinEnergiafgiftKedel.Value = heatCostHandler.GetPlantTax(TaxTypes.EnergiafgiftKedel).Value;
            spinCO2Kedel.Value = heatCostHandler.GetPlantTax(TaxTypes.CO2AfgiftKedel).Value;
            spinNOxKedel.Value = heatCostHandler.GetPlantTax(TaxTypes.NOxAfgiftKedel).Value;
            spinTransmission.Value = heatCostHandler.GetPlantTax(TaxTypes.Transmission).Value;
            spinDistEngine.Value = heatCostHandler.GetPlantTax(TaxTypes.DistributionMotor).Value;
            spinDistBoiler.Value = heatCostHandler.GetPlantTax(TaxTypes.DistributionKedel).Value;

            CalcTabs();
        }

        /// <summary>
        /// Uses _currentPlant rather than a parameter, so it only sees the plant stored by ShowDay.
        /// </summary>
        private void CalcTabs()
        {
            foreach (var unit in _currentPlant.Units)
            {
                unit.HeatPrice.SetHeatCost();
            }
        }

        /// <summary>
        /// Switches all eleven tax editors together. The save button also requires the settings
        /// permission, so enable=true never overrides a missing permission.
        /// </summary>
        private void EnableDisableTaxes(bool enable)
        {
            spinIndfodningsTarif.Enabled = enable;
            spinEnergiafgiftKV.Enabled = enable;
            spinCO2.Enabled = enable;
            spinNOx.Enabled = enable;
            spinMetan.Enabled = enable;
            spinEnergiafgiftKedel.Enabled = enable;
            spinCO2Kedel.Enabled = enable;
            spinNOxKedel.Enabled = enable;
            spinTransmission.Enabled = enable;
            spinDistBoiler.Enabled = enable;
            spinDistEngine.Enabled = enable;
            btnSaveTaxes.Enabled = enable && DataManager.Instance.AllowSaveSettings;
        }

        /// <summary>
        /// Ignored during loading or while a recalculation is running. Otherwise it commits pending
        /// edits on both binding sources so the new value is in the data objects, recalculates heat
        /// costs and refreshes each unit page, holding _init true meanwhile.
        /// </summary>
        private void spinGasPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (_init)
            {
                return;
            }

            _init = true;
            FinancialBindingSource.EndEdit();
            t_PowerPlantFinacialDatasBindingSource.EndEdit();
            CalcMarginal(_currentPlant);

            foreach (var calc in _unitCalcs)
            {
                calc.RefreshData();
            }

            _init = false;
        }

        /// <summary>
        /// Runs the same recalculation for changes raised by a unit page, but does not commit the
        /// plant binding sources, since those edits are not on this control's bindings.
        /// </summary>
        private void metadata_ValuesChanged(object sender, EventArgs e)
        {
            if (_init)
            {
                return;
            }

            _init = true;
            CalcMarginal(_currentPlant);

            foreach (var calc in _unitCalcs)
            {
                calc.RefreshData();
            }

            _init = false;
        }

        /// <summary>
        /// Unlike the two handlers above, this one does not check _init. It commits pending edits,
        /// updates the price label, then switches layout rows. A fixed price shows only the fixed
        /// price row; any market source shows fee, transport, gas correction and the market price
        /// row.
        /// </summary>
        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            FinancialBindingSource.EndEdit();
            t_PowerPlantFinacialDatasBindingSource.EndEdit();

            try
            {
                VisibleCheck();

                var radiovalue = Convert.ToInt32(grpGasPriceRadio.EditValue);
                switch (radiovalue)
                {
                    case (int)GasPrises.FixedPrice:
                        // In this case the gas correction rows are left as they are.
                        liFixedGasPrice1.Visibility = liFixedGasPrice2.Visibility = LayoutVisibility.Always;
                        liGasPrice.Visibility = liNordpool2.Visibility = LayoutVisibility.Never;

                        liFee1.Visibility = liFee2.Visibility = LayoutVisibility.Never;
                        liTransport1.Visibility = liTransport2.Visibility = LayoutVisibility.Never;
                        break;
                    case (int)GasPrises.Sinov1:
                    case (int)GasPrises.EEXNCG:
                    case (int)GasPrises.TTF:
                    case (int)GasPrises.Raltatec:
                        liFee1.Visibility = liFee2.Visibility = LayoutVisibility.Always;
                        liTransport1.Visibility = liTransport2.Visibility = LayoutVisibility.Always;
                        liGasCorrection1.Visibility = liGasCorrection2.Visibility = LayoutVisibility.Always;

                        liFixedGasPrice1.Visibility = liFixedGasPrice2.Visibility = LayoutVisibility.Never;
                        liGasPrice.Visibility = liNordpool2.Visibility = LayoutVisibility.Always;
                        break;
                }
            }
            catch(Exception ex)
            {
                // The exception is only logged, with class and method name, and is not rethrown.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            
            // The recalculation runs whether or not the label and visibility update above failed.
            _init = true;
            FinancialBindingSource.EndEdit();
            t_PowerPlantFinacialDatasBindingSource.EndEdit();
            CalcMarginal(_currentPlant);

            foreach (var calc in _unitCalcs)
            {
                calc.RefreshData();
            }

            _init = false;
        }

        /// <summary>
        /// Runs a full recalculation for the stored plant when the control loads, with _init held
        /// true while editor values are written.
        /// </summary>
        private void MarginalPrice_Load(object sender, EventArgs e)
        {
            _init = true;
            FinancialBindingSource.EndEdit();
            t_PowerPlantFinacialDatasBindingSource.EndEdit();
            CalcMarginal(_currentPlant);

            foreach (var calc in _unitCalcs)
            {
                calc.RefreshData();
            }

            _init = false;     

            // Makes the radio group's EditValue binding write to its data source as soon as the
            // value changes instead of on validation. That way the selected source is already in
            // the bound object when radioGroup1_EditValueChanged commits and recalculates.
            grpGasPriceRadio.DataBindings["EditValue"].DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged;
        }
    }
}
