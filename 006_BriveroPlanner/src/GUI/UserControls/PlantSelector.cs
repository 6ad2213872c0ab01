/*
 * Shows plants as a tree under fixed group nodes and turns a click on a node into NodeSelected and
 * PlantSelected events for the rest of the planner. Init builds the group nodes, binds TreeData as
 * the tree's data source and subscribes to DataManager and EventPusher, so it must run before any
 * plant data arrives. UpdatePlants, run when all plants are loaded, adds one node per loaded Site
 * and, for admins and production controllers, nodes for active sites whose BriveroPlanning flag is
 * false. Nodes link through their Key and Parent strings, which the designer maps to the tree's
 * key and parent fields. A focus change opens a node's Site on demand, while custom drawing and
 * tooltips read status, plan quality and comments from each PlantTreeStructure.
 */
using CHPUtils;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPEnums.Utils;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.DataAndControllers.Model.Sites.Enums;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brivero.Planner.Extensions;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class PlantSelector : XtraUserControl
    {
        #region Properties

        /// <summary>
        /// Backing list of every node, groups and plants alike; it is the tree's DataSource, so a
        /// change only shows after RefreshDataSource.
        /// </summary>
        protected List<PlantTreeStructure> TreeData { get; set; }

        protected TreeList TreeList => treeList1;

        #endregion

        #region Events

        /// <summary>
        /// Raised with the Site and a reload flag that is true when the Site was just opened by the
        /// focus change.
        /// </summary>
        public event PlantSelectedEventHandler PlantSelected;
        /// <summary>
        /// Raised for any focused node with a data record, group nodes included, before a plant is
        /// opened.
        /// </summary>
        public event NodeSelectedEventHandler NodeSelected;

        #endregion

        #region Constructors

        public PlantSelector()
        {
            InitializeComponent();
            // The list must exist before Init adds group nodes to it and binds it to the tree.
            TreeData = new List<PlantTreeStructure>();
            // Captions from resources replace the fixed texts set by InitializeComponent.
            gcPlantsProductionPlans.Text = Resources.PlantSelector_Caption;
            treeListColumn1.Caption = Resources.PlantSelector_Plantname;
        }

        

        #endregion

        /// <summary>
        /// Initialize the plant selector with the available plants.
        /// </summary>
        public void Init()
        {
            TreeList.LookAndFeel.SkinName = "Office 2007 Blue";


            // Index 0 of this list is the comment image, which the comment column header uses
            // below.
            var imgList = new ImageList();
            var img = Resources.kommentar;
            imgList.Images.Add(img);

            TreeList.ColumnsImageList = imgList;

            colComment.ImageIndex = 0;
            colComment.ImageAlignment = StringAlignment.Center;
            // Group nodes go in first, so plant nodes added later find their parent keys already
            // present; non-admin users get no group nodes.
            TreeData.AddRange(this.CreateTreeGroups());

            // Only these roles see the comment column; for others it keeps the hidden state from
            // the designer.
            if (DataManager.Instance.IsProductionController || DataManager.Instance.IsAdmin)
            {
                colComment.Visible = true;
                colComment.VisibleIndex = 5;
            }

            // The data source is set after the groups are added so the first load already holds
            // them.
            TreeList.DataSource = TreeData;
            TreeList.ExpandAll();
            TreeList.CustomDrawNodeCell += OnTreeListCustomDrawNodeCell;
            RegisterEventHandler();
        }

        /// <summary>
        /// Update the plants
        /// </summary>
        /// <param name="plants"></param>
        public void UpdatePlants(List<Site> plants)
        {
            // Unhooking focus handling first keeps the rebuild from opening a plant through a
            // focus change, and re-adding it at the end stops it from being attached twice.
            TreeList.FocusedNodeChanged -= OnTreeListFocusedNodeChanged;
            List<PlantTreeStructure> plantTree = CreatePlantTree(plants);
            // Runs before the loop, so when a key it adds matches a loaded site, that node keeps
            // its place and the matching node from plantTree is skipped.
            AddOtherPlants();
            // Locking batches the additions into one reload instead of one per node.
            TreeList.LockReloadNodes();
            foreach (PlantTreeStructure pts in plantTree)
            {
                // Keys are unique in the tree; a node whose key is already present, from an
                // earlier call or from AddOtherPlants, is skipped.
                if (TreeData.All(p => p.Key != pts.Key))
                {
                    TreeData.Add(pts);
                }
            }

            if (DataManager.Instance.User.BrugerID == 2387)
            {
                this.TreeData = SetUpDemoPlant(plantTree);

            }
            TreeList.RefreshDataSource();
            TreeList.UnlockReloadNodes();
            TreeList.ExpandAll();
            TreeList.FocusedNodeChanged += OnTreeListFocusedNodeChanged;
        }

        /// <summary>
        /// Add the other plants to it.
        /// </summary>
        /// <returns></returns>
        public int AddOtherPlants()
        {
            // Returns the number of matching sites, including any whose key was already present,
            // or 0 when the user has the IsALVAVEL flag or is neither admin nor production
            // controller.
            bool isAlvavel = DataManager.Instance.IsALVAVEL;
            bool isAdmin = DataManager.Instance.IsProductionController || DataManager.Instance.IsAdmin;
            List<SiteLightV1> otherPlants = new List<SiteLightV1>();

            if (isAlvavel)
            {
                return otherPlants.Count;
            }

            if (!isAdmin)
            {
                return otherPlants.Count;
            }

            otherPlants =
                DataManager.Instance.AvailablePlantsV1.Where(p => p.BriveroPlanning == false && p.Active).ToList();

            otherPlants.ForEach(p =>
            {
                if (TreeData.Any(t => t.Key == p.PowerPlantId.ToString()))
                {
                    return;
                }
                // These nodes carry no Site; TreeListFocusedNodeChanged opens it through SiteId
                // the first time the node is focused.
                TreeData.Add(new PlantTreeStructure()
                {
                    Name = "    " + p.Name,
                    PowerPlantId = p.PowerPlantId,
                    NodeType = "Plant",
                    FrequencyMarket = false,
                    Parent = p.Name.StartsWith("ALVAVEL") ? "ALVAVEL" : p.Country == "Danmark" ? "DK" : p.Name.Contains("EAM") ? "EAM" : p.Country == "Tyskland" && !p.BriveroPlanning ? "DE" : "Other",
                    Key = p.PowerPlantId.ToString(),
                    SiteId = p.PumaId,
                    Plant = null
                });
            });

            return otherPlants.Count;
        }



        /// <summary>
        /// Returns all plants for the Given Node
        /// </summary>
        /// <param name="pts"></param>
        /// <returns></returns>
        public List<Site> GetPlants(PlantTreeStructure pts)
        {
            // Collects Sites by walking Parent links down from a group; e.g. a group with two
            // plant children returns their two Sites, and a nested group adds its own children by
            // recursion.
            List<Site> plantsForNode = new List<Site>();

            switch (pts.NodeType)
            {
                case "Plant":
                    // A plant node whose Site was never opened contributes a null entry here.
                    plantsForNode.Add(pts.Plant);
                    break;
                case "Group":
                    // Any NodeType other than "Plant" or "Group" falls through both cases and
                    // yields an empty list.
                    List<PlantTreeStructure> subNodes =
                        TreeData.Where(p => p.Parent == pts.Key).ToList();
                    subNodes.ForEach(c =>
                    {
                        List<Site> subNodePlants = GetPlants(c);
                        plantsForNode.AddRange(subNodePlants);
                    });
                    break;
            }

            return plantsForNode;
        }

        /// <summary>
        /// Returns the currently focused node.
        /// </summary>
        /// <returns></returns>
        public PlantTreeStructure FocusedNode()
        {
            PlantTreeStructure pts = null;
            TreeListNode node = TreeList.FocusedNode;

            // With nothing focused, the first root node is focused, so the method returns null
            // only for an empty tree.
            if (null == node)
            {
                TreeList.Focus();
                if (null != TreeList.Nodes && TreeList.Nodes.Count > 0)
                {
                    TreeList.SetFocusedNode(TreeList.Nodes.FirstNode);
                    node = TreeList.FocusedNode;
                }
            }

            if (null != node)
            {
                pts = (PlantTreeStructure)TreeList.GetDataRecordByNode(TreeList.FocusedNode);
            }

            return pts;
        }

        /// <summary>
        /// Enables and disables the treelist for the initial load etc.
        /// </summary>
        /// <param name="initialLoad"></param>
        /// <param name="doneLoading"></param>
        public void EnableOrDisableTreeList(bool initialLoad, bool doneLoading)
        {
            // An initial load always disables the tree; otherwise it is enabled only when
            // doneLoading is true, and with both false its state is left as it is.
            if (initialLoad)
            {
                TreeList.Enabled = false;
                return;
            }

            if (doneLoading)
            {
                TreeList.Enabled = true;
            }
        }

        /// <summary>
        /// Registers Event handler for the SiteSelector
        /// </summary>
        protected virtual void RegisterEventHandler()
        {
            // OnLoadedPlantsAll rebuilds the plant nodes, while the other two handlers only
            // refresh the data already bound.
            DataManager.Instance.LoadedPlantsAll += OnLoadedPlantsAll;
            EventPusher.DayPlanUpdatedAll += OnDayPlanUpdated;

            EventPusher.MultiplePlansChanged += OnMultiplePlansChanged;
        }

        #region CreateTreeData

        /// <summary>
        /// Technical left side 
        /// Treevalues: NodeType, Name of the Node, Parent
        /// </summary>
        /// <returns></returns>
        protected virtual List<PlantTreeStructure> CreateTreeGroups()
        {
            List<PlantTreeStructure> treeGroups = new List<PlantTreeStructure>();

            if (!DataManager.Instance.IsAdmin && !DataManager.Instance.IsProductionController)
            {
                return treeGroups;
            }

            // The third argument is the string that plant nodes carry as Parent in
            // GetTreeStrucParent and AddOtherPlants, which is how plants land under these groups.
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group1, "NEASDK"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group2, "NEASDKLP"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group3, "NEASDE"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group4, "DK"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group5, "DE"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group6, "EAM"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group7, "ALVAVEL"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_Group8, "Other"));
            treeGroups.Add(new PlantTreeStructure("Group", Resources.PlantSelector_3LedsTarrif, "BRIVERO3LED"));

            return treeGroups;
        }


        /// <summary>
        /// Create the Node for the Tree for the left side.
        /// </summary>
        /// <param name="plants"></param>
        /// <returns></returns>
        protected virtual List<PlantTreeStructure> CreatePlantTree(List<Site> plants)
        {
            // Plants are ordered by the nullable BriveroPlanning flag (null first, then false,
            // then true), then GeoIdInt, then name, giving a stable insertion order for the tree.
            plants = plants.OrderBy(p => (p.SiteData.BriveroPlanning)).ThenBy(p => (p.GeoIdInt)).ThenBy(p => (p.Name)).ToList();

            return plants.Select(CreatePlantNode).ToList();
        }

        /// <summary>
        /// Create a Plant Node.
        /// </summary>
        /// <param name="site"></param>
        /// <returns></returns>
        protected virtual PlantTreeStructure CreatePlantNode(Site site)
        {
            // The Site is stored at once, so focusing this node needs no lazy load and fires
            // PlantSelected with reload false.
            PlantTreeStructure pts = new PlantTreeStructure()
            {
                Name = "    " + site.Name,
                PowerPlantId = site.PowerplantId,
                NodeType = "Plant",
                FrequencyMarket = site.IsFnr,
                Parent = GetTreeStrucParent(site),
                Key = site.PowerplantId.ToString(),
                SiteId = site.Id,
                Plant = site
            };
            return pts;
            

        }

        /// <summary>
        /// Get the tree value for the Parent.
        /// </summary>
        /// <param name="site"></param>
        /// <returns></returns>
        private string GetTreeStrucParent(Site site)
        {
            //parent
            if (DataManager.Instance.IsAdmin || DataManager.Instance.IsProductionController)
            {
                // Checks run in order and the first match wins: a planned site with a unit on the
                // three-tariff flag goes to "BRIVERO3LED" even if it is large or in another
                // region.
                if (site.SiteData.BriveroPlanning.HasValue &&
                    site.SiteData.BriveroPlanning.Value
                    && site.Units.Any(q => q.TreLedsTarif == true))
                {
                    return "BRIVERO3LED";
                }
                // Example: a planned site with GeoIdInt 2, not large and with no three-tariff unit
                // returns "NEASDK"; with GeoIdInt 3 it falls through to the later checks.
                if (site.SiteData.BriveroPlanning.HasValue &&
                    site.SiteData.BriveroPlanning.Value && (site.GeoIdInt == 1 ||
                                                         site.GeoIdInt == 2) &&
                    !site.IsLargePlant)
                {
                    return "NEASDK";
                }
                // This check does not test BriveroPlanning, so a large site goes here whether or
                // not it is planned.
                if (site.IsLargePlant)
                {
                    return "NEASDKLP";
                }
                if (site.SiteData.DisplayName.ToUpper().Contains("EAM"))
                {
                    return "EAM";
                }
                // A null BriveroPlanning counts as not planned, so such a site ends in "Other"
                // unless an earlier rule matched.
                return (site.SiteData.BriveroPlanning.HasValue &&
                        site.SiteData.BriveroPlanning.Value && site.SiteData.Country == "Tyskland")
                           ? "NEASDE"
                           : "Other";
            }

            // Users without admin or production-controller rights put every site under "Other".
            return "Other";
        }

        #endregion

        /// <summary>
        /// Sets the Visibility of the IntradaySetting Button
        /// </summary>
        /// <param name="pts"></param>
        private void SetIntradaySettingVisibility(PlantTreeStructure pts)
        {
            // Group nodes and plant nodes whose Site is not loaded hide the Intraday button.
            if (pts?.Plant == null)
            {
                GUIHelper.PBASMain.IntradayButton.Visibility = BarItemVisibility.Never;
                return;
            }

            Country country = pts.Plant.BalanceArea.GetCountry();

            // Sites whose balance area maps to Denmark hide the button whatever markets their
            // units have.
            if (country.In(Country.Denmark))
            {
                GUIHelper.PBASMain.IntradayButton.Visibility = BarItemVisibility.Never;
                return;
            }

            bool hasIntradayMarket = false;
            foreach (Unit unit in pts.Plant.Units)
            {
                // Units with no market list are skipped instead of counted as having no intraday
                // market.
                if (unit.Markets != null)
                {
                    if (unit.Markets.Any(x => x.MarketId == 20))
                    {
                        hasIntradayMarket = true;
                    }
                }
            }

            //If at least one production unit in current selection has an Intraday market, set the Intraday button to visible, otherwise to invisible
            GUIHelper.PBASMain.IntradayButton.Visibility =
                hasIntradayMarket ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        #region Events

        /// <summary>
        /// One or more production plans has been changed (for example fnr offers added) and the treelist should reflect that.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMultiplePlansChanged(object sender, EventArgs e)
        {
            // Refreshes the bound list so values already changed in TreeData are shown; no nodes
            // are added or removed.
            TreeList.RefreshDataSource();
        }

        /// <summary>
        /// The day plan has been updated, the treelist data is refreshed without reacting to focus changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            try
            {
                // Calls that arrive off the UI thread are dropped rather than marshalled, so only
                // UI-thread notifications refresh the tree.
                if (treeList1.InvokeRequired)
                {
                    return;
                }
                // Focus handling is unhooked so the refresh cannot reopen the focused plant.
                TreeList.FocusedNodeChanged -= OnTreeListFocusedNodeChanged;
                TreeList.RefreshDataSource();
                TreeList.FocusedNodeChanged += OnTreeListFocusedNodeChanged;
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// All plants has been loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoadedPlantsAll(object sender, EventArgs e)
        {
            // Rebuilds from the loaded plants; keys already in the tree are kept and not added
            // again.
            UpdatePlants(DataManager.Instance.LoadedPlants);
        }

        /// <summary>
        /// A new node was selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTreeListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Lets pending window messages, such as the repaint of the new focus, run before the
            // plant load starts.
            Application.DoEvents();
            TreeListFocusedNodeChanged(sender, e);
        }

        /// <summary>
        /// Set the Tooltip for the cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GetToolTipActiveObject(sender, e);
        }

        /// <summary>
        /// Handle custom drawing events for a node.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTreeListCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            CustomDrawNodeCell(sender, e);
        }

        private void TreeList1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TreeListPopupMenuShowing(sender, e);
        }

        private void OnChangeComment(object sender, EventArgs e)
        {
            // The popup menu moves focus to the clicked node before this runs, so the focused node
            // is the one whose comment is edited.
            PlantTreeStructure pts = (PlantTreeStructure) treeList1.GetDataRecordByNode(treeList1.FocusedNode);

            if (null == pts.Plant)
            {
                return;
            }

            InputDialog dialog = new InputDialog(Resources.InputDialogChangeComment_Caption + pts.Plant.Name, pts.Plant.Comments);

            var result = dialog.ShowDialog(GUIHelper.PBASMain);

            if (result != DialogResult.OK)
            {
                return;
            }

            // The local comment changes only when the server call returns true, so a failed save
            // leaves the shown comment as it was.
            if (PbasServerDao.Instance.SetPlantComment(pts.PowerPlantId, dialog.TextValue)) 
            {
                pts.Plant.Comments = dialog.TextValue;
            }
        }

        #endregion

        #region Events

        protected void FirePlantSelected(Site pPlant, bool pReload = false)
        {
            // Both raisers do nothing when there are no subscribers.
            PlantSelected?.Invoke(this, pPlant, pReload);
        }

        protected void FireNodeSelected(PlantTreeStructure pts)
        {
            NodeSelected?.Invoke(this, pts);
        }
        #endregion

        #region TreeListHandling

        protected virtual void TreeListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // The order matters: NodeSelected fires for every node, then a plant node is
                // opened if needed, the currency is set, PlantSelected fires and the online cache
                // is filled.
                Cursor = Cursors.WaitCursor;
                PlantTreeStructure pts =
                    (PlantTreeStructure)TreeList.GetDataRecordByNode(e.Node);
                GUIHelper.PBASMain.ShowLoading(Resources.PlannerForm_LoadingPlansFromPBAS);
                if (null != pts)
                {
                    FireNodeSelected(pts);
                }

                if (pts?.NodeType == "Plant")
                {
                    bool reload = false;

                    if (null == pts.Plant)
                    {
                        // Lazy load for nodes built without a Site; storing it on the node means
                        // later focus changes reuse it with reload false.
                        pts.Plant = DataManager.Instance.OpenPlant(pts.SiteId);
                        reload = true;
                    }


                    // The currency is set before PlantSelected fires, so subscribers see the
                    // plant's currency.
                    DataManager.Instance.Currency = pts.Plant.PlantCurrency;
                   
                    FirePlantSelected(pts.Plant, reload);

                    // The cache window is the main form's shown range, turned from local time into
                    // UTC.
                    DataManager.Instance.OnlineCache.SetOnlineDataCache(
                            pts.Plant,
                            GUIHelper.PBASMain.ShowFromLocal.LocalToUTC(),
                            GUIHelper.PBASMain.ShowToLocal.LocalToUTC());
                }

                Cursor = Cursors.Default;

                SetIntradaySettingVisibility(pts);
                if (pts?.Plant != null)
                {
                    GUIHelper.PBASMain.CloseLoadingDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening resets the cursor, closes the loading dialog, logs and
                // shows a warning, so the form is not left busy.
                Cursor = Cursors.Default;
                GUIHelper.PBASMain.CloseLoadingDialog();
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodBase.GetCurrentMethod().Name);
                var message = Resources.IntradayConfig_MSG_CaptionError;
                var title = Resources.PlantSelector_ErrorOpeningPlant;
                MessageBox.Show(title, message, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        protected virtual void TreeListPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // This item is added for every right-click, before any hit test, and gets no Click
            // handler here.
            e.Menu.Items.Add(new DXMenuItem(Resources.PlantSelector_EnterHeatStorageUnloading));

            TreeList tl = sender as TreeList;
            if (null == tl)
            {
                return;
            }

            Point pt = tl.PointToClient(Control.MousePosition);
            TreeListHitInfo info = tl.CalcHitInfo(pt);
            // Only production controllers get the comment item, and only for a click on a cell;
            // IsAdmin alone is not enough here.
            if (!DataManager.Instance.IsProductionController || info.HitInfoType != HitInfoType.Cell)
            {
                return;
            }

            if (((PlantTreeStructure) TreeList.GetDataRecordByNode(info.Node)).Plant == null)
            {
                return;
            }


            e.Menu.Items.Add(new DXMenuItem(Resources.PlantSelector_ChangePlantComment));
            // The comment item is always the second entry, since exactly one item was added before
            // it.
            e.Menu.Items[1].Click += OnChangeComment;

            // Focusing the clicked node is what lets OnChangeComment read the right record from
            // FocusedNode.
            tl.FocusedNode = info.Node;
        }

        protected void GetToolTipActiveObject(object sender,
                    ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            TreeList tl = e.SelectedControl as TreeList;
            if (null == tl)
            {
                return;
            }

            TreeList treeList = tl;
            TreeListHitInfo info = treeList.CalcHitInfo(e.ControlMousePosition);
            if (info.HitInfoType != HitInfoType.Cell)
            {
                return;
            }

            // The cell info is the tooltip's object, so the tooltip is tied to this node and
            // column.
            object o = new TreeListCellToolTipInfo(info.Node, info.Column, null);

            PlantTreeStructure pts = (PlantTreeStructure)TreeList.GetDataRecordByNode(info.Node);

            if (null == pts || pts.NodeType != "Plant" || pts.Plant == null)
            {
                return;
            }

            string text = "";

            // The comment column shows only the comment text; with no comment the text stays
            // empty.
            if (info.Column == colComment)
            {
                if (pts.Plant != null && !string.IsNullOrWhiteSpace(pts.Plant.Comments))
                {
                    text = pts.Plant.Comments;
                }
            }
            else
            {
                // The bold tags work because the tooltip controller allows HTML text.
                text = "<b>" + pts.Plant.Name + " (" + pts.Status + ", " + pts.Plant.PowerplantId + ")</b>";

                // A PlannerSmiley value outside these four cases adds no quality line.
                switch (pts.IsGood)
                {

                    case PlannerSmiley.Good:
                        text = text + "\n" + Resources.PlannerSmileyGood_Tooltip;
                        break;
                    case PlannerSmiley.Decent:
                        text = text + "\n" + Resources.PlannerSmileyDecent_Tooltip;
                        break;
                    case PlannerSmiley.Bad:
                        text = text + "\n" + Resources.PlannerSmileyBad_Tooltip;
                        break;
                    case PlannerSmiley.Unknown:
                        text = text + "\n" + Resources.PlannerSmileyUnknown_Tooltip;
                        break;
                }


                text += "\n";

                // A null value prints "?"; e.g. Mwd0 of 12.5 prints "12.50 MWh" and a null Mwd1
                // prints "? MWh".
                text = text + "\n" + Resources.PlantSelector_PlannedPowerProductionToday + " " + (pts.Mwd0?.ToString("0.00") ?? "?") + " MWh";
                text = text + "\n" + Resources.PlantSelector_PlannedPowerProductionTomorrow + " " + (pts.Mwd1?.ToString("0.00") ?? "?") + " MWh";
                text = text + "\n" + Resources.PlantSelector_FNRD1BidsToday + " " + (pts.Fnrd0.HasValue ? pts.Fnrd0.Value.ToString("0") : "?");
                text = text + "\n" + Resources.PlantSelector_FNRD1BidsTomorrow + " " + (pts.Fnrd1.HasValue ? pts.Fnrd1.Value.ToString("0") : "?");
            }


            e.Info = new ToolTipControlInfo(o, text);
        }


        protected virtual void CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            PlantTreeStructure pts =
                    (PlantTreeStructure)TreeList.GetDataRecordByNode(e.Node);

            // A dirty plan turns the text red in every column, for group and plant nodes alike.
            if (pts.PlanDirty)
            {
                e.Appearance.ForeColor = Color.Red;
            }


            if (e.Column == treeListColumn1)
            {
                if (pts.NodeType != "Plant")
                {
                    return;
                }

                // The square is centred vertically: for a 20-pixel row the width is 8 and the top
                // is 6 down, leaving 6 pixels below.
                int width = e.Bounds.Height - 12;
                Rectangle rctBounds = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 6, width, width);

                // Online draws solid green, Unknown a translucent gray, and any other status a
                // translucent red.
                if (pts.Status == PlantStatus.Online)
                {
                    e.Graphics.FillRectangle(
                        new LinearGradientBrush(rctBounds, Color.LightGreen, Color.Green, 45f),
                        rctBounds);
                    return;
                }
                if (pts.Status == PlantStatus.Unknown)
                {
                    e.Graphics.FillRectangle(
                        new LinearGradientBrush(rctBounds, Color.FromArgb(100, Color.DarkGray), Color.FromArgb(100, Color.Gray), 45f),
                        rctBounds);
                    return;
                }
                e.Graphics.FillRectangle(
                    new LinearGradientBrush(rctBounds, Color.FromArgb(120, Color.DarkRed), Color.FromArgb(120, Color.Red), 45f),
                    rctBounds);
                
            }
            else if (e.Column == colPlanQuality)
            {
                if (pts.NodeType != "Plant")
                {
                    return;
                }


                // The column's field name is whitespace, which matches no property, so its text
                // comes only from here.
                if (pts.IsGood == PlannerSmiley.Good)
                {
                    e.CellText = ":-)";
                    e.Appearance.ForeColor = Color.DarkGreen;
                }
                else if (pts.IsGood == PlannerSmiley.Bad)
                {
                    e.CellText = ":-(";
                    e.Appearance.ForeColor = Color.DarkRed;
                }
                else if (pts.IsGood == PlannerSmiley.Decent)
                {
                    e.CellText = ":-|";
                    e.Appearance.ForeColor = Color.DarkOrange;
                }
                else
                {
                    e.CellText = "?";
                    e.Appearance.ForeColor = Color.DarkGray;
                }
            }
            else if (e.Column == colComment)
            {
                if (pts.NodeType != "Plant")
                {
                    return;
                }

                if (pts.Plant == null)
                {
                    return;
                }


                // Plants with a non-blank comment get a "!" under the comment header image.
                if (!string.IsNullOrWhiteSpace(pts.Plant.Comments))
                {
                    e.CellText = "!";
                }
            }
        }

        private List<PlantTreeStructure> SetUpDemoPlant(List<PlantTreeStructure> pPlants)
        {
            List<PlantTreeStructure> plants = pPlants;

            // The counter rises for every entry, plant or not, so the numbers follow each node's
            // position in the list.
            int i = 1;

            foreach (PlantTreeStructure pts in plants)
            {
                if (pts.NodeType == "Plant")
                {
                    pts.Name = "Demo Plant " + i;
                    pts.Plant.Name = "Demo Plant " + i;
                }
                i++;
            }

            return plants;
        }

        #endregion
    }
}
