/*
 * Shows and edits the selected plan blocks (PBASAppointment2 objects) in a DevExpress vertical
 * property grid, with a delete button and a dependency notice panel below it. Assigning
 * SelectedObjects drives the control: it refreshes captions, binds the objects, and then uses the
 * first object's unit and site to build the market-type and unit lookups and to decide whether
 * editing and deletion are allowed. Edits come back through two grid events. RowChanged marks each
 * selected block dirty in its plant's day plan and, while DataManager.Instance.CalculateBlockBids
 * is on, recalculates its block bid price. CellValueChanged can switch that shared flag off and
 * raises a plan-updated event for the first block's site. Deletion checks every selected block for
 * dependants and locks before it deletes any of them.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls
{
    public class PlanBlockPropertyGrid : DevExpress.XtraEditors.XtraUserControl
    {
        public PlanBlockPropertyGrid()
        {
            // InitializeComponent must run first because it creates every control touched below.
            InitializeComponent();
            propertyGridControl1.RowChanged += propertyGridControl1_RowChanged;
            // The designer gives the radio items the values 1 and 2. They are replaced here with
            // MarketDirection values, so the MarketDirection property binds to the enum itself.
            repositoryItemRadioGroup1.Items[0].Value = Brivero.Chp.CHPEnums.MarketDirection.Up;
            repositoryItemRadioGroup1.Items[1].Value = Brivero.Chp.CHPEnums.MarketDirection.Down;
            propertyGridControl1.CellValueChanged += propertyGridControl1_CellValueChanged;
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
            // Captions are set here and again on every selection change, so the money unit in the
            // price captions follows the current DataManager.Instance.MoneyUnitMWh.
            ConfigLocalization();
        }

        private void ConfigLocalization()
        {
            repositoryItemRadioGroup1.Items[0].Description = Resources.PlanBlockProperty_DirectionUp;
            repositoryItemRadioGroup1.Items[1].Description = Resources.PlanBlockProperty_DirectionDown;
            rowEnhed.Properties.Caption = Resources.PlanBlockProperty_Unit;
            rowDag.Properties.Caption = Resources.PlanBlockProperty_Day;
            rowStart.Properties.Caption = Resources.PlanBlockProperty_StartTime;
            rowStop.Properties.Caption = Resources.PlanBlockProperty_StopTime;
            rowUpDown.Properties.Caption = Resources.PlanBlockProperty_Direction;
            // The resource string carries a format placeholder that receives the money unit, for
            // example the currency per MWh shown in the caption.
            rowPrice.Properties.Caption = string.Format(Resources.PlanBlockProperty_PriceMWh, DataManager.Instance.MoneyUnitMWh);
            rowMrlSrlPrice.Properties.Caption = string.Format(Resources.PlanBlockProperty_SrlMrlPriceMWh, DataManager.Instance.MoneyUnitMWh);
            rowMW.Properties.Caption = Resources.PlanBlockProperty_MW;
            rowMWEffect.Properties.Caption = Resources.PlanBlockProperty_MWEffect;
            rowHeatEffect.Properties.Caption = Resources.PlanBlockProperty_HeatEffect;
            rowMarketType.Properties.Caption = Resources.PlanBlockProperty_Type;
            rowIgnoreHeat.Properties.Caption = Resources.PlanBlockProperty_IgnoreHeat;
            rowPassDT.Properties.Caption = Resources.PlanBlockProperty_PassDT;
            btnSlet.Text = Resources.PlanBlockProperty_btnDelete;
        }

        /// <summary>
        /// Reassigns the current array through the setter. This reruns localization, the lookup
        /// lists and the editability rules for the same objects, for example after a deadline has
        /// passed.
        /// </summary>
        public void RefreshSelection()
        {
            SelectedObjects = this.SelectedObjects;
        }

        /// <summary>
        /// The lock lasts only until the next SelectedObjects assignment, which recomputes Editable
        /// and the button state from the deadline.
        /// </summary>
        public void LockPropertyGrid()
        {
            propertyGridControl1.OptionsBehavior.Editable = false;
            btnSlet.Enabled = false;
        }

        /// <summary>
        /// Visibility passthroughs for optional rows. rowMrlSrlPrice starts hidden in the designer
        /// until a caller sets ColMrlSrlPriceVisible.
        /// </summary>
        public bool ColPriceVisible
        {
            get { return rowPrice.Visible; }
            set { rowPrice.Visible = value; }
        }

        public bool ColMrlSrlPriceVisible
        {
            get { return rowMrlSrlPrice.Visible; }
            set { rowMrlSrlPrice.Visible = value; }
        }


        public bool ColMWVisible
        {
            get { return rowMW.Visible; }
            set { rowMW.Visible = value; }
        }

        public bool ColMWEffectVisible
        {
            get { return rowMWEffect.Visible; }
            set { rowMWEffect.Visible = value; }
        }

        public bool ColMWHeatVisible
        {
            get { return rowHeatEffect.Visible; }
            set { rowHeatEffect.Visible = value; }
        }


        public object[] SelectedObjects
        {
            // Returns the grid's own selection, so the setter and all handlers read from the same
            // array.
            get { return propertyGridControl1.SelectedObjects; }
            set
            {
                ConfigLocalization();
                propertyGridControl1.SelectedObjects = value;
                // On an empty selection the method returns here, and the lookups, editability and
                // panel keep the values from the previous selection.
                if (((object[])propertyGridControl1.SelectedObjects).Length == 0) return;

                // Only the first object decides the site, the lookups and the lock state for the
                // whole selection. A non-PBASAppointment2 element throws at this cast.
                PBASAppointment2 app = (PBASAppointment2)((object[])propertyGridControl1.SelectedObjects)[0];
                Unit unit = app.PowerUnit;
                // Without a power unit there is no site to build lookups from, so the rest is
                // skipped even though the objects are already bound.
                if (unit == null) return;
                Site site = unit.Site;

                #region Config markedstyper, og tjek om det er en FNR

                // Maps each MarketType value to the text the read-only type row displays. The MRL
                // and MRLMVV availability entries share one caption, and so do the SRL and SRLMVV
                // entries, so each pair looks the same.
                var markets = new List<MarketEnumHelper>() {
                                                           new MarketEnumHelper(){MarketType=MarketType.Spot, PrettyName=Resources.BlockType_Spot},
                                                           new MarketEnumHelper(){MarketType=MarketType.Spot15M, PrettyName=Resources.BlockType_Spot15},
                                                           new MarketEnumHelper(){MarketType=MarketType.Block, PrettyName=Resources.BlockType_BlockBid},
                                                           new MarketEnumHelper(){MarketType=MarketType.BlockDAH15MResolution, PrettyName=Resources.BlockType_BlockDah15MResolution},
                                                           new MarketEnumHelper(){MarketType=MarketType.ManuelReserve, PrettyName=Resources.BlockType_Reg + " (1h)"},
                                                           new MarketEnumHelper(){MarketType=MarketType.mFRREnergy15, PrettyName=Resources.BlockType_Reg + " (15m)"},
                                                           new MarketEnumHelper(){MarketType=MarketType.ManuelReserveAvailable, PrettyName=Resources.BlockType_AvbBid},
                                                           new MarketEnumHelper(){MarketType=MarketType.Hour, PrettyName=Resources.BlockType_TimeBud},
                                                           new MarketEnumHelper(){MarketType=MarketType.PriceDependentDAH15, PrettyName=Resources.BlockType_PriceDependentDah15},
                                                           new MarketEnumHelper(){MarketType=MarketType.PriceDependentDAH30, PrettyName=Resources.BlockType_PriceDependentDah30},
                                                           new MarketEnumHelper(){MarketType=MarketType.ManuelReserveActivation, PrettyName=Resources.BlockType_ManuelReserveAktivering + " (1h)"},
                                                           new MarketEnumHelper(){MarketType=MarketType.mFRREnergy15Activation, PrettyName=Resources.BlockType_ManuelReserveAktivering + " (15m)"},
                                                           new MarketEnumHelper(){MarketType=MarketType.AccuBalance, PrettyName=Resources.BlockType_Akkubalance},
                                                           new MarketEnumHelper(){MarketType=MarketType.Intraday, PrettyName=Resources.BlockType_IntradayOffer},
                                                           new MarketEnumHelper(){MarketType=MarketType.IntradayBEB, PrettyName=Resources.BlockType_IntradayOfferBEB},
                                                           new MarketEnumHelper(){MarketType=MarketType.IntradayActivation, PrettyName=Resources.BlockType_IntradayActivation},
                                                           new MarketEnumHelper(){MarketType=MarketType.Intraday15Activation, PrettyName=Resources.BlockType_IntradayActivation + " (15m)" },
                                                           new MarketEnumHelper(){MarketType=MarketType.IntradayActivationBEB, PrettyName=Resources.BlockType_IntradayActivationBEB},
                                                           new MarketEnumHelper(){MarketType=MarketType.BalanceMarket, PrettyName=Resources.BlockType_BalanceMarket},
                                                           new MarketEnumHelper(){MarketType=MarketType.Comment, PrettyName=Resources.BlockType_Comment},
                                                           new MarketEnumHelper(){MarketType=MarketType.MRLAvailabilityBid, PrettyName=Resources.BlockType_MRLAvailability},
                                                           new MarketEnumHelper(){MarketType=MarketType.SRLAvailabilityBid, PrettyName=Resources.BlockType_SRLAvailability},
                                                           new MarketEnumHelper(){MarketType=MarketType.MRLMVVAvailabilityBid, PrettyName=Resources.BlockType_MRLAvailability},
                                                           new MarketEnumHelper(){MarketType=MarketType.SRLMVVAvailabilityBid, PrettyName=Resources.BlockType_SRLAvailability},
                                                           new MarketEnumHelper(){MarketType=MarketType.MRLActivation, PrettyName=Resources.BlockType_MRLBid},
                                                           new MarketEnumHelper(){MarketType=MarketType.SRLActivation, PrettyName=Resources.BlockType_SRLBid},
                                                       };

                // The base list has 26 entries. A site with GeoIdInt 2 gets FNRD1 and FNRD2; any
                // other site gets PrimaryReserve. Example: GeoIdInt 2 with a tariff unit gives 26
                // + 2 + 1 + 1 = 30 entries, and any other site without one gives 26 + 1 + 1 = 28.
                if (site.GeoIdInt == 2)
                {
                    markets.Add(new MarketEnumHelper() { MarketType = MarketType.FNRD1, PrettyName = "FNRD1" });
                    markets.Add(new MarketEnumHelper() { MarketType = MarketType.FNRD2, PrettyName = "FNRD2" });
                }
                else
                {
                    markets.Add(new MarketEnumHelper() { MarketType = MarketType.PrimaryReserve, PrettyName = Resources.BlockType_PriReg });
                }
                
                // Tariff is offered only when at least one unit of the site has TreLedsTarif set.
                if (site.Units.FirstOrDefault(p => p.TreLedsTarif) != null)
                {
                    markets.Add(new MarketEnumHelper() { MarketType = MarketType.Tariff, PrettyName = Resources.BlockType_TreLedsTarif });
                }

                // Breakdown is always appended last, whatever the site.
                markets.Add(new MarketEnumHelper() { MarketType = MarketType.Breakdown, PrettyName = Resources.BlockType_Breakdown });

                repositoryItemLookUpEdit1.DataSource = markets;

                // The unit row (field PowerUnitId) chooses from the units of the first block's
                // site.
                repositoryItemLookUpEdit2.DataSource = site.Units;

                #endregion

                // Editing closes once the first block's UTC editing deadline has passed, unless
                // the spot planner's NoValidation is set. Example: with a deadline of 10:00 UTC, a
                // selection made at 10:05 UTC is read-only and the delete button is disabled.
                if (app != null && app.PB2.GetDeadLineForEditingUTC() < DateTime.UtcNow && !GUIHelper.PBASMain.MainPlantControl.SpotPlanner.NoValidation)
                {
                    propertyGridControl1.OptionsBehavior.Editable = false;
                    btnSlet.Enabled = false;
                }
                else
                {
                    propertyGridControl1.OptionsBehavior.Editable = true;
                    btnSlet.Enabled = true;
                }
                // Hour blocks keep their price read-only, and every other type gets it editable
                // again, because the row is shared across selections.
                rowPrice.Properties.ReadOnly = app.MarketType == MarketType.Hour;
                // The panel holding the dependency label appears when the first block's
                // PB2.BetingetId is above zero. btnSlet_Click uses the same field to find
                // dependants.
                panelControl4.Visible = app.PB2.BetingetId > 0;

                // Reset on every selection, so the energy price row is always editable when it is
                // visible.
                propertyGridControl1.GetRowByFieldName("MrlSrlEnergyPrice").Properties.ReadOnly = false;
                // Rows[3] is rowStart by the AddRange order in InitializeComponent (rowID,
                // rowEnhed, rowDag, rowStart). Reordering the designer rows changes which row this
                // locks. Together with the End row, Spot15M blocks get fixed start and stop times.
                propertyGridControl1.Rows[3].Properties.ReadOnly = app.MarketType == MarketType.Spot15M;
                propertyGridControl1.GetRowByFieldName("End").Properties.ReadOnly = app.MarketType == MarketType.Spot15M;
            }
        }

        void propertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // For a Price edit on an Welnolia plant, any selected Block or BlockDAH15MResolution item
            // switches off the global CalculateBlockBids flag. That flag is never set back here,
            // so the automatic price calculation in RowChanged stays off for all blocks
            // afterwards.
            if (e.Row.Properties.FieldName == "Price")
            {
                // The Welnolia test is made on the first item only, but the loop then checks the
                // market type of every selected item.
                var blockForFirstItem = ((object[])propertyGridControl1.SelectedObjects)[0] as PBASAppointment2;
                if (blockForFirstItem != null && blockForFirstItem.Plant.IsWelnolia)
                {
                    foreach (PBASAppointment2 item in ((object[])propertyGridControl1.SelectedObjects))
                    {
                        if (item.MarketType == MarketType.Block || item.MarketType == MarketType.BlockDAH15MResolution) DataManager.Instance.CalculateBlockBids = false;
                    }
                }
            }
            // This reads index 0 without a guard or try/catch, so the handler expects at least one
            // selected object. The update goes to the first block's site only.
            var app = this.SelectedObjects[0] as PBASAppointment2;
            if (app != null) EventPusher.TriggerPlanUpdated(this, app.PowerUnit.Site, true, true);
        }
        void EventPusher_DayPlanUpdated(object sender, DataAndControllers.Model.PowerPlantCtrl.DayPlanLoadedEventArgs e)
        {
            if (sender == null) return;
            if (sender.GetType() == typeof(OnlineDataCache)) return;
        }


        /// <summary>
        /// Reacts to any row change in the grid and applies the dirty marking to every selected
        /// block, not only the first.
        /// </summary>
        private void propertyGridControl1_RowChanged(object sender, RowChangedEventArgs e)
        {
            try
            {
                // ParentChanged concerns the row tree rather than a value, so it is ignored.
                if (e.ChangeType == RowChangeTypeEnum.ParentChanged) return;
                // On Welnolia plants an MW edit marks Block, BlockDAH15MResolution, Spot and Spot15M
                // items as user-decided MW. This happens before the empty and validation-failed
                // check below, so an empty selection would fail on the index first, and a failed
                // validation still sets the mode.
                if (e.Row.Properties.FieldName == "MW" && ((object[])propertyGridControl1.SelectedObjects).Any() && ((PBASAppointment2)((object[])propertyGridControl1.SelectedObjects)[0]).Plant.IsWelnolia)
                {
                    foreach (PBASAppointment2 app in (object[])propertyGridControl1.SelectedObjects)
                    {
                        if (app.MarketType == MarketType.Block || app.MarketType == MarketType.BlockDAH15MResolution || app.MarketType == MarketType.Spot || app.MarketType == MarketType.Spot15M)
                        {
                            app.PB2.MwUserDecidedMode = true;
                        }
                    }
                }

                // A failed validation leaves the blocks untouched apart from the MW mode set
                // above.
                if ((object[])propertyGridControl1.SelectedObjects == null || ((object[])propertyGridControl1.SelectedObjects).Length == 0 || e.ChangeType == RowChangeTypeEnum.ValidationFailed)
                {
                    return;
                }

                // Each block is flagged dirty both on its PB2 and in its plant controller's day
                // plan by Guid.
                foreach (PBASAppointment2 app in this.SelectedObjects)
                {
                    app.PB2.Dirty = true;
                    app.Plant.Controller.DayPlan.SetAsDirty(app.PB2.Guid);
                    // The flag is shared application state. Once CellValueChanged turns it off, no
                    // block gets its price recalculated here.
                    if (DataManager.Instance.CalculateBlockBids)
                    {
                        app.Plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(app.PB2.Guid);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the type and method name and not rethrown. If one
                // block fails, the blocks before it stay marked dirty and the blocks after it are
                // not processed.
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
            }
        }

        private void btnSlet_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on an empty selection.
                if (((object[])propertyGridControl1.SelectedObjects).Length == 0) return;

                // Items without a PB2 are dropped. If all are dropped, First() below throws, and
                // that exception is caught and logged.
                var selectedApps = ((object[])propertyGridControl1.SelectedObjects).Cast<PBASAppointment2>().Where(app => app.PB2 != null).Select(app => app.PB2).ToList();
                // With IgnoreValidation set, the dependant and lock checks are skipped and only a
                // status-bar notice is shown.
                if (Settings.Default.IgnoreValidation)
                {
                    GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_DeletingWithoutValidation, 3);
                }
                else
                {
                    // All checks run before any deletion. If one block fails, the whole selection
                    // stays intact; for example, with blocks A and B selected where a Dependant
                    // plan points to B, neither block is deleted.
                    foreach (var app in selectedApps)
                    {
                        // A plan whose BetingetId equals this block's Id and whose Status is
                        // Dependant blocks the deletion.
                        if (app.PowerUnit.Site.Controller.DayPlan.Plans.Count(p => p.BetingetId == app.Id && p.Status == Status.Dependant) > 0)
                        {
                            GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantDeleteWithRelated, 7);
                            return;
                        }
                        if (app.Locked)
                        {
                            GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantDeleteLocked, 7);
                            return;
                        }
                    }
                }
                // Every block is deleted through the day plan of the first block's site.
                var site = selectedApps.First().PowerUnit.Site;
                foreach (var app in selectedApps)
                {
                    site.Controller.DayPlan.DeleteBlock(app, true);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName, MethodInfo.GetCurrentMethod().Name);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns imageCollection1, which was constructed with it.
            // base.Dispose then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and rows. The Rows.AddRange order fixes the index that the
        /// SelectedObjects setter uses for Rows[3]. rowDag and rowStart both bind to Start: rowDag
        /// shows the date read-only, and rowStart edits the time through the HH:mm mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanBlockPropertyGrid));
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rowID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEnhed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDag = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStart = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStop = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpDown = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMarketType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMrlSrlPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMW = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMWEffect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeatEffect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIgnoreHeat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPassDT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSlet = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelDependency = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowID,
            this.rowEnhed,
            this.rowDag,
            this.rowStart,
            this.rowStop,
            this.rowUpDown,
            this.rowMarketType,
            this.rowPrice,
            this.rowMrlSrlPrice,
            this.rowMW,
            this.rowMWEffect,
            this.rowHeatEffect,
            this.rowIgnoreHeat,
            this.rowPassDT});
            this.propertyGridControl1.Size = new System.Drawing.Size(412, 251);
            this.propertyGridControl1.TabIndex = 0;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 2;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Op"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ned")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrettyName", "Type"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MarketType", "Type", 20, DevExpress.Utils.FormatType.None, Resources.PlantSelector_FNRPlants, false, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "PrettyName";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "MarketType";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "PrettyName";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.ValueMember = "MarketType";
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.DetailHeight = 150;
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PowerUnitId", "PowerUnitId", 20, DevExpress.Utils.FormatType.None, Resources.PlantSelector_FNRPlants, false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Enhed")});
            this.repositoryItemLookUpEdit2.DisplayMember = "Name";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "?";
            this.repositoryItemLookUpEdit2.ValueMember = "PowerunitID";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "00.0";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "0.000";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "0.000";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // rowID
            // 
            this.rowID.Name = "rowID";
            this.rowID.Properties.Caption = "ID";
            this.rowID.Properties.FieldName = "ID";
            this.rowID.Properties.ReadOnly = true;
            this.rowID.Visible = false;
            // 
            // rowEnhed
            // 
            this.rowEnhed.Name = "rowEnhed";
            this.rowEnhed.Properties.Caption = "Enhed";
            this.rowEnhed.Properties.FieldName = "PowerUnitId";
            this.rowEnhed.Properties.RowEdit = this.repositoryItemLookUpEdit2;
            // 
            // rowDag
            // 
            this.rowDag.Name = "rowDag";
            this.rowDag.OptionsRow.AllowFocus = false;
            this.rowDag.Properties.Caption = "Dag";
            this.rowDag.Properties.FieldName = "Start";
            this.rowDag.Properties.Format.FormatString = "d";
            this.rowDag.Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rowDag.Properties.ReadOnly = true;
            // 
            // rowStart
            // 
            this.rowStart.Name = "rowStart";
            this.rowStart.Properties.Caption = "Starttid";
            this.rowStart.Properties.FieldName = "Start";
            this.rowStart.Properties.RowEdit = this.repositoryItemTimeEdit1;
            // 
            // rowStop
            // 
            this.rowStop.Name = "rowStop";
            this.rowStop.Properties.Caption = "Stoptid";
            this.rowStop.Properties.FieldName = "End";
            this.rowStop.Properties.Format.FormatString = "dd-MM-yyyy HH:mm";
            this.rowStop.Properties.RowEdit = this.repositoryItemTimeEdit1;
            // 
            // rowUpDown
            // 
            this.rowUpDown.Height = 17;
            this.rowUpDown.Name = "rowUpDown";
            this.rowUpDown.Properties.Caption = "Retning";
            this.rowUpDown.Properties.FieldName = "MarketDirection";
            this.rowUpDown.Properties.RowEdit = this.repositoryItemRadioGroup1;
            // 
            // rowMarketType
            // 
            this.rowMarketType.Name = "rowMarketType";
            this.rowMarketType.Properties.Caption = "Type";
            this.rowMarketType.Properties.FieldName = "MarketType";
            this.rowMarketType.Properties.ReadOnly = true;
            this.rowMarketType.Properties.RowEdit = this.repositoryItemLookUpEdit1;
            // 
            // rowPrice
            // 
            this.rowPrice.Name = "rowPrice";
            this.rowPrice.Properties.Caption = "Pris (kr/MWh)";
            this.rowPrice.Properties.FieldName = "Price";
            this.rowPrice.Properties.Format.FormatString = "N2";
            this.rowPrice.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowPrice.Properties.RowEdit = this.repositoryItemSpinEdit1;
            // 
            // rowMrlSrlPrice
            // 
            this.rowMrlSrlPrice.Name = "rowMrlSrlPrice";
            this.rowMrlSrlPrice.Properties.Caption = "Energy Price (Euro/MWh)";
            this.rowMrlSrlPrice.Properties.FieldName = "MrlSrlEnergyPrice";
            this.rowMrlSrlPrice.Properties.Format.FormatString = "0.00";
            this.rowMrlSrlPrice.Properties.RowEdit = this.repositoryItemSpinEdit1;
            this.rowMrlSrlPrice.Visible = false;
            // 
            // rowMW
            // 
            this.rowMW.Name = "rowMW";
            this.rowMW.Properties.Caption = "MW";
            this.rowMW.Properties.FieldName = "MW";
            this.rowMW.Properties.Format.FormatString = "0.000";
            this.rowMW.Properties.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rowMW.Properties.RowEdit = this.repositoryItemSpinEdit2;
            // 
            // rowMWEffect
            // 
            this.rowMWEffect.Name = "rowMWEffect";
            this.rowMWEffect.Properties.Caption = "Effekt (MW)";
            this.rowMWEffect.Properties.FieldName = "MWEffect";
            this.rowMWEffect.Properties.Format.FormatString = "0.000";
            this.rowMWEffect.Properties.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rowMWEffect.Properties.ReadOnly = true;
            // 
            // rowHeatEffect
            // 
            this.rowHeatEffect.Name = "rowHeatEffect";
            this.rowHeatEffect.Properties.Caption = "Varmeeffekt (MW)";
            this.rowHeatEffect.Properties.FieldName = "HeatEffect";
            this.rowHeatEffect.Properties.Format.FormatString = "0.000";
            this.rowHeatEffect.Properties.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rowHeatEffect.Properties.ReadOnly = true;
            // 
            // rowIgnoreHeat
            // 
            this.rowIgnoreHeat.Name = "rowIgnoreHeat";
            this.rowIgnoreHeat.Properties.Caption = "Ignorér varmeprod.";
            this.rowIgnoreHeat.Properties.FieldName = "IgnoreHeat";
            this.rowIgnoreHeat.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // rowPassDT
            // 
            this.rowPassDT.Name = "rowPassDT";
            this.rowPassDT.Properties.Caption = "Antag dampturbine";
            this.rowPassDT.Properties.FieldName = "ByPass";
            this.rowPassDT.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.rowPassDT.Visible = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 340);
            this.propertyDescriptionControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl1;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(412, 79);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
            this.propertyDescriptionControl1.Visible = false;
            // 
            // row7
            // 
            this.row7.Name = "row7";
            // 
            // row9
            // 
            this.row9.Name = "row9";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSlet);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 251);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(412, 45);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSlet
            // 
            this.btnSlet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSlet.ImageIndex = 0;
            this.btnSlet.ImageList = this.imageCollection1;
            this.btnSlet.Location = new System.Drawing.Point(122, 6);
            this.btnSlet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSlet.MaximumSize = new System.Drawing.Size(150, 29);
            this.btnSlet.MinimumSize = new System.Drawing.Size(150, 29);
            this.btnSlet.Name = "btnSlet";
            this.btnSlet.Size = new System.Drawing.Size(150, 29);
            this.btnSlet.TabIndex = 52;
            this.btnSlet.Text = "Slet";
            this.btnSlet.Click += new System.EventHandler(this.btnSlet_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.gif");
            this.imageCollection1.Images.SetKeyName(1, "Edit.gif");
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelDependency);
            this.panelControl4.Controls.Add(this.pictureEdit1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 296);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl4.MaximumSize = new System.Drawing.Size(0, 44);
            this.panelControl4.MinimumSize = new System.Drawing.Size(0, 44);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(412, 44);
            this.panelControl4.TabIndex = 56;
            this.panelControl4.Visible = false;
            // 
            // labelDependency
            // 
            this.labelDependency.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDependency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDependency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDependency.Location = new System.Drawing.Point(54, 2);
            this.labelDependency.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelDependency.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelDependency.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelDependency.Name = "labelDependency";
            this.labelDependency.Size = new System.Drawing.Size(356, 40);
            this.labelDependency.TabIndex = 0;
            this.labelDependency.Text = "Afhænger af andre planblokke\r\n";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(52, 40);
            this.pictureEdit1.TabIndex = 1;
            // 
            // PlanBlockPropertyGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.propertyDescriptionControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "PlanBlockPropertyGrid";
            this.Size = new System.Drawing.Size(412, 419);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts all rows. Its SelectedObjects array is the one this control's property exposes and
        /// every handler reads.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStart;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow row7;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow row9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMW;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpDown;
        /// <summary>
        /// The designer fills it with integer values, which the constructor then replaces with
        /// MarketDirection values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDag;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMarketType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowID;
        /// <summary>
        /// The display source for the market-type row, rebuilt on each selection from the first
        /// block's site.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Lists the units of the current site and displays each unit's Name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnhed;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Its Enabled state is set by LockPropertyGrid and by the deadline check in the
        /// SelectedObjects setter.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSlet;
        /// <summary>
        /// Shown only for blocks with a BetingetId above zero.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelDependency;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIgnoreHeat;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassDT;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        /// <summary>
        /// Used by the MW row to show and edit three decimals.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMWEffect;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeatEffect;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMrlSrlPrice;
    }
}
