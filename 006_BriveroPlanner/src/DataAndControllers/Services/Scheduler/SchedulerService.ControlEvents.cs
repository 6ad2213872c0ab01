/*
 * Handles DevExpress scheduler events for planning blocks. It replaces the edit form for comment
 * and SRL availability bids, vetoes short resizes of block bids and deletion of locked ones, trims
 * context menus, and builds tooltips. It also custom-draws blocks, time cells and the selection
 * bar. Most handlers cast the appointment to PBASAppointment2 or read its source Block from
 * storage; edits set Dirty on the Block and refresh the control. The edit and resize handlers
 * serialize on _locker with other code using that lock, and the private GtChanged recomputes
 * dependent plans and block prices from a last-run time that GetLastUnitRunFromBidPlan can supply.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using CHPUtils;
using Brivero.Chp.BidUtils;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Scheduler;
using Brivero.Planner.GUI;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using Brivero.Planner.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        /// <summary>
        /// Compared against menu item ids in CreatePopUpMenuBidItems; a matching item survives only
        /// on a large plant with a qualifying selection, where it is relabelled as the
        /// create-dependency entry instead of being removed.
        /// </summary>
        private const SchedulerMenuItemId CreateDependencyMenuItemId = (SchedulerMenuItemId)38;

        /// <summary>
        /// For PBASAppointment2 the default form is always suppressed: comment bids open a text
        /// input dialog and SRL availability bids open InsertSRLDialog, while other market types
        /// get no form at all. Any other appointment type leaves Handled false so the scheduler
        /// shows its own form.
        /// </summary>
        public void EditAppointmentFormShowing(DevExpress.XtraScheduler.SchedulerControl pSchedulerCtrl, DevExpress.XtraScheduler.AppointmentFormEventArgs e)
        {
            lock (_locker)
            {
                // Exact type comparison, so an instance of a subclass of PBASAppointment2 is not
                // treated as one and falls through to the default form.
                if (e.Appointment.GetType() == typeof(Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2))
                {
                    Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2 app = (Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)e.Appointment;
                    if (app.MarketType == MarketType.Comment)
                    {
                        DevExpress.XtraScheduler.SchedulerControl schedCtrl = pSchedulerCtrl;
                        Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid = app.PB2;
                        Brivero.Planner.GUI.Dialogs.InputDialog frm = new Brivero.Planner.GUI.Dialogs.InputDialog(Brivero.Planner.Properties.Resources.InputDialogComment_Caption, bid.Comment);
                        frm.ShowDialog(GUIHelper.PBASMain);
                        // The Block is changed only when OK was pressed and the text differs;
                        // cancelling or confirming unchanged text leaves Dirty as it was and skips
                        // the refresh.
                        if (frm.TextValue != bid.Comment && frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            bid.Comment = frm.TextValue;
                            bid.Dirty = true;
                            schedCtrl.Refresh();
                        }
                    }
                    if (app.MarketType == MarketType.SRLMVVAvailabilityBid)
                    {
                        try
                        {
                            DevExpress.XtraScheduler.SchedulerControl schedCtrl = pSchedulerCtrl;
                            Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid = app.PB2;

                            // The deadline is derived from the block's UTC start and compared with
                            // local now; reaching the deadline exactly already counts as passed
                            // because of >=.
                            if (System.DateTime.Now >= SubBidTypeUtils.GetMVVSRLDeadlineLocal(bid.FromUtc))
                            {
                                System.Windows.Forms.MessageBox.Show(Brivero.Planner.Properties.Resources.SRLDialog_DeadlineForEditingPassed);
                            }
                            else
                            {
                                // The dialog edits the Block passed to it; the control is
                                // refreshed only when it closes with OK.
                                Brivero.Planner.GUI.Dialogs.InsertSRLDialog insertSRLDialog = new Brivero.Planner.GUI.Dialogs.InsertSRLDialog(bid, true, null);
                                insertSRLDialog.ShowDialog(GUIHelper.PBASMain);

                                if (insertSRLDialog.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    schedCtrl.Refresh();
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    // Reached for every PBASAppointment2, including when no dialog was shown or
                    // the SRL branch threw, so the built-in form never opens for these
                    // appointments.
                    e.Handled = true;
                    return;
                }
                e.Handled = false;
            }
        }

        /// <summary>
        /// Rejects resizing a Block or BlockDAH15MResolution bid to under three hours, e.g. 2.5
        /// hours is refused with a message while exactly 3 hours passes; other market types may
        /// take any length.
        /// </summary>
        public void AppointmentResized(DevExpress.XtraScheduler.AppointmentResizeEventArgs e)
        {
            lock (_locker)
            {
                Appointment app = e.EditedAppointment;
                if (app == null)
                    return;

                //Hack to fix problem with minimum 3 hours which is not working when unselecting block in gui with keyboard
                if (e.EditedAppointment.Duration.TotalHours < 3)
                {
                    // The row is resolved through _schedulerControl's storage rather than anything
                    // in the event args, so the check depends on that field being the control
                    // raising the event.
                    if (((PersistentObject)e.EditedAppointment).GetRow(_schedulerControl.Storage) is Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block B1
                        && (B1.MarketType == MarketType.Block || B1.MarketType == MarketType.BlockDAH15MResolution))
                    {
                        e.Allow = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Brivero.Planner.Properties.Resources.SchedulerControl_BlockBidMustBe3Hours);
                    }
                }


                // Handled is set whenever the resize ends up disallowed, whether by the check
                // above or because Allow was already false on entry.
                if (!e.Allow)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Uses the Block behind the appointment for the tooltip text (its market type name) and,
        /// on timeline views, may stretch the drawn interval to the block's local end.
        /// </summary>
        public void AppointmentViewInfoCustomizing(DevExpress.XtraScheduler.SchedulerStorage storage, Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            if (((PersistentObject)e.ViewInfo.Appointment).GetSourceObject(storage) is Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid5Min)
            {
                e.ViewInfo.ToolTipText = bid5Min.MarketType.ToString();

                // Skipped when the block is the same object as the bid argument or ends before the
                // drawn start; e.g. a drawn interval of 10:00–10:00 for a block with
                // DurationInHours 1 and ToLocal 11:00 is widened to 10:00–11:00.
                if (e.ViewInfo is DevExpress.XtraScheduler.Drawing.TimeLineAppointmentViewInfo view)
                {
                    //Check if bid has no duration but visible, makes deletion of bid possible
                    if (!view.Interval.Duration.TotalHours.Equals(bid5Min.DurationInHours) &&
                        bid5Min != bid && bid5Min.ToLocal >= view.Interval.Start)
                    {
                        view.Interval.End = bid5Min.ToLocal;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels deletion of locked blocks and explains why; non-PBASAppointment2 appointments
        /// and unlocked blocks return early without touching e.Allow.
        /// </summary>
        public void AllowAppointmentDelete(DevExpress.XtraScheduler.SchedulerControl schedCtrl, DevExpress.Utils.ToolTipController toolTipCtrl, DevExpress.XtraScheduler.AppointmentOperationEventArgs e)
        {
            if (e.Appointment.GetType() != typeof(Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2))
            {
                return;
            }
            Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2 app = (Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)e.Appointment;
            Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid = app.PB2;
            if (!bid.Locked)
                return;

            e.Allow = false;
            // This first notification is always shown; the positioned one below is added only when
            // the appointment has a drawn view info in the active view.
            GUIHelper.ShowStatusbarNotification(Brivero.Planner.Properties.Resources.GUIHelper_CantDeleteLocked, 7);

            DevExpress.XtraScheduler.Drawing.AppointmentViewInfo appViewInfo = schedCtrl.ActiveView.ViewInfo.AppointmentViewInfos.FirstOrDefault(p => p.Appointment == e.Appointment);
            if (appViewInfo == null)
            {
                return;
            }

            // The hint is hidden first so the current tooltip does not cover the positioned
            // notification.
            toolTipCtrl.HideHint();

            // Anchors the notification 4 pixels below the appointment's top-left corner, converted
            // from control to screen coordinates.
            System.Drawing.Point pt = schedCtrl.PointToScreen(new System.Drawing.Point(appViewInfo.Bounds.Location.X, appViewInfo.Bounds.Location.Y + 4));
            GUIHelper.ShowStatusbarNotification(Brivero.Planner.Properties.Resources.GUIHelper_CantDeleteLocked, 7, pt);
        }

        public void PopupMenuShowing(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, Brivero.Planner.GUI.UserControls.SchedulerControl3 schedCtrl3, DevExpress.XtraScheduler.SchedulerControl schedCtrl, bool ignoreValidation, PlannerMode mode, Dictionary<MarketType, Image> typeIcons, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // A null or zero-length selection empties the menu so nothing is offered.
            if (schedCtrl.SelectedInterval == null || schedCtrl.SelectedInterval.Duration.TotalHours.Equals(0))
            {
                //Ignore menu if nothing is selected, ex. right click on black area at the right side of the control
                ((DXSubMenuItem)e.Menu).Items.Clear();
                return;
            }

            // The default menu is left as the scheduler built it; every other menu is rebuilt by
            // CreatePopUpMenu.
            if (e.Menu.Id != SchedulerMenuItemId.DefaultMenu)
            {
                CreatePopUpMenu(plant, schedCtrl3, schedCtrl, ignoreValidation, mode, typeIcons, e);
            }

            return;
        }

        /// <summary>
        /// Reduces an appointment menu to at most two entries: the delete item, which is renamed
        /// and given the first image of the collection, and the custom dependency item. Every other
        /// scheduler item and every submenu is removed.
        /// </summary>
        public void CreatePopUpMenuBidItems(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, DevExpress.XtraScheduler.SchedulerControl schedCtrl, DevExpress.Utils.ImageCollection imgCollection, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // Ids are collected first and removed after the loop, because removing entries while
            // enumerating Items would change the collection being iterated.
            var removeItems = new List<SchedulerMenuItemId>();
            foreach (var item in ((DXSubMenuItem)e.Menu).Items)
            {
                if (item.GetType() == typeof(SchedulerMenuItem))
                {
                    var schedMenuItem = (SchedulerMenuItem)item;
                    if (schedMenuItem.Id == SchedulerMenuItemId.DeleteAppointment)
                    {
                        schedMenuItem.Caption = Brivero.Planner.Properties.Resources.SchedulerControl_DeletePlanblock;
                        schedMenuItem.Image = imgCollection.Images[0];
                        continue;
                    }
                    if (schedMenuItem.Id == CreateDependencyMenuItemId && plant.IsLargePlant)
                    {
                        // All three checks cast every selected appointment to PBASAppointment2; on
                        // an empty selection All returns true, so the item would be kept.
                        if (schedCtrl.SelectedAppointments.All(p => ((Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)p).MarketType == MarketType.Block || ((Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)p).MarketType == MarketType.BlockDAH15MResolution))
                        {
                            if (schedCtrl.SelectedAppointments.All(p => ((Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)p).Status != Status.Locked))
                            {
                                if (schedCtrl.SelectedAppointments.All(p => ((Brivero.Planner.DataAndControllers.DataModel.PBASAppointment2)p).Status != Status.Accepted))
                                {
                                    schedMenuItem.Caption = Brivero.Planner.Properties.Resources.SchedulerControl_CreateDependancy;
                                    continue;
                                }
                            }
                        }
                    }
                    // Reached for any other item id, or when the plant is not large, any selected
                    // appointment is not a block type, or any is Locked or Accepted.
                    removeItems.Add(schedMenuItem.Id);
                }
                else
                    if (item.GetType() == typeof(SchedulerPopupMenu))
                {
                    removeItems.Add(((SchedulerPopupMenu)item).Id);
                }
            }

            removeItems.ForEach(a => { e.Menu.RemoveMenuItem(a); });
        }

        /// <summary>
        /// Turns the Block template held in the drag label's Tag into a new three-hour bid starting
        /// at the drop time and returns that same object, e.g. a drop at 14:00 local yields FromUtc
        /// at that moment in UTC and ToUtc three hours later.
        /// </summary>
        public Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block CreateBidFromDragLabel(Site plant, DevExpress.XtraScheduler.SchedulerControl schedCtrl, LabelControl dragLabel, DateTime startTimeLocal, Dictionary<MarketType, int> marketTypeLabels)
        {
            Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid = (Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block)dragLabel.Tag;
            bid.Status = Status.Created;//Create bid must be set to Created status to be saved to DB
            bid.FromUtc = startTimeLocal.ToUniversalTime();
            bid.Price = 9999;//To mark that price is set from GUI
            bid.ToUtc = bid.FromUtc.AddHours(3);
            bid.Dirty = true;
            // The id comes from the site's day plan so the dropped block gets its own internal id.
            bid.Id = plant.Controller.DayPlan.GetNextInternalBlockId();
            return bid;
        }

        /// <summary>
        /// Chooses the tooltip by the exact runtime type of the hovered object: appointment views,
        /// time cells and time scale headers; any other object leaves the tooltip unchanged.
        /// </summary>
        public void ToolTipShowing(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, SchedulerStorage storage, ImageCollection imgCollection, System.Drawing.Font font, ToolTipControllerShowEventArgs e)
        {
            if (e.SelectedObject.GetType() == typeof(TimeLineAppointmentViewInfo))
            {
                TimeLineAppointmentViewInfo view = (TimeLineAppointmentViewInfo)e.SelectedObject;
                Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid5Min = (Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block)((PersistentObject)view.Appointment).GetSourceObject(storage);
                // An appointment without a source Block keeps its default tooltip.
                if (bid5Min == null)
                {
                    return;
                }
                e.ToolTipImage = (Image)SetToolTipImage(bid5Min);
                e.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;

                // The prefix test is case-insensitive through ToUpper; such tooltips get the error
                // layout instead of the block details.
                if (e.ToolTip.ToUpper().StartsWith("FEJL:"))
                {
                    CreateToolTipError(imgCollection, e);
                    return;
                }

                if (e.SuperTip == null)
                    e.SuperTip = new DevExpress.Utils.SuperToolTip();

                // The final super tooltip is a BlockToolTip built from the block, the image set
                // above and the given font.
                e.SuperTip = new BlockToolTip(bid5Min, e.ToolTipImage, font);
                return;

            }
            if (e.SelectedObject.GetType() == typeof(TimeCell))
            {
                CreateTimeCellToolTip(plant, font, e);
                return;
            }


            if (e.SelectedObject.GetType() == typeof(TimeScaleHeader))
            {
                CreateToolTipHeader(font, e);
                return;
            }
        }

        /// <summary>
        /// Layers are painted in this order so content and icons are drawn over the frame.
        /// </summary>
        public void PaintBids(Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid, Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block pb2Dropping, TimeLineAppointmentViewInfo appViewInfo, System.Drawing.Font font, CustomDrawObjectEventArgs e)
        {
            DrawBidFrame(bid, pb2Dropping, appViewInfo, e);

            DrawBidContent(bid, font, e);

            DrawBidIcons(bid, e);
        }

        public void DrawTimeCells(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, DevExpress.XtraScheduler.SchedulerControl schedCtrl, List<GUI.ALVAVELAvailabilityStatus> alvavelUnits, PlannerMode mode, System.Drawing.Font font, CustomDrawObjectEventArgs e)
        {
            // Returns early for cells whose resource id is not an int, leaving those cells to
            // default drawing.
            TimeCell tc = (TimeCell)e.ObjectInfo;

            if (tc.Resource == null || tc.Resource.Id.GetType() != typeof(int))
            {
                return; //Ignore first column
            }

            // Selection is cleared before DrawDefault so the built-in highlight is not painted;
            // the saved flag then drives a translucent overlay drawn only when at most one
            // appointment is selected.
            bool isSelected = tc.Selected;
            tc.Selected = false;

            e.DrawDefault();
            e.Handled = true;

            if (isSelected && schedCtrl.SelectedAppointments.Count <= 1)
            {
                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(120, 176, 196, 222)), e.Bounds);
            }

            if (plant.IsAlvavel)
            {
                DrawAlvavelAvailCells(tc, alvavelUnits, e);
            }

            // Cells starting before the current time get a second translucent overlay, drawn after
            // the selection and Alvavel layers.
            if (tc.Interval.Start < DateTime.Now)
                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(80, 170, 190, 214)), e.Bounds);

            // A gray vertical line is drawn at the right edge of a cell ending at hour 0 and at
            // the left edge of one starting at hour 0, marking day boundaries.
            if (tc.Interval.End.Hour == 0)
                e.Graphics.DrawLine(System.Drawing.Pens.Gray, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 1);

            if (tc.Interval.Start.Hour == 0)
                e.Graphics.DrawLine(System.Drawing.Pens.Gray, e.Bounds.X + 1, e.Bounds.Y, e.Bounds.X + 1, e.Bounds.Y + e.Bounds.Height - 1);


            int puid = (int)tc.Resource.Id;
            // The resource id is matched against PowerunitID; with no matching unit the
            // availability and marginal layers are skipped.
            Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Unit unit = plant.Units.FirstOrDefault(p => p.PowerunitID == puid);
            if (unit == null)
            {
                //Can be null when user presses Ctrl + C on timecell, selects DayAheadSpot and then pastes in other field
                return;
            }

            DrawAvailCells(plant, unit, tc, e);

            // The marginal price cell is drawn only outside Heat mode and only for units that
            // enable it.
            if (mode != PlannerMode.Heat && unit.ShowMarginalPriceTimeCell)
            {
                DrawMarginalCell(plant, unit, tc, font, e);
            }
        }

        /// <summary>
        /// Cells starting at or after the control's LimitInterval end are dark gray; the rest are
        /// green with alpha 153, since 200 / 1.3 ≈ 153.8 stays inside the 1–200 clamp and the byte
        /// cast truncates it.
        /// </summary>
        public void DrawSelectionBar(DevExpress.XtraScheduler.SchedulerControl schedCtrl, CustomDrawObjectEventArgs e)
        {
            SelectionBarCell selBar = (SelectionBarCell)e.ObjectInfo;

            if (selBar.Interval.Start >= schedCtrl.LimitInterval.End)
            {
                selBar.Appearance.BackColor = Color.DarkGray;
            }
            else
            {

                Color baseC = Color.Green;

                double max = 200;
                int greyMax = (byte)Math.Min(200, Math.Max(max / 1.3, 1));
                selBar.Appearance.BackColor = Color.FromArgb(greyMax, baseC);
            }
        }

        /// <summary>
        /// Sets the controller on the _schedulerControl field, not on any control passed to other
        /// handlers.
        /// </summary>
        public void ChangeTooltipController(ToolTipController newToolTipController)
        {
            _schedulerControl.ToolTipController = newToolTipController;
        }

        /// <summary>
        /// Acts only when the block's market type is one of the six block, spot or intraday types.
        /// When the site has a Dt unit and AdjustDT is on, it recreates the dependent bid and
        /// recalculates the dependent plan for the first unit whose type id is 4, over all units
        /// with type id 2 and the block's local span.
        /// </summary>
        private void GtChanged(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, PBASAppointment2 app, DateTime lastRun)
        {
            if (app.PB2.MarketType == MarketType.Block || app.PB2.MarketType == MarketType.BlockDAH15MResolution || app.PB2.MarketType == MarketType.Spot || app.PB2.MarketType == MarketType.Spot15M || app.PB2.MarketType == MarketType.Intraday || app.PB2.MarketType == MarketType.Intraday15)
            {
                if (app.MarketType == MarketType.Block || app.MarketType == MarketType.BlockDAH15MResolution || app.PB2.MarketType == MarketType.Spot || app.PB2.MarketType == MarketType.Spot15M || app.MarketType == MarketType.Intraday || app.MarketType == MarketType.Intraday15)
                {
                    if (plant.HasDt && DataManager.Instance.AdjustDT)
                    {
                        plant.Controller.DayPlan.CreateAndReCreateDependentBidDt(app.PB2);
                        var dt = plant.Units.FirstOrDefault(x => x.UnitType.id == 4);
                        if (dt != null)
                        {
                            var units = plant.Units.Where(x => x.UnitType.id == 2).ToList();
                            plant.Controller.DayPlan.CalcDependantUnitPlan(dt.PowerunitID, units.Select(x => x.PowerunitID).ToList(), app.PB2.FromLocal, app.PB2.ToLocal, lastRun);
                        }
                    }

                    //When moving bid, calculate price if opened edit price dialog
                    if (DataManager.Instance.CalculateBlockBids)
                    {
                        DateTime fromDayStart = app.PB2.FromUtc.UTCToDKLocal();
                        DateTime toDayStart = app.PB2.ToUtc.UTCToDKLocal();
                        // One price calculation per day step starting at the block's local start;
                        // e.g. 22:00 to 02:00 next day gives one call, and a block spanning 30
                        // hours gives two.
                        for (DateTime day = fromDayStart; day < toDayStart; day = day.AddDays(1))
                        {
                            plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(day, app.Start, app.MarketType, lastRun);
                        }
                    }
                }
                // Runs for any of the six outer market types, even when the inner checks skipped
                // recalculation.
                Planner.DataAndControllers.Model.ApiModel.Planning.BlockExtention.AdjustMWforTemp(app.PB2);
            }
        }
        /// <summary>
        /// For Welnolia and Selrelio sites, asks the day plan for last runs of the bid's unit
        /// across all plans and returns the first one.
        /// </summary>
        private DateTime GetLastUnitRunFromBidPlan(Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid)
        {
            // MinValue is returned when the site is neither Welnolia nor Selrelio, or when no last run
            // is found.
            DateTime lastRun = DateTime.MinValue;

            if (!bid.PowerUnit.Site.IsWelnolia && !bid.PowerUnit.Site.IsSelrelio)
            {
                return lastRun;
            }

            // The search window runs from the local day start of the day before the bid starts to
            // the local day end of the day it ends, e.g. a block on day 10 is searched from the
            // start of day 9 to the end of day 10.
            DateTime planDayFromUTC = bid.FromUtc.AddDays(-1).GetDKLocalDayStarthourInUTC();
            DateTime planDayToUTC = bid.ToUtc.GetDKLocalDayEndhourInUTC();

            var bidUnit = bid.PowerUnit;
            var site = bidUnit.Site;
            lastRun = site.Controller.DayPlan.GetLastRun(bidUnit, planDayFromUTC, planDayToUTC, site.Controller.DayPlan.Plans.ToList()).FirstOrDefault();

            return lastRun;
        }
    }
}
