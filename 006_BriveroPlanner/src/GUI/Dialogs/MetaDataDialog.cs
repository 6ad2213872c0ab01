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
        private Site _plant;
        private readonly Dictionary<Unit, UnitMetaData> _unitMetaData = new Dictionary<Unit, UnitMetaData>();
        private UnitAutoPlanSelector _optimizeSettings;

        public MetaDataDialog()
        {
            InitializeComponent();
            btnSave.Text = Resources.MetaDataDialog_Save;
            btnClose.Text = Resources.MetaDataDialog_Close;
            btnSave.Enabled = DataManager.Instance.AllowSaveSettings;
        }

        /// <summary>Builds the tabs for the plant, selects the tab with the given MetaDialogTabEnum value and shows the dialog.</summary>
        public void ShowPlantSettings(Site plant, int tab)
        {
            _plant = plant;
            Text = Resources.MetaDataDialog_Title + " - " + plant.Name;
            tabPages.TabPages.Clear();

            AddPage(MetaDialogTabEnum.MasterData, Resources.MetaDataDialog_MasterData, CreateMasterDataPage);
            AddPage(MetaDialogTabEnum.MarginalCost, Resources.MetaDataDialog_MarginalPriceCalc, CreateMarginalPricePage);
            AddPage(MetaDialogTabEnum.OptimizeSettings, Resources.MetaDataDialog_SettingsForOptimize, CreateOptimizeSettingsPage);
            AddPage(MetaDialogTabEnum.BidPattern, "Prisskabeloner", CreateBidPatternPage);

            var selected = tabPages.TabPages.Cast<XtraTabPage>().FirstOrDefault(p => (int)(MetaDialogTabEnum)p.Tag == tab);
            if (selected != null)
                tabPages.SelectedTabPage = selected;
            // The tabs and the button panel are docked and give the dialog its size; under Mono an
            // auto-sized form does not lay out docked children.
            AutoSize = false;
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
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                content = new LabelControl { Text = ex.Message };
            }
            var page = new XtraTabPage { Text = caption, Tag = tab };
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            tabPages.TabPages.Add(page);
        }

        private Control CreateMasterDataPage()
        {
            _unitMetaData.Clear();
            var unitTabs = new XtraTabControl();
            foreach (var unit in _plant.Units.Where(u => u.UnitData != null))
            {
                var metaData = new UnitMetaData { PowerUnitID = unit.PowerunitID, Dock = DockStyle.Fill };
                metaData.Effect = unit.MaxEffect;
                metaData.PowerEff = (double)unit.UnitData.PowerEfficiencyFactor;
                metaData.TotalEff = (double)unit.UnitData.TotalEfficiencyFactor;
                metaData.HeatEff = (double)(unit.UnitData.TotalEfficiencyFactor - unit.UnitData.PowerEfficiencyFactor);
                metaData.MarginalPrice = (double)unit.MarginalPrice;
                metaData.ValuesChanged += (s, e) => metaData.HeatEff = metaData.TotalEff - metaData.PowerEff;
                var page = new XtraTabPage { Text = unit.Name };
                page.Controls.Add(metaData);
                unitTabs.TabPages.Add(page);
                _unitMetaData.Add(unit, metaData);
            }
            return unitTabs;
        }

        private Control CreateMarginalPricePage()
        {
            var marginalPrice = new MarginalPrice();
            marginalPrice.ShowDay(_plant);
            return marginalPrice;
        }

        private Control CreateOptimizeSettingsPage()
        {
            _optimizeSettings = new UnitAutoPlanSelector();
            _optimizeSettings.ShowUnit(_plant);
            return _optimizeSettings;
        }

        private Control CreateBidPatternPage()
        {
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
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            grid.DataSource = rows;
            return grid;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(Resources.MetaDataDialog_MSG_SaveDB, Resources.MetaDataDialog_MSG_CaptionSave, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                foreach (var entry in _unitMetaData)
                {
                    entry.Key.UnitData.PowerEfficiencyFactor = (decimal)entry.Value.PowerEff;
                    entry.Key.UnitData.TotalEfficiencyFactor = (decimal)entry.Value.TotalEff;
                }
                foreach (var options in _optimizeSettings?.UnitPlanOptions ?? new List<UnitPlanOptions>())
                {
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
                new MasterdataService().SaveSite(SiteMapping.MapSiteToSiteV1(_plant));
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(Resources.MetaDataDialog_MSG_SaveDBError + "\n" + ex.Message, Resources.MetaDataDialog_MSG_CaptionSaveDBError);
            }
        }
    }
}
