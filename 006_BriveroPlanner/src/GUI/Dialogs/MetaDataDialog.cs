/*
 * Shows a plant's settings as a modal dialog of tabs and saves them through the master-data
 * service. ShowPlantSettings stores the plant in _plant, rebuilds each tab through AddPage,
 * selects the requested tab and shows the dialog; every page builder and btnSave_Click read
 * _plant. The master-data tab gives each unit with unit data its own editor. That editor writes
 * changed efficiencies straight into the unit and recalculates its marginal price figures with
 * FillMarginalPriceCalculation. Save copies the optimisation tab's options into each unit's
 * OptimizeSettings, then maps the whole site and saves it in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.GUI.UserControls.Metadata;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Plant settings, one tab per MetaDialogTabEnum value: unit master data (UnitMetaData per unit),
    /// marginal price calculation (MarginalPrice), optimisation settings (UnitAutoPlanSelector) and
    /// the units' price schemas. Save writes the plant and its units to the master-data service.
    /// </summary>
    public partial class MetaDataDialog : XtraForm
    {
        /// <summary>
        /// Set by ShowPlantSettings before any tab is built; the page builders and Save dereference
        /// it without a null check.
        /// </summary>
        private Site _plant;
        /// <summary>
        /// Null until the optimisation tab is built; while null, Save copies no options but still
        /// saves the site.
        /// </summary>
        private UnitAutoPlanSelector _optimizeSettings;

        public MetaDataDialog()
        {
            InitializeComponent();
            btnSave.Text = Resources.MetaDataDialog_Save;
            btnClose.Text = Resources.MetaDataDialog_Close;
            // When saving settings is not allowed, Save stays disabled while Close still works.
            btnSave.Enabled = DataManager.Instance.AllowSaveSettings;
        }

        /// <summary>Builds the tabs for the plant, selects the tab with the given MetaDialogTabEnum value and shows the dialog.</summary>
        public void ShowPlantSettings(Site plant, int tab)
        {
            _plant = plant;
            Text = Resources.MetaDataDialog_Title + " - " + plant.Name;
            // Clearing first lets the same dialog be shown again without duplicate tabs.
            tabPages.TabPages.Clear();

            AddPage(MetaDialogTabEnum.MasterData, Resources.MetaDataDialog_MasterData, CreateMasterDataPage);
            AddPage(MetaDialogTabEnum.MarginalCost, Resources.MetaDataDialog_MarginalPriceCalc, CreateMarginalPricePage);
            AddPage(MetaDialogTabEnum.OptimizeSettings, Resources.MetaDataDialog_SettingsForOptimize, CreateOptimizeSettingsPage);
            AddPage(MetaDialogTabEnum.BidPattern, "Prisskabeloner", CreateBidPatternPage);

            // Matches the enum value AddPage stores in each page's Tag. For example, passing
            // (int)MetaDialogTabEnum.OptimizeSettings selects the third page. When no page
            // matches, the control keeps its default selection.
            var selected = tabPages.TabPages.Cast<XtraTabPage>().FirstOrDefault(p => (int)(MetaDialogTabEnum)p.Tag == tab);
            if (selected != null)
                tabPages.SelectedTabPage = selected;
            // The tabs and the button panel are docked and give the dialog its size; under Mono an
            // auto-sized form does not lay out docked children.
            AutoSize = false;
            // Modal with GUIHelper.PBASMain as owner; the call returns when the dialog closes.
            ShowDialog(GUIHelper.PBASMain);
        }

        /// <summary>A tab whose content cannot be built shows the error instead, so the other tabs still open.</summary>
        private void AddPage(MetaDialogTabEnum tab, string caption, Func<Control> createContent)
        {
            Control content;
            try
            {
                content = createContent();
            }
            catch (Exception ex)
            {
                // The log entry names this class and AddPage, not the builder that threw.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                content = new LabelControl { Text = ex.Message };
            }
            // The Tag holds the enum value that ShowPlantSettings compares with the requested tab.
            var page = new XtraTabPage { Text = caption, Tag = tab };
            // Fill docking also applies to an error label, so the label covers the whole page.
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            tabPages.TabPages.Add(page);
        }

        private Control CreateMasterDataPage()
        {
            var unitTabs = new XtraTabControl();
            // Units without UnitData get no tab, since every value below reads from it.
            foreach (var unit in _plant.Units.Where(u => u.UnitData != null))
            {
                var metaData = new UnitMetaData { PowerUnitID = unit.PowerunitID, Dock = DockStyle.Fill };
                metaData.Effect = unit.MaxEffect;
                metaData.PowerEff = (double)unit.UnitData.PowerEfficiencyFactor;
                metaData.TotalEff = (double)unit.UnitData.TotalEfficiencyFactor;
                // Heat efficiency is total minus power; for example, total 0.90 and power 0.40
                // gives 0.50.
                metaData.HeatEff = (double)(unit.UnitData.TotalEfficiencyFactor - unit.UnitData.PowerEfficiencyFactor);
                // The unit's heat is valued at the heat price of the unit it is compared with, as in
                // Unit.DefaultMarginalPrice: its compare unit, else the plant's first boiler.
                var compare = _plant.Units.FirstOrDefault(x => x.Id == unit.UnitData.MarginalPriceCompareUnitId)
                    ?? _plant.Units.FirstOrDefault(x => x.UnitType.id == (int)PBASTypes.PowerUnitTypes.Boiler || x.UnitType.id == (int)PBASTypes.PowerUnitTypes.ElectricHeatingTurbine);
                // A missing compare unit or missing data gives 0, which makes VarmeprisKedel 0.
                metaData.BoilerEff = (double)(compare?.UnitData?.TotalEfficiencyFactor ?? 0);
                // An efficiency edited here reaches the unit as it is edited, as on the Marginal price
                // calc tab, so Save sends the last edit of each value from either tab.
                var power = metaData.PowerEff;
                var total = metaData.TotalEff;
                metaData.ValuesChanged += (s, e) =>
                {
                    if (metaData.PowerEff != power)
                        unit.UnitData.PowerEfficiencyFactor = (decimal)(power = metaData.PowerEff);
                    if (metaData.TotalEff != total)
                        unit.UnitData.TotalEfficiencyFactor = (decimal)(total = metaData.TotalEff);
                    // Recalculated after writing, so the figures follow the new efficiencies.
                    FillMarginalPriceCalculation(metaData, unit, compare);
                };
                // Filled once now, so the page opens with figures before any edit.
                FillMarginalPriceCalculation(metaData, unit, compare);
                var page = new XtraTabPage { Text = unit.Name };
                page.Controls.Add(metaData);
                unitTabs.TabPages.Add(page);
            }
            return unitTabs;
        }

        /// <summary>
        /// The marginal price calculation per MWh heat from the editors' efficiencies and the unit's
        /// gas price and taxes (HeatCostCalculation): gas in m3 by NedreBrand, the heat price of the
        /// unit without its power income against the compare unit's, the difference per MWh power.
        /// </summary>
        private static void FillMarginalPriceCalculation(UnitMetaData metaData, Unit unit, Unit compare)
        {
            // Taken from the editors rather than the unit, so unsaved edits are reflected.
            metaData.HeatEff = metaData.TotalEff - metaData.PowerEff;
            var cost = new HeatCostCalculation(unit);
            // fuel is the inverse of heat efficiency; for example, HeatEff 0.50 gives 2. A heat
            // efficiency of 0 or less gives 0, so every figure scaled by fuel becomes 0 instead of
            // dividing by zero.
            var fuel = metaData.HeatEff > 0 ? 1 / metaData.HeatEff : 0;
            // Power per unit of heat; for example, PowerEff 0.40 with fuel 2 gives 0.80.
            metaData.ElVarmeFactor = Math.Round(metaData.PowerEff * fuel, 2);
            metaData.GasforbrugTotal = Math.Round(fuel / HeatCostCalculation.NedreBrand, 2);
            // Splits total gas between power and heat in the ratio PowerEff/TotalEff; total 0.90
            // and power 0.40 gives 4/9 to power. The heat share is the remainder of the already
            // rounded values.
            metaData.GasforbrugEl = Math.Round(metaData.TotalEff > 0 ? metaData.GasforbrugTotal * metaData.PowerEff / metaData.TotalEff : 0, 2);
            metaData.GasforbrugVarme = Math.Round(metaData.GasforbrugTotal - metaData.GasforbrugEl, 2);
            metaData.GasOmkostning = Math.Round(fuel * (cost.GasPris + cost.Kvotepris), 2);
            metaData.GasAfgiftOmkostning = Math.Round(fuel * (cost.Indfødningstarif + cost.Energiafgift + cost.CO2Afgift + cost.NOxAfgift + cost.MetanAfgift), 2);
            // Operation and maintenance cost is scaled by PowerEff × fuel, the power produced per
            // unit of heat.
            metaData.VarmeprisMinusEl = Math.Round(metaData.GasOmkostning + metaData.GasAfgiftOmkostning + (double)unit.UnitData.OperationMaintenanceCost * metaData.PowerEff * fuel, 2);
            // Without a compare unit BoilerEff is 0, so VarmeprisKedel comes out 0 whichever
            // prices are used.
            var boiler = compare != null ? new HeatCostCalculation(compare) : cost;
            // Uses the BoilerEff set when the page was built, so editing this unit's efficiencies
            // never changes it.
            metaData.VarmeprisKedel = Math.Round(metaData.BoilerEff > 0
                ? (boiler.GasPris + boiler.Kvotepris + boiler.EnergiafgiftKedel + boiler.CO2AfgiftKedel + boiler.NOxAfgiftKedel) / metaData.BoilerEff + (double)(compare?.UnitData?.OperationMaintenanceCost ?? 0)
                : 0, 2);
            // Converts the heat price difference to a price per unit of power by HeatEff/PowerEff.
            // For example, VarmeprisMinusEl 300, VarmeprisKedel 250, HeatEff 0.50 and PowerEff
            // 0.40 give 50 × 1.25 = 62.50. PowerEff 0 gives 0.
            metaData.MarginalPrice = Math.Round(metaData.PowerEff > 0 ? (metaData.VarmeprisMinusEl - metaData.VarmeprisKedel) * metaData.HeatEff / metaData.PowerEff : 0, 2);
        }

        private Control CreateMarginalPricePage()
        {
            var marginalPrice = new MarginalPrice();
            marginalPrice.ShowDay(_plant);
            return marginalPrice;
        }

        private Control CreateOptimizeSettingsPage()
        {
            // Assigned to the field so Save can read its UnitPlanOptions.
            _optimizeSettings = new UnitAutoPlanSelector();
            _optimizeSettings.ShowUnit(_plant);
            return _optimizeSettings;
        }

        private Control CreateBidPatternPage()
        {
            // One row per price value of each bid pattern of each unit; a pattern with null Values
            // adds no rows.
            var rows = _plant.Units
                .SelectMany(u => u.BidPatterns.SelectMany(p => (p.Values ?? new List<BidPatternValuesInternal>()).Select(v => new
                {
                    Unit = u.Name,
                    Market = p.MarketType.ToString(),
                    Direction = p.Direction.ToString(),
                    p.BidLevel,
                    p.Mw,
                    Day = v.Day.ToString(),
                    From = v.FromLocal.ToString(@"hh\:mm"),
                    To = v.ToLocal.ToString(@"hh\:mm"),
                    v.Price
                })))
                .ToList();
            var grid = new DevExpress.XtraGrid.GridControl();
            var view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
            grid.MainView = view;
            // Read-only: this tab only lists the patterns, and Save never reads the grid.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            grid.DataSource = rows;
            return grid;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is copied or saved unless the user answers Yes.
            if (XtraMessageBox.Show(Resources.MetaDataDialog_MSG_SaveDB, Resources.MetaDataDialog_MSG_CaptionSave, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // A null option list counts as empty.
                foreach (var options in _optimizeSettings?.UnitPlanOptions ?? new List<UnitPlanOptions>())
                {
                    // Options are copied field by field; options whose UnitID matches no unit, or
                    // whose unit has no OptimizeSettings, are skipped. With duplicate unit ids,
                    // the first matching unit wins.
                    var settings = _plant.Units.Where(u => u.Id == options.UnitID).Select(u => u.OptimizeSettings).FirstOrDefault();
                    if (settings == null)
                        continue;
                    settings.IncludeSpot = options.IncludeSpot;
                    settings.IncludeBlock = options.IncludeBlock;
                    settings.IncludeAvailabilityBid = options.IncludeAvailabilityBid;
                    settings.IncludeManualRegBid = options.IncludeManualRegBid;
                    settings.IncludeManualRegBidDown = options.IncludeManualRegBidDown;
                    settings.IncludePrimaryRegBid = options.IncludePrimaryRegBid;
                    settings.IncludePrimaryRegBidDown = options.IncludePrimaryRegBidDown;
                    settings.IncludeIntradayUp = options.IncludeIntradayUp;
                    settings.IncludeIntradayDown = options.IncludeIntradayDown;
                    settings.BlockBidPricePrognosisMargin = options.BlockBidPricePrognosisMargin;
                    settings.MaxNumberOfStarts = options.MaxNumberOfStarts;
                    settings.MinRestTime = options.MinRestTime;
                    settings.MinRuntime = options.MinRuntime;
                    settings.PreferPriHoursOnBlokSpot = options.PreferPriHoursOnBlokSpot;
                    settings.StartCostPerRun = options.StartCostPerRun;
                    settings.UseCustomMarginalPrice = options.UseCustomMarginalPrice;
                }
                // Maps the whole plant, including efficiencies written by the master-data tab, and
                // saves it in one call.
                new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(_plant));
            }
            catch (Exception ex)
            {
                // Any failure in copying, mapping or saving is logged and shown to the user.
                // Options already copied stay in the units, and the dialog stays open because Save
                // never closes it.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(Resources.MetaDataDialog_MSG_SaveDBError + "\n" + ex.Message, Resources.MetaDataDialog_MSG_CaptionSaveDBError);
            }
        }
    }
}
