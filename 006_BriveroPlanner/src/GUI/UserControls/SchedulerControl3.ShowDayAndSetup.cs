/*
 * Loads the plant's day plan into a DevExpress scheduler and sets up the control around it.
 * ShowDay sets the visible range, shows or hides toolbar items by user group and plant, and picks
 * a time scale from the interval length. SetDataSource binds block lists as appointments. After
 * each refresh or rebind, PrepareToolTipCells resets every cell of the active view, using
 * GetCellContainers to find the right cell collection. Setup helpers wire the drag labels for each
 * market and direction, subscribe scheduler and storage events, restore two per-plant checkbox
 * settings and load localized texts. ShowDay and the per-label ConfigureDragLabel both take
 * _locker, so neither runs alongside other code holding that lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services.Scheduler;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using Block = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class SchedulerControl3 : XtraUserControl
    {
        public void ShowDay(int? appIdToSelect = null)
        {
            // Everything below runs under _locker, so a concurrent drag-label setup or other
            // locked code cannot change scheduler state halfway through.
            lock (_locker)
            {
                var planPackage = Plant.Controller.DayPlan;

                // Start comes from the plan's UTC start, while LimitInterval uses the local
                // ShowFromLocal/ShowToLocal bounds; the interval length read further down comes
                // from these local bounds.
                Scheduler.Start = planPackage.FromDateUtc;
                Scheduler.LimitInterval = new TimeInterval(ShowFromLocal, ShowToLocal);
                // Calls the size-changed handler directly so whatever it recalculates for the
                // current size is redone for the new interval.
                schedulerControl1_SizeChanged(this, EventArgs.Empty);
                Scheduler.ResourceNavigator.Visibility = ResourceNavigatorVisibility.Always;

                VisibleCheck(Scheduler.ActiveViewType);

                // When production-only is checked, every label in the flow panel except the block
                // and alternative-heat labels is hidden. Inside this branch the assignment is
                // always false, and unchecking the box does not make them visible again here.
                if (checkProdOnly.Checked)
                {
                    foreach (LabelControl c in flowLayoutPanel1.Controls.OfType<LabelControl>())
                        if (!Equals(c, lblBlock) && !Equals(c, lblAlternativeHeat))
                            c.Visible = !checkProdOnly.Checked;
                }

                // Only user group 1 sees the option to ignore validation.
                checkIgnoreValidation.Visible =
                    DataManager.Instance.User.BrugergrpID == 1;
                // Production-only is offered to user groups 1 and 7, or to any user when the
                // current plant is large.
                if (DataManager.Instance.User.BrugergrpID == 1 ||
                    DataManager.Instance.User.BrugergrpID == 7 ||
                    DataManager.Instance.IsCurrentPlantLarge)
                    checkProdOnly.Visible = true;
                else
                    checkProdOnly.Visible = false;

                // For plant 345 only, individual bids are checked if any non-rejected plan for
                // unit type 4 falls in [ShowFromLocal, ShowToLocal). The box is never cleared
                // here, so a previous check stays on.
                if (Plant.PowerplantId == 345)
                {
                    if (
                        Plant.Controller.DayPlan.Plans.Any(p => p.PowerUnit.UnitType.id == 4 && p.DateLocal >= ShowFromLocal && p.DateLocal < ShowToLocal && p.Status != Status.Rejected))
                    {
                        ckDTIndividualBids.Checked = true;
                    }
                }

                // The cast truncates whole days. For example, 1.5 days becomes 1 and gives a
                // 1-hour scale. Days map to scales as 1 → 1h, 2 → 2h, 3 → 4h, and more than 3 →
                // 6h. An interval under one day gives 0, which leaves the current scale unchanged.
                int intevalDays = (int)Scheduler.LimitInterval.Duration.TotalDays;
                switch (intevalDays)
                {
                    case 1:
                        _superScale.Value = new TimeSpan(1, 0, 0);
                        break;
                    case 2:
                        _superScale.Value = new TimeSpan(2, 0, 0);
                        break;
                    case 3:
                        _superScale.Value = new TimeSpan(4, 0, 0);
                        break;
                    default:
                        if (intevalDays > 3) _superScale.Value = new TimeSpan(6, 0, 0);
                        break;

                }
                // The tooltip cells are prepared last, so they act on the active view's cells as
                // they are after the storage refresh.
                Scheduler.Storage.RefreshData();
                PrepareToolTipCells();
            }
        }

        /// <summary>
        /// Binds the list only when the storage is not update-locked. Otherwise pData is not
        /// applied, but the tooltip cells are still reset.
        /// </summary>
        public void SetDataSource(List<Block> pData)
        {
            if (Scheduler.Storage.IsUpdateLocked == false)
            {
                // BeginUpdate and EndUpdate wrap the assignment so the storage handles the new
                // source as one batched change.
                Scheduler.Storage.BeginUpdate();
                Scheduler.Storage.Appointments.DataSource = pData;
                Scheduler.Storage.EndUpdate();
            }
            PrepareToolTipCells();
        }

        /// <summary>
        /// Returns the cell containers of the given view: columns for DayView, weeks for WeekView,
        /// and timelines for TimelineView and GanttView. Matching uses exact GetType() equality, so
        /// a subclass of one of these views, like a null view, gets an empty collection. Callers
        /// can therefore always iterate the result.
        /// </summary>
        protected SchedulerViewCellContainerCollection GetCellContainers(SchedulerViewBase view)
        {
            if (view != null)
            {
                if (view.GetType() == typeof (DayView))
                {
                    var dayView = (DayView)view;
                    return dayView.ViewInfo.Columns;
                }
                if (view.GetType() == typeof (WeekView))
                {
                    var weekView = (WeekView)view;
                    return weekView.ViewInfo.Weeks;
                }
                if (view.GetType() == typeof (TimelineView))
                {
                    var timelineView = (TimelineView)view;
                    return timelineView.ViewInfo.Timelines;
                }
                if (view.GetType() == typeof (GanttView))
                {
                    var ganttView = (GanttView)view;
                    // GanttView's ViewInfo is cast to TimelineViewInfo to reach its timelines.
                    return ((TimelineViewInfo)ganttView.ViewInfo).Timelines;
                }
            }

            return new SchedulerViewCellContainerCollection();
        }

        /// <summary>
        /// Restores the show-rejected-bids and adjust-planning checkboxes from this plant's user
        /// settings. A setting that bool.TryParse cannot read, such as a missing or non-boolean
        /// value, leaves its checkbox as it was.
        /// </summary>
        private void SetPowerPlantUserSettings(int powerPlantId)
        {
            bool tempCheck;
            string pUserSet = DataManager.Instance.GetPowerPlantUserSetting(powerPlantId,
                                                                            PowerPlantUserSettingItem.
                                                                                SHOW_REJECTED_BIDS);
            if (bool.TryParse(pUserSet, out tempCheck)) checkRejected.Checked = tempCheck;
            pUserSet = DataManager.Instance.GetPowerPlantUserSetting(powerPlantId,
                                                                     PowerPlantUserSettingItem.ADJUST_PLANNING);
            if (bool.TryParse(pUserSet, out tempCheck)) checkShowEkstra.Checked = tempCheck;
        }

        /// <summary>
        /// Hands the plant and the _storage instance to the scheduler service, which saves the
        /// appointment dependencies.
        /// </summary>
        private void SaveSchedulerAppointmentDependenciesInController()
        {
            _schedService.SaveSchedulerAppointmentDependencies(Plant, _storage);
        }

        /// <summary>
        /// The service does the label's appearance and tooltip setup with the shared tooltip
        /// controller and type icons. This method then adds mouse enter/leave handlers, so calling
        /// it twice for one label attaches them twice.
        /// </summary>
        private void ConfigureDragLabel(LabelControl label,
                                        MarketType market,
                                        MarketDirection direction = MarketDirection.Up)
        {
            lock (_locker)
            {
                _schedService.ConfigureDragLabel(label,
                    market, toolTipController1,
                    _typeIcons, direction);

                label.MouseEnter += pLabel_MouseEnter;
                label.MouseLeave += pLabel_MouseLeave;
            }
        }

        /// <summary>
        /// Walks every cell of the active view. It turns tooltips on with the one-character text
        /// "_" and clears the cell's selection. With no active view, or a view type
        /// GetCellContainers does not match, there are no containers and nothing changes.
        /// </summary>
        private void PrepareToolTipCells()
        {
            SchedulerViewCellContainerCollection containers = GetCellContainers(Scheduler.ActiveView);

            foreach (SchedulerViewCellContainer container in containers)
            {
                SchedulerViewCellBaseCollection cells = container.Cells;

                for (int i = 0; i < cells.Count; i++)
                {
                    cells[i].ShouldShowToolTip = true;
                    cells[i].ToolTipText = "_";
                    cells[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Sets up each of the 30 drag labels. Markets with both directions get two labels that
        /// share the MarketType and differ in MarketDirection. FDRD1 is set up only as Up and FDRD2
        /// only as Down.
        /// </summary>
        private void ConfigureDragLabel()
        {
            ConfigureDragLabel(lblBlock, MarketType.Block, MarketDirection.Up);
            ConfigureDragLabel(lblSpot, MarketType.Spot, MarketDirection.Up);
            ConfigureDragLabel(lblSpotQuarter, MarketType.Spot15M, MarketDirection.Up);
            ConfigureDragLabel(labelTimeBud, MarketType.Hour, MarketDirection.Up);
            ConfigureDragLabel(lblBreakdown, MarketType.Breakdown, MarketDirection.Up);
            ConfigureDragLabel(lblComment, MarketType.Comment, MarketDirection.Up);
            ConfigureDragLabel(labelRådighed, MarketType.ManuelReserveAvailable, MarketDirection.Up);
            ConfigureDragLabel(lblRegOp, MarketType.mFRREnergy15, MarketDirection.Up);
            // Manual regulation up and down both use the 15-minute mFRR energy market, separated
            // only by direction.
            ConfigureDragLabel(lblRegNed, MarketType.mFRREnergy15, MarketDirection.Down);
            ConfigureDragLabel(lblPriOp, MarketType.PrimaryReserve, MarketDirection.Up);
            ConfigureDragLabel(lblPriNed, MarketType.PrimaryReserve, MarketDirection.Down);
            ConfigureDragLabel(lblFNRD1Op, MarketType.FNRD1, MarketDirection.Up);
            ConfigureDragLabel(lblFNRD1Ned, MarketType.FNRD1, MarketDirection.Down);
            ConfigureDragLabel(lblFNRD2Op, MarketType.FNRD2, MarketDirection.Up);
            ConfigureDragLabel(lblFNRD2Ned, MarketType.FNRD2, MarketDirection.Down);
            ConfigureDragLabel(lblFDRD1, MarketType.FDRD1, MarketDirection.Up);
            ConfigureDragLabel(lblFDRD2, MarketType.FDRD2, MarketDirection.Down);
            ConfigureDragLabel(lblIntradayOp, MarketType.Intraday, MarketDirection.Up);
            ConfigureDragLabel(lblIntradayNed, MarketType.Intraday, MarketDirection.Down);
            ConfigureDragLabel(lblIDBEBOp, MarketType.IntradayBEB, MarketDirection.Up);
            ConfigureDragLabel(lblIDBEBNed, MarketType.IntradayBEB, MarketDirection.Down);
            ConfigureDragLabel(lblBalanceDown, MarketType.BalanceMarket, MarketDirection.Down);
            ConfigureDragLabel(lblBalanceUp, MarketType.BalanceMarket, MarketDirection.Up);
            ConfigureDragLabel(lblAlternativeHeat, MarketType.HeatProduction, MarketDirection.Up);
            ConfigureDragLabel(lblAutoHeat, MarketType.AccuBalance, MarketDirection.Up);
            ConfigureDragLabel(lblFRRUp, MarketType.FRRABid, MarketDirection.Up);
            ConfigureDragLabel(lblFRRDown, MarketType.FRRABid, MarketDirection.Down);
            ConfigureDragLabel(lblFRRAvailabilityUp, MarketType.FRRAAvailability, MarketDirection.Up);
            ConfigureDragLabel(lblFRRAvailabilityDown, MarketType.FRRAAvailability, MarketDirection.Down);
            ConfigureDragLabel(lblStorMarket, MarketType.STOR, MarketDirection.Up);
        }

        /// <summary>
        /// Subscribes 15 scheduler events and 9 storage events on _storage. Nothing guards against
        /// repeated calls, and a second call would attach every handler again, so each event would
        /// be handled twice.
        /// </summary>
        private void SetUpEventHandling()
        {
            Scheduler.AllowAppointmentConflicts +=
                schedulerControl1_AllowAppointmentConflicts;

            Scheduler.AllowAppointmentDelete +=
                schedulerControl1_AllowAppointmentDelete;

            Scheduler.AllowAppointmentDrag +=
                schedulerControl1_AllowAppointmentDrag;

            Scheduler.AllowAppointmentCreate +=
                schedulerControl1_AllowAppointmentCreate;

            Scheduler.AllowInplaceEditor +=
                schedulerControl1_AllowInplaceEditor;

            Scheduler.AllowAppointmentEdit +=
                schedulerControl1_AllowAppointmentEdit;

            Scheduler.EditAppointmentFormShowing +=
                schedulerControl1_EditAppointmentFormShowing;

            Scheduler.CustomDrawDayHeader +=
                schedulerControl1_CustomDrawDayHeader;

            Scheduler.CustomDrawTimeCell +=
                schedulerControl1_CustomDrawTimeCell;

            Scheduler.CustomDrawAppointmentBackground +=
                schedulerControl1_CustomDrawAppointmentBackground;

            Scheduler.CustomDrawAppointment +=
                schedulerControl1_CustomDrawAppointment;

            Scheduler.PopupMenuShowing +=
                schedulerControl1_PopupMenuShowing;

            Scheduler.AllowAppointmentCopy +=
                schedulerControl1_AllowAppointmentCopy;

            Scheduler.AppointmentDrop +=
                schedulerControl1_AppointmentDrop;

            Scheduler.AppointmentViewInfoCustomizing +=
                schedulerControl1_AppointmentViewInfoCustomizing;

            // The storage handlers are attached to _storage, the field, not to Scheduler.Storage.
            _storage.AppointmentsChanged +=
                storage_AppointmentsChanged;

            _storage.AppointmentChanging +=
                storage_AppointmentChanging;

            _storage.AppointmentInserting +=
                storage_AppointmentInserting;

            _storage.AppointmentsDeleted +=
                storage_AppointmentsDeleted;

            _storage.FilterAppointment +=
                storage_FilterAppointment;

            _storage.AppointmentDependenciesInserted +=
                storage_AppointmentDependenciesInserted;

            _storage.AppointmentDependenciesChanged +=
                storage_AppointmentDependenciesChanged;

            _storage.AppointmentDependenciesDeleted +=
                storage_AppointmentDependenciesDeleted;

            _storage.AppointmentDependencyInserting +=
                storage_AppointmentDependencyInserting;
        }

        /// <summary>
        /// Sets the captions of labels, checkboxes, groups, buttons and the automatics popup from
        /// the Resources class, so the texts follow the resource lookup for the current UI culture.
        /// Only Text properties are set here.
        /// </summary>
        private void LocalizeView()
        {
            labelTimeBud.Text = Resources.SchedulerControl_TimeBud;
            labelRådighed.Text = Resources.SchedulerControl_ManReserve;
            lblBreakdown.Text = Resources.SchedulerControl_BreakDown;
            lblAlternativeHeat.Text = Resources.SchedulerControl_HeatBid;
            lblBlock.Text = Resources.SchedulerControl_BlockBid;
            lblSpot.Text = Resources.SchedulerControl_SpotBid;
            lblRegOp.Text = Resources.SchedulerControl_ManRegUp;
            lblRegNed.Text = Resources.Schedulercontrol_ManRegDown;
            lblPriOp.Text = Resources.SchedulerControl_PriRegUp;
            lblPriNed.Text = Resources.SchedulerControl_PriRegDown;
            lblFNRD1Ned.Text = Resources.SchedulerControl_FNRD1Down;
            lblFNRD1Op.Text = Resources.SchedulerControl_FNRD1Up;
            lblFNRD2Ned.Text = Resources.SchedulerControl_FNRD2Down;
            lblFNRD2Op.Text = Resources.SchedulerControl_FNRD2Up;
            lblComment.Text = Resources.SchedulerControl_Comment;
            lblIntradayNed.Text = Resources.SchedulerControl_IntradayDown;
            lblIntradayOp.Text = Resources.SchedulerControl_IntradayUp;
            lblFilter.Text = Resources.SchedulerControl_Filter;
            lblAutomatics.Text = Resources.SchedulerControl_AutomaticsLbl;
            lblIDBEBOp.Text = Resources.SchedulerControl_IDBEBUp;
            lblIDBEBNed.Text = Resources.SchedulerControl_IDBEBDown;
            lblBalanceUp.Text = Resources.SchedulerControl_BalanceUp;
            lblBalanceDown.Text = Resources.SchedulerControl_BalanceDown;
            lblFRRUp.Text = Resources.Planblock_FRRUp;
            lblFRRDown.Text = Resources.Planblock_FRRDown;
            lblFRRAvailabilityUp.Text = Resources.SchedulerControl_FRRAvailUp;
            lblFRRAvailabilityDown.Text = Resources.SchedulerControl_FRRAvailDown;
            lblStorMarket.Text = Resources.SchedulerControl_StorMarket;
            lblSpotQuarter.Text = Resources.SchedulerControl_SpotQuater;
            lblLinkActive.Text = Resources.SchedulerControl_LblLinkActive;
            lblValuta.Text = Resources.SchedulerControl_Valuta;
            popupAutomatics.Text = Resources.SchedulerControl_Automatics;
            checkFilterProd.Text = Resources.SchedulerControl_FilterProd;
            checkFilterIntraday.Text = Resources.SchedulerControl_FilterIntraday;
            checkFilterReg.Text = Resources.SchedulerControl_FilterReg;
            checkFilterPriFNR.Text = Resources.SchedulerControl_FilterPriFNR;
            checkIgnoreValidation.Text = Resources.SchedulerControl_IgnoreValidation;
            checkRejected.Text = Resources.SchedulerControl_ShowRejectedBids;
            checkMergeBids.Text = Resources.SchedulerControl_MergeBids;
            checkProdOnly.Text = Resources.SchedulerControl_LinkShow;
            checkShowEkstra.Text = Resources.SchedulerControl_ShowEkstra;
            ckCalcBlockBidPrice.Text = Resources.SchedulerControl_CalcBlockBidPrice;
            ckDTIndividualBids.Text = Resources.SchedulerControl_SKVVDTStandAlone;
            groupBidFilter.Text = Resources.SchedulerControl_BidFilter;
            groupEkstra.Text = Resources.SchedulerControl_Ekstra;
            ckAdjustDT.Text = Resources.SchedulerControl_AdjustDT;
            BtnCalcBlocks.Text = Resources.SchedulerControl_CalcBlockBidPriceNow;
            ckCalcEffectPlan.Text = Resources.SchedulerControl_CalcEffectPlan;
            btnCalcEffectPlan.Text = Resources.SchedulerControl_CalcEffectPlanNow;
        }
    }
}
