/*
 * Lets the user pick a planning day, check plants in a tree of sites, and then plan, add
 * regulating power to, save or wipe the day plans of the checked plants. Each button handler
 * collects the checked plant records into the shared _plantsToOptimize list, disables the button
 * panel and starts one of three BackgroundWorkers. Clearing is the exception: it runs at once on
 * the UI thread. The three workers share one progress handler, which updates the tree and the
 * parent form's title. They also share one completion handler, which reports the result,
 * broadcasts the plan changes and enables the panel again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes.Operations;

using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.DataAndControllers.Services.GrpPlanning;
using Brivero.Planner.Properties;
using Brivero.Planner.PBASServer;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;


using CHPUtils;
using MoreLinq;
using Brivero.Planner.Extensions;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GroupPlanning : XtraUserControl
    {
        private readonly GrpPlanningService _grpPlanningService;
        /// <summary>
        /// Filled again by every button click and read by whichever worker is running; disabling
        /// the button panel keeps a second click from clearing it while a worker still reads it.
        /// </summary>
        private readonly List<PlantTreeStructure> _plantsToOptimize;
        private List<PlantTreeStructure> _treeData;
        /// <summary>
        /// Set only at the end of the constructor, so daySelector_EditValueChanged can tell the
        /// constructor's own date assignment from a user change.
        /// </summary>
        private readonly bool _initialized;

        /// <summary>
        /// Replaced with a new selector on every AddRegToPlant call; it holds the
        /// unit-versus-market choices for the site last processed.
        /// </summary>
        private UnitMarketSelector _unitMarketSelector1;

        private readonly BackgroundWorker _planningWorker;
        private readonly BackgroundWorker _regPlanningWorker;
        private readonly BackgroundWorker _saveWorker;


        public GroupPlanning() : base()
        {
            InitializeComponent();

            this._grpPlanningService = new GrpPlanningService();
            this._plantsToOptimize = new List<PlantTreeStructure>();
            this._treeData = new List<PlantTreeStructure>();

            // LoadPlants relies on the tree holding exactly this one root node when it runs;
            // adding records before it would make it choose the default structure instead.
            var root = this._grpPlanningService.InitTreeNode("FNR", "Group");
            this._treeData.Add(root);

            this.siteTreeList.DataSource = this._treeData;

            // Setting the date raises EditValueChanged, but _initialized is still false here, so
            // the handler only refreshes the tree and does not stamp a day on the records.
            this.daySelector.DateTime = GUIHelper.PBASMain.ShowFromLocal.GetLocalDayEndhourInUTC().UTCToLocal();

            this.LoadPlants();

            this.siteTreeList.AfterCheckNode += this.treeList1_AfterCheckNode;

           

            this._planningWorker = new BackgroundWorker { WorkerReportsProgress = true };
            this._planningWorker.DoWork += (o, e) => this.DoPlanning(this._plantsToOptimize);
            this._planningWorker.ProgressChanged += this.ProgressChanged;
            this._planningWorker.RunWorkerCompleted += this.RunWorkerCompleted;

            this._regPlanningWorker = new BackgroundWorker {WorkerReportsProgress = true};
            this._regPlanningWorker.DoWork += (o, e) => this.DoRegPlanning(this._plantsToOptimize);
            this._regPlanningWorker.ProgressChanged += this.ProgressChanged;
            this._regPlanningWorker.RunWorkerCompleted += this.RunWorkerCompleted;

            this._saveWorker = new BackgroundWorker { WorkerReportsProgress = true };
            // The async save is blocked on inside the worker thread, so the worker finishes only
            // after every site is processed, and any exception surfaces in RunWorkerCompleted's
            // e.Error.
            this._saveWorker.DoWork += (o, e) => this.SavePlan(this._plantsToOptimize).GetAwaiter().GetResult();
            this._saveWorker.ProgressChanged += this.ProgressChanged;
            this._saveWorker.RunWorkerCompleted += this.RunWorkerCompleted;

            this.LocalizeView();

            // The same group check is repeated in EnableDisableBtnPanel, so the save button stays
            // disabled for this group after a worker completes.
            if (DataManager.Instance.User.BrugergrpID == 9)
            {
                btnSaveSelected.Enabled = false;
            }

            this._initialized = true;
        }

        /// <summary>
        /// Runs on the planning worker thread and stores each plant's optimized plan straight into
        /// its controller's DayPlan.
        /// </summary>
        private void DoPlanning(IList<PlantTreeStructure> sites)
        {
            for (var i = 0; i < sites.Count; i++)
            {
                var pts = sites[i];

                // A day is plannable when it is after tomorrow, or is tomorrow and the clock is
                // before 11:15. For example, at 10:00 tomorrow is accepted, but at 11:20 only days
                // from the day after tomorrow are.
                if ((this.daySelector.DateTime > DateTime.Today.AddDays(1)) || (this.daySelector.DateTime == DateTime.Today.AddDays(1) && DateTime.Now < DateTime.Today.AddHours(11).AddMinutes(15)))
                {
                    pts.Plant.Controller.DayPlan = this.OptimizePlant(pts, daySelector.DateTime, daySelector.DateTime.AddDays(1));

                    pts.Progress = 100;
                    pts.ErrorText = string.Empty;
                }
                else
                {
                    pts.ErrorText = Resources.GroupPlanning_DeadLinePassedForDay;
                }
               
                // Progress is reported before the site count is reached; with 4 sites the values
                // are 0, 25, 50 and 75. An empty list skips the loop, so no division by zero
                // occurs.
                var progress = i * 100 / sites.Count;

                this._planningWorker.ReportProgress(progress);
            }

        }

        /// <summary>
        /// Works out the first day whose prices the optimizer may use, then delegates the
        /// optimization to the group planning service with both the plan window and that price
        /// start.
        /// </summary>
        private DayPlanPackage OptimizePlant(PlantTreeStructure plantTreeStructure, DateTime dayFrom, DateTime dayTo)
        {
            var priceFrom = dayFrom;

            // Before 11:00, or when any unit uses the three-part tariff, the price start is pushed
            // forward by one step. With today the 10th and dayFrom the 11th at 00:00, the start
            // moves to the 12th. A dayFrom of the 12th or later is left unchanged.
            if (DateTime.Now.Hour < 11 || plantTreeStructure.Plant.Units.Any(p => p.TreLedsTarif))
            {
                if (priceFrom < DateTime.Today.AddDays(1))
                {
                    priceFrom = DateTime.Today.AddDays(1);
                }
                else if (priceFrom < DateTime.Today.AddDays(2))
                {
                    priceFrom = DateTime.Today.AddDays(2);
                }
            }

            var dayPlan = this._grpPlanningService.OptimizePlant(plantTreeStructure, dayFrom, dayTo, priceFrom);
            
            return dayPlan;
        }

        /// <summary>
        /// Adds regulating power to each site in order on the regulating worker thread. The status
        /// text is set after the call whether or not AddRegToPlant logged an error.
        /// </summary>
        private void DoRegPlanning(IList<PlantTreeStructure> sites)
        {
            for (var i = 0; i < sites.Count; i++)
            {
                var pts = sites[i];
                this.AddRegToPlant(pts.Plant);

                pts.RegText = Resources.GroupPlanning_RegPowerAdded;

                var progress = i * 100 / sites.Count;
                this._regPlanningWorker.ReportProgress(progress);
            }
        }

        /// <summary>
        /// Builds a market selector for the site and day, clears earlier regulating power from the
        /// plan from day dk on, and refills flexibility with the spot prices for the site's geo
        /// area. It then raises a plan-updated event. Exceptions are logged and swallowed.
        /// </summary>
        private void AddRegToPlant(Site site)
        {
            
            
            try
            {
                this._unitMarketSelector1 = new UnitMarketSelector(DragDropPlanner.PlannerMode.AllPowerStuff);
                this._unitMarketSelector1.ShowUnit(site, this.daySelector.DateTime.Date);

                var dk = DateTime.Today.AddDays(1);

                // dk is tomorrow until 9:15 and the day after tomorrow from 9:16 on; at exactly
                // 9:15 the minute test fails, so tomorrow is kept.
                if (DateTime.Now.Hour > 9 ||
                    (DateTime.Now.Hour == 9 && DateTime.Now.Minute > 15))
                {
                    dk = dk.AddDays(1);
                }

                this._grpPlanningService.ClearRegFromPlan(site, this._unitMarketSelector1, this.daySelector, dk);

                site.Controller.DayPlan.FillFlexibility(site, this._unitMarketSelector1.UnitVsMarkets, DataManager.Instance.PriceCache.SpotPrices.ForGeoID(site.GeoIdInt), this.daySelector.DateTime, this.daySelector.DateTime.AddDays(1), false, false);

                EventPusher.TriggerPlanUpdated(this, site, true, true);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Replaces _treeData with the structure the service returns and then refreshes and expands
        /// the tree.
        /// </summary>
        private void LoadPlants()
        {
            // The ALVAVEL tree is built only while the tree still holds just the root node. Any other
            // state, or a non-ALVAVEL installation, uses the default structure.
            if (this._treeData.Count == 1 && DataManager.Instance.IsALVAVEL)
            {
                this._treeData = this._grpPlanningService.CreateTreeStructureAlvavel(this._treeData, this.daySelector);
            }
            else
            {
                this._treeData = this._grpPlanningService.CreateTreeStructureDefault(this._treeData);
            }

            this.siteTreeList.RefreshDataSource();
            this.siteTreeList.ExpandAll();
        }

        /// <summary>
        /// Submits only sites whose plan is marked dirty; the others get a no-plan message. After
        /// each submit, the plant's plan blocks are reloaded for the selected day's UTC window,
        /// from its start to its day-end hour.
        /// </summary>
        private async Task SavePlan(List<PlantTreeStructure> sites)
        {
            var fromUtc = daySelector.DateTime.DKLocalToUTC();
            var toUtc = fromUtc.GetDKLocalDayEndhourInUTC();

            for (var i = 0; i < sites.Count; i++)
            {
                var pts = sites[i];

                if (pts.PlanDirty)
                {
                    // The loop waits for each submit before starting the next, so sites are saved
                    // one at a time in list order.
                    var saveResult = await pts.Plant.Controller.SubmitDay(this.daySelector.DateTime, true, true, "da-DK");

                    pts.ErrorText = saveResult.ResultText;


                    pts.Plant.Controller.DayPlan.Plans = new System.Collections.Concurrent.ConcurrentBag<Block>(pts.Plant.Controller.GetBlocks(fromUtc, toUtc));
                }
                else
                {
                    pts.ErrorText = Resources.GroupPlanning_NoPlanToSave;
                }

                var progress = i * 100 / sites.Count;
                this._saveWorker.ReportProgress(progress);
            }
        }

        private void LocalizeView()
        {
            this.lblDate.Text = Resources.GroupPlanning_PlanDate;
            this.btnDoPlanning.Text = Resources.GroupPlanning_DoPlanning;
            this.btnAddReg.Text = Resources.GroupPlanning_AddRegPower;
            this.btnClearPlans.Text = Resources.GroupPlanning_ClearPlan;
            this.btnSaveSelected.Text = Resources.GroupPlanning_SavePlan;
            this.colName.Caption = Resources.GroupPlanning_SiteName;
            this.colProdD0.Caption = Resources.GroupPlanning_PowerProd;
            this.colProgress.Caption = Resources.GroupPlanning_Progress;
            this.colDirty.Caption = Resources.GroupPlanning_PlanStatus;
            this.colRegDirty.Caption = Resources.GroupPlanning_RegPlanStatus;
        }

        #region button stuff

        /// <summary>
        /// Cascades a check or uncheck to every descendant node, so checking a group node selects
        /// all the plants under it.
        /// </summary>
        private void treeList1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (e.Node.Checked)
            {
                e.Node.CheckAll();
            }
            else
            {
                e.Node.UncheckAll();
            }
        }

     
        /// <summary>
        /// Only records whose type is exactly PlantTreeStructure and whose NodeType is "Plant" are
        /// planned. Other checked records get Progress 0, and planned plants start at 1 so the
        /// progress bar shows they are queued.
        /// </summary>
        private void btnDoPlanning_Click(object sender, EventArgs args)
        {
            EnableDisableBtnPanel(false);
            var catchResult = new GetCheckedNodesOperation();
            this.siteTreeList.NodesIterator.DoOperation(catchResult);

            this._plantsToOptimize.Clear();

            foreach (var node in catchResult.CheckedNodes)
            {
                if (this.siteTreeList.GetDataRecordByNode(node).GetType() == typeof(PlantTreeStructure))
                {
                    var site = (PlantTreeStructure)this.siteTreeList.GetDataRecordByNode(node);

                    site.Progress = 0;
                    if (site.NodeType != "Plant")
                    {
                        continue;
                    }

                    this._plantsToOptimize.Add(site);
                    site.Progress = 1;
                }
            }

            this._planningWorker.RunWorkerAsync();
        }
        
        /// <summary>
        /// Raised on the UI thread by whichever worker reports, so it may touch the tree and the
        /// form title; the title shows the resource text followed by the percentage.
        /// </summary>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.siteTreeList.RefreshDataSource();
            var txt = e.ProgressPercentage.ToString();
            var frmTxt = Resources.AlvavelGrpPlanning_Text;

            if (this.ParentForm != null)
            {
                this.ParentForm.Text = frmTxt + " " + txt + " %";
            }
        }

        /// <summary>
        /// Shared by all three workers. It restores the title, logs and shows any error or a done
        /// message, broadcasts that several plans changed, and re-enables the buttons. Last, it
        /// tells the currently selected powerplant's plan to refresh.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.ParentForm.Text = Resources.AlvavelGrpPlanning_Text ?? "";
            }

            this.siteTreeList.Refresh();
            if (e.Error != null)
            {
                DataManager.Instance.AddBriveroLog(e.Error, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            XtraMessageBox.Show(this.FindForm(), e.Error != null ? e.Error.Message : Resources.Done);

            EventPusher.TriggerMultiplePlanChanges();

            var form = this.FindForm();
            form?.BringToFront();

            EnableDisableBtnPanel(true);

            var currentPowerplant = GUIHelper.CurrentPowerplant;

            currentPowerplant?.Controller.DayPlan.TriggerPlanUpdated(this, true);
        }

        /// <summary>
        /// Collects checked plant nodes like the planning button but leaves Progress untouched.
        /// </summary>
        private void btnAddReg_Click(object sender, EventArgs e)
        {
            EnableDisableBtnPanel(false);
            var catchResult = new GetCheckedNodesOperation();
            this.siteTreeList.NodesIterator.DoOperation(catchResult);

            this._plantsToOptimize.Clear();

            foreach (var node in catchResult.CheckedNodes)
            {
                if (this.siteTreeList.GetDataRecordByNode(node).GetType() == typeof(PlantTreeStructure))
                {
                    var site = (PlantTreeStructure)this.siteTreeList.GetDataRecordByNode(node);
                    if (site.NodeType != "Plant")
                    {
                        continue;
                    }

                    this._plantsToOptimize.Add(site);
                }
            }

            this._regPlanningWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Same collection as planning, but saved plants are marked with Progress 2.
        /// </summary>
        private void btnSaveSelected_Click(object sender, EventArgs e)
        {
            EnableDisableBtnPanel(false);
            var catchResult = new GetCheckedNodesOperation();
            this.siteTreeList.NodesIterator.DoOperation(catchResult);

            this._plantsToOptimize.Clear();

            foreach (var node in catchResult.CheckedNodes)
            {
                if (this.siteTreeList.GetDataRecordByNode(node).GetType() == typeof(PlantTreeStructure))
                {
                    var site = (PlantTreeStructure)this.siteTreeList.GetDataRecordByNode(node);

                    site.Progress = 0;
                    if (site.NodeType != "Plant")
                    {
                        continue;
                    }

                    this._plantsToOptimize.Add(site);
                    site.Progress = 2;
                }
            }

            this._saveWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs synchronously on the UI thread without disabling the buttons. It wipes each checked
        /// plant's plan from the start of the selected day, converted to UTC, onward.
        /// </summary>
        private void btnClearPlans_Click(object sender, EventArgs e)
        {
            var catchResult = new GetCheckedNodesOperation();
            this.siteTreeList.NodesIterator.DoOperation(catchResult);

            this._plantsToOptimize.Clear();

            foreach (var node in catchResult.CheckedNodes)
            {
                if (this.siteTreeList.GetDataRecordByNode(node).GetType() == typeof(PlantTreeStructure))
                {
                    var site = (PlantTreeStructure)this.siteTreeList.GetDataRecordByNode(node);

                    site.Progress = 0;
                    if (site.NodeType != "Plant")
                    {
                        continue;
                    }

                    this._plantsToOptimize.Add(site);
                }
            }

            foreach (var pts in this._plantsToOptimize)
            {
                 pts.Plant.Controller.DayPlan.WipePlanFromDateForward(pts.Plant, this.daySelector.DateTime.DKLocalToUTC());
            }

            this.siteTreeList.RefreshDataSource();
            this.siteTreeList.Refresh();

            EventPusher.TriggerMultiplePlanChanges();

            var form = this.FindForm();
            form?.BringToFront();
        }
        #endregion

        #region grid staff

        /// <summary>
        /// Colors only the plan status column. "ok" in any letter case is green, the changed text
        /// is orange, and anything else is dark red when the record has error text and black
        /// otherwise. Cells of non-PlantTreeStructure records are blanked.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column != this.colDirty)
                {
                    return;
                }

                var node = this.siteTreeList.GetDataRecordByNode(e.Node) as PlantTreeStructure;
                if (node != null)
                {
                    if (e.CellText.ToLower() == "ok")
                    {
                        e.Appearance.ForeColor = Color.DarkGreen;
                    }
                    else if (e.CellText == Resources.Changed)
                    {
                        e.Appearance.ForeColor = Color.DarkOrange;
                    }
                    else
                    {
                        e.Appearance.ForeColor = !string.IsNullOrEmpty(node.ErrorText) ? Color.DarkRed : Color.Black;
                    }
                }
                else
                {
                    e.CellText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Copies the selected date, without its time part, to every record in the tree, so each
        /// record's Day follows the picker once construction is done.
        /// </summary>
        private void daySelector_EditValueChanged(object sender, EventArgs e)
        {
            if (this._initialized)
            {
                foreach (var treeStructure in this._treeData)
                {
                    treeStructure.Day = this.daySelector.DateTime.Date;
                }
            }

            this.siteTreeList.RefreshDataSource();
            this.siteTreeList.Refresh();
        }
        #endregion

        /// <summary>
        /// Enabling never turns the save button on for user group 9; disabling turns all four
        /// buttons off.
        /// </summary>
        private void EnableDisableBtnPanel(bool enabled)
        {
            this.btnSaveSelected.Enabled = enabled && DataManager.Instance.User.BrugergrpID != 9;
            this.btnAddReg.Enabled = enabled;
            this.btnClearPlans.Enabled = enabled;
            this.btnDoPlanning.Enabled = enabled;
        }
    }
}
