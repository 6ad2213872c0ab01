/*
 * Shows gas usage and gas nominations per plant in a banded grid, a pivot grid and a chart, with
 * toolbar spin editors for boiler factor, engine factor and bid margin. The constructor sets a
 * display window around today and adapts columns, chart series and buttons to large plants,
 * ALVAVEL mode and the user's group. It also fills the plant filter and the plant selector from
 * the loaded plants. CalculateGasNomination empties the bound views when a refresh is asked for,
 * shows a centred progress group and hands both refresh flags to a BackgroundWorker. GetDataFromDb
 * holds a lock shared by every instance while it reloads nominations, logged heat and gas hours,
 * and metered consumption into the instance's lists.
 */
using DevExpress.Charts.Native;
using DevExpress.Data.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using Brivero.BidApi.Dto;
using Brivero.Chp.BidUtils;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using NodaTime;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasUsageList : XtraUserControl
    {
        public GasUsageList()
        {
            // The default window runs from 06:00 ten days back to 06:00 four days ahead, so on day
            // D it covers D-10 06:00 to D+4 06:00; these are local times, and GetDataFromDb
            // converts them when it queries.
            _showFrom = DateTime.Today.AddDays(-10).AddHours(6);
            _showTo = DateTime.Today.AddDays(4).AddHours(6);
            // The calculation start is today's midnight, with no 06:00 offset.
            _calcFrom = DateTime.Today;
            InitializeComponent();
            // Captions and legend texts are set after InitializeComponent, so resource strings
            // replace the designer text; the chart series are looked up by name and must exist
            // under exactly these names.
            colDetailActual.Caption = Resources.GasUsageList_DetailActualCaption;
            btnSaveToALVAVEL.Text = Resources.GasUsageList_btnSaveToALVAVEL;
            chartControl1.Series["SenesteGemteEstimatMWh"].LegendText = Resources.GasUsageList_SenesteGemteEstimat;
            chartControl1.Series["Approx"].LegendText = Resources.GasUsageList_Approx;

            // For large plants the window starts only two days back, and the metered column, the
            // metered and approximation series and the metered diff column are hidden; the detail
            // actual column binds to RealActual instead, and the bid margin and plant selector are
            // never shown.
            if (DataManager.Instance.IsCurrentPlantLarge)
            {
                _showFrom = DateTime.Today.AddDays(-2).AddHours(6);
                colDetailMetered.Visible = false;
                chartControl1.Series["MaltforbrugALVAVEL"].Visible = false;
                chartControl1.Series["Approx"].Visible = false;
                colDetailActual.FieldName = "RealActual";
                colDiffMetered.Visible = false;
                spinBidMargin.Visibility = BarItemVisibility.Never;
                editPlantSelector.Visibility = BarItemVisibility.Never;
            }
            // In ALVAVEL mode the Excel send button is hidden.
            if (DataManager.Instance.IsALVAVEL)
            {
                btnSendExcel.Visible = false;
            }

            // The bid margin starts at -25, and both factors start at 1.0, which leaves values
            // unscaled if they are used as multipliers.
            spinBidMargin.EditValue = -25;
            spinBoilerFactor.EditValue = 1.0;
            spinEngineFactor.EditValue = 1.0;

            splitContainerControl1.Dock = DockStyle.Fill;
            groupGem.Visible = false;
            // Index 0 of the filter is the combined "Samlet estimat" entry, and index n is loaded
            // plant n-1 in LoadedPlants order; each plant shows its display name, or its Name when
            // the display name is null.
            comboFilter.Properties.Items.Clear();
            comboFilter.Properties.Items.Add("Samlet estimat");
            foreach (var childPlant in DataManager.Instance.LoadedPlants)
            {
                if (childPlant.SiteData.DisplayName != null)
                {
                    comboFilter.Properties.Items.Add(childPlant.SiteData.DisplayName);
                }
                else
                {
                    comboFilter.Properties.Items.Add(childPlant.Name);
                }
            }
            // The selector binds to name and id pairs sorted by name; with ValueMember set to
            // PowerPlantID, the editor's value is the plant id while the name is shown; here the
            // display name is taken as is, without the Name fallback.
            var array = DataManager.Instance.LoadedPlants.Select(p => new {Name = p.SiteData.DisplayName, PowerPlantID = p.PowerplantId}).OrderBy(p => p.Name).ToList();
            editPlantSelectorCombo.DataSource = array;
            editPlantSelectorCombo.View.PopulateColumns(array);
            editPlantSelectorCombo.ValueMember = "PowerPlantID";
            editPlantSelectorCombo.DisplayMember = "Name";
            editPlantSelectorCombo.View.OptionsView.ShowIndicator = false;
            // PopulateColumns creates one column per projected property; every column except Name
            // is hidden, so the id remains the value but is not displayed.
            foreach (GridColumn column in editPlantSelectorCombo.View.Columns)
            {
                if (column.FieldName != "Name")
                {
                    column.Visible = false;
                }
            }

            // The Load handler is attached only after all of the setup above; the chart then gets
            // mouse and scrollbar scrolling along X and mouse-wheel zoom, with the scrolling range
            // no longer computed automatically.
            Load += GasUsageList_Load;
            ((XYDiagram2D)chartControl1.Diagram).EnableAxisXScrolling = true;
            ((XYDiagram2D)chartControl1.Diagram).EnableAxisXZooming = true;
            ((XYDiagram2D)chartControl1.Diagram).ScrollingOptions.UseMouse = true;
            ((XYDiagram2D)chartControl1.Diagram).ScrollingOptions.UseScrollBars = true;
            ((XYDiagram2D)chartControl1.Diagram).ZoomingOptions.UseMouseWheel = true;
            ((XYDiagram)chartControl1.Diagram).AxisX.Range.ScrollingRange.Auto = false;

            // The approximation series plots TotalUsageEstimatedActual from whatever rows are
            // bound, replacing any value members set in the designer.
            chartControl1.Series["Approx"].ValueDataMembers.Clear();
            chartControl1.Series["Approx"].ValueDataMembers.AddRange(new string[]
            {
                "TotalUsageEstimatedActual"
            });
            // For users in group 9 both the ALVAVEL save and the Excel send buttons remain visible
            // but are disabled.
            if (DataManager.Instance.User.BrugergrpID == 9)
            {
                btnSaveToALVAVEL.Enabled = false;
                btnSendExcel.Enabled = false;
            }
        }

        /// <summary>
        /// Rows of GasUsageGridHelper, the same row type the views are bound to during a refresh.
        /// </summary>
        private readonly List<GasUsageGridHelper> _dataToShow = new List<GasUsageGridHelper>();

        /// <summary>
        /// ALVAVEL nominations, filled by GetDataFromDb only in ALVAVEL mode.
        /// </summary>
        private readonly List<BRIVEROGasNomination> _dataInDbAlvavel = new List<BRIVEROGasNomination>();
        /// <summary>
        /// Logged heat and gas hours for the window, kept newest first with their seconds trimmed.
        /// </summary>
        private readonly List<V_ALVAVEL_HeatAndGasLog> _actualDataAlvavel = new List<V_ALVAVEL_HeatAndGasLog>();

        /// <summary>
        /// Nominations filled by GetDataFromDb when not in ALVAVEL mode.
        /// </summary>
        private readonly List<T_GasNomination> _dataInDb = new List<T_GasNomination>();
        private readonly List<T_GasNomination> _actualData = new List<T_GasNomination>();
        /// <summary>
        /// Metered consumption for the display window, replaced on each GetDataFromDb call.
        /// </summary>
        private readonly List<V_ALVAVEL_MeteredGasConsumption> _meteredData = new List<V_ALVAVEL_MeteredGasConsumption>();

        private readonly Dictionary<int, List<TankDataWrap>> _future = new Dictionary<int, List<TankDataWrap>>();
        private DateTime _showFrom;
        private DateTime _showTo;
        private DateTime _calcFrom;
        /// <summary>
        /// Because the lock object is static, the lock in GetDataFromDb makes loads run one at a
        /// time across every GasUsageList instance, not just within one control.
        /// </summary>
        private static object _locker = new object();

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btnExcel;
        private LinqInstantFeedbackSource linqInstantFeedbackSource1;
        private SimpleButton btnSaveToALVAVEL;
        private SimpleButton btnRefresh;
        private PanelControl panelControl2;
        private LabelControl labelControl1;
        private ComboBoxEdit comboFilter;
        private SplitContainerControl splitContainerControl1;
        private ChartControl chartControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl grdGasUsage;
        private BandedGridView bandedGridView1;
        private BandedGridColumn colGasDay;
        private BandedGridColumn colHourLocal;
        private BandedGridColumn colMaxEngineUsage;
        private BandedGridColumn colMinBoilerUsage;
        private BandedGridColumn colTotalUsage;
        private BandedGridColumn colTotalUsageActual;
        private BandedGridColumn colActualBoilerUsage;
        private BandedGridColumn colActualEngineUsage;
        private BandedGridColumn colLastUpdateEstimate;
        private BandedGridColumn colPlantName;
        private BandedGridColumn colPlantID;
        private BandedGridColumn colReportedEngineUsage;
        private BandedGridColumn colReportedBoilerUsage;
        private BandedGridColumn colLastUpdateActual;
        private BandedGridColumn colTotalUsageDB;
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldPlant;
        private PivotGridField fieldPlantID1;
        private PivotGridField fieldGasDay;
        private PivotGridField fieldHourLocal;
        private PivotGridField fieldTotalNew;
        private PivotGridField fieldTotalDB;
        private PivotGridField fieldTotalActual;
        private PivotGridField fieldEngineNew;
        private PivotGridField fieldBoilerNew;
        private PivotGridField fieldEngineDB;
        private PivotGridField fieldBoilerDB;
        private PivotGridField fieldEngineActual;
        private PivotGridField fieldBoilerActual;
        private GroupControl groupGem;
        private LabelControl labelStatus;
        private ProgressBarControl progressBarControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarEditItem editPlantSelector;
        private RepositoryItemGridLookUpEdit editPlantSelectorCombo;
        private GridView repositoryItemGridLookUpEdit1View;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem9;
        private BarButtonItem statusUser;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem5;
        private BarEditItem btnOpenPlant2;
        private RepositoryItemLookUpEdit comboOpenPlant;
        private BarEditItem barEditItem1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private BarEditItem barOpenNewPlant;
        private RepositoryItemPopupContainerEdit radioDays;
        private BarButtonItem barUpdatePlan;
        private BarButtonItem barUpdateOnline;
        private BarButtonItem barUpdatePrices;
        private BarButtonItem barUpdateAll;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem btnNews;
        private BarButtonItem btnGroupPlanning;
        private BarButtonItem btnSolarDash;
        private BarButtonItem barButtonItem10;
        private BarButtonItem btnSinke;
        private BarButtonItem btnALVAVELGas;
        private BarSubItem btnAlvavelAvailability;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem btnAlvavelGroup;
        private BarButtonItem btnReloadPrices;
        private BarButtonItem btnRefreshOnline;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemDateEdit dateEdit;
        private RepositoryItemRadioGroup radioDays2;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private RepositoryItemLookUpEdit plantEdit;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem barButtonItem14;
        private BarEditItem spinBoilerFactor;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BarEditItem spinEngineFactor;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private BarEditItem spinBidMargin;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit6;
        private SimpleButton btnRecalc;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand5;
        private BandedGridColumn colMetered;
        private GridBand gridBand4;
        private BandedGridView bandedGridView2;
        private BandedGridColumn colDetailHourLocal;
        private BandedGridColumn colDetailDB;
        private BandedGridColumn colDetailActual;
        private BandedGridColumn colDetailMetered;
        private BandedGridColumn colDetailLatest;
        private BandedGridColumn colDiffActual;
        private BandedGridColumn colDiffMetered;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private SimpleButton btnSendExcel;

        /// <summary>
        /// Starts a nomination calculation on a background thread. When either flag is set, the
        /// pivot grid, banded grid and chart are first bound to new empty lists so that stale rows
        /// disappear while the work runs. Each rebind has its own try block, so a view that throws
        /// is logged and the other views are still cleared.
        /// </summary>
        private void CalculateGasNomination(bool pRefreshFuture, bool pRefreshFromDB)
        {
            if (pRefreshFromDB || pRefreshFuture)
            {
                try
                {
                    pivotGridControl1.DataSource = new List<GasUsageGridHelper>();
                    pivotGridControl1.RefreshData();
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }

                try
                {
                    grdGasUsage.DataSource = new List<GasUsageGridHelper>();
                    grdGasUsage.RefreshDataSource();
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }

                try
                {
                    chartControl1.DataSource = new List<GasUsageGridHelper>();
                    chartControl1.RefreshData();
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
            // Progress runs on a 0 to 100 scale; the group is centred in the control, so with
            // Width 800 and a group width of 300, Left = 400 - 150 = 250, and Top is worked out
            // the same way.
            progressBarControl1.Properties.Maximum = 100;
            groupGem.BringToFront();
            groupGem.Left = Width / 2 - groupGem.Width / 2;
            groupGem.Top = Height / 2 - groupGem.Height / 2;
            groupGem.Visible = true;
            groupGem.Text = "Beregner gasnominering";
            // DoEvents lets the progress group paint before the worker starts; without it the
            // panel may not appear until the UI thread goes idle.
            Application.DoEvents();
            // A new worker is created on each call, and its handlers are attached to that worker
            // only; because it is started from the UI thread, the progress and completion events
            // are raised back on that thread.
            var myWorker = new BackgroundWorker();
            myWorker.WorkerReportsProgress = true;
            myWorker.RunWorkerCompleted += gasWorker_RunWorkerCompleted;
            myWorker.ProgressChanged += gasWorker_ProgressChanged;
            myWorker.DoWork += gasWorker_DoWork;
            // The worker argument carries the flags by position: index 0 is pRefreshFuture and
            // index 1 is pRefreshFromDB.
            myWorker.RunWorkerAsync(new List<bool>
            {
                pRefreshFuture,
                pRefreshFromDB
            });
        }

        /// <summary>
        /// Reloads server data for the current display window into this instance's lists. The whole
        /// body holds the static lock, so calls from background workers in any instance run one
        /// after another.
        /// </summary>
        private void GetDataFromDb()
        {
            lock (_locker)
            {
                if (DataManager.Instance.IsALVAVEL)
                {
                    // Nominations are queried from one day before the window start, so a window
                    // beginning at D-10 06:00 queries from D-11 06:00; only that start is
                    // converted to UTC, and _showTo is passed as it stands.
                    var datafromdbAlvavel = PbasServerDao.Instance.GetAlvavelGasNominationJson(_showFrom.AddDays(-1).ToUniversalTime(), _showTo);
                    // A null result leaves the list from the previous load untouched rather than
                    // emptying it.
                    if (datafromdbAlvavel != null)
                    {
                        _dataInDbAlvavel.Clear();
                        _dataInDbAlvavel.AddRange(datafromdbAlvavel);
                    }
                }
                else
                {
                    var datafromdb = PbasServerDao.Instance.GetGasNominationJson(_showFrom.AddDays(-1).ToUniversalTime(), _showTo);
                    if (datafromdb != null)
                    {
                        _dataInDb.Clear();
                        _dataInDb.AddRange(datafromdb);
                    }
                }

                // The heat and gas log covers just the display window, with both ends converted to
                // UTC.
                var actualdataAlvavel = PbasServerDao.Instance.GetAlvavelHeatAndGasLogJson(_showFrom.ToUniversalTime(), _showTo.ToUniversalTime());
                if (actualdataAlvavel != null)
                {
                    // If any entry has a non-zero seconds part, the seconds are subtracted from
                    // every entry, so 06:00:37 becomes 06:00:00 and the entries line up on whole
                    // minutes; milliseconds are left as they are.
                    if (actualdataAlvavel.Any(x => x.HourLocal.Value.Second != 0))
                    {
                        actualdataAlvavel.ForEach(x => x.HourLocal = x.HourLocal.Value.AddSeconds(-x.HourLocal.Value.Second));
                    }
                    _actualDataAlvavel.Clear();
                    // The entries are stored newest first.
                    _actualDataAlvavel.AddRange(actualdataAlvavel.OrderByDescending(x => x.HourLocal));
                }

                // Metered consumption for the UTC window is cleared and refetched on every call.
                if (_meteredData != null)
                {
                    _meteredData.Clear();
                    _meteredData.AddRange(PbasServerDao.Instance.GetAlvavelMeteredGas(_showFrom.ToUniversalTime(), _showTo.ToUniversalTime()));
                }
            }
        }
    }
}
