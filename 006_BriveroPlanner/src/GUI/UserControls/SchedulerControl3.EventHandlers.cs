/*
 * Event handlers and public entry points of the scheduler user control: they custom-paint
 * time-scale headers and decide which appointment operations (copy, drag, delete, edit, create,
 * conflicts) are allowed. They also build context menus and dispatch their clicks, start
 * drag-and-drop of new bids from labels, and route option checkboxes into DataManager settings and
 * recalculations. Most work goes through the shared _schedService, and several handlers serialize
 * on the same _locker so that painting, menus, tooltips, rebinding and drag start do not
 * interleave. RefreshData waits until the storage and scheduler are idle before rebinding the
 * appointment and dependency data sources from the plant's day plan.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using CHPUtils;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.DataAndControllers.Services.Scheduler;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using SchedulerMenuItem = DevExpress.XtraScheduler.SchedulerMenuItem;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class SchedulerControl3 : XtraUserControl
    {
        #region Drawing

        /// <summary>
        /// Paints headers only for the "Day" scale and for _superScale; every other scale returns
        /// early without setting Handled, so the control draws it with its default look.
        /// </summary>
        private void schedulerControl1_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                lock (_locker)
                {
                    var header = (TimeScaleHeader)e.ObjectInfo;

                    if (header.Scale.DisplayName == "Day")
                    {
                        // The day caption is the full weekday name, the two-digit day, a period
                        // and the full month name.
                        header.Caption = header.Interval.Start.ToString("dddd dd. MMMM");
                    }
                    else if (header.Scale == _superScale)
                    {
                        #region Changing caption on the ScheduleHeader on the other View - ProdPlanningView

                        // The hour caption joins the start and end hours with two digits each, so
                        // an interval from 06:00 to 07:00 reads "06-07" and one ending at midnight
                        // reads "23-00".
                        header.Caption = header.Interval.Start.Hour.ToString("00") + "-" + header.Interval.End.Hour.ToString("00");

                        #endregion
                    }
                    else
                    {
                        return;
                    }

                    // Headers at or after the end of the scheduler's limit interval are still
                    // filled and framed, but with an empty caption.
                    if (header.Interval.Start >= Scheduler.LimitInterval.End)
                    {
                        header.Caption = "";
                    }

                    e.Graphics.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
                    e.Graphics.DrawRectangle(Pens.LightGray, e.Bounds);
                    Font fnt;

                    // _superScale headers use the second header font and day headers use the
                    // first.
                    if (header.Scale == _superScale)
                    {
                        fnt = _fntHead2;
                    }
                    else
                    {
                        fnt = _fntHead1;
                    }

                    var strFormat = new StringFormat
                    {
                        Alignment     = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                        Trimming      = StringTrimming.Character,
                        FormatFlags   = StringFormatFlags.FitBlackBox | StringFormatFlags.NoWrap | StringFormatFlags.NoClip
                    };

                    e.Graphics.DrawString(header.Caption, fnt, Brushes.Black, e.Bounds, strFormat);

                    // Setting Handled suppresses the control's default header drawing so only the
                    // painting above shows.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error! " + ex.Message);
            }
        }

        #endregion

        #region AllowAppointment

        private void schedulerControl1_AllowAppointmentCopy(object sender, AppointmentOperationEventArgs e)
        {
            // Copying appointments is refused in every case.
            e.Allow = false;
        }

        private void schedulerControl1_AllowAppointmentDrag(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                // Dragging is refused whenever more than one appointment is selected, even with
                // validation ignored, because this check runs first.
                if (Scheduler.SelectedAppointments.Count > 1)
                {
                    e.Allow = false;
                    return;
                }

                // With validation ignored, a single appointment may be dragged without the
                // dependency check below.
                if (checkIgnoreValidation.Checked)
                {
                    return;
                }

                var pb2 = (Block)e.Appointment.GetRow(_storage);
                // A block with a BetingetId that is neither null nor zero cannot be dragged on its
                // own; the user gets a status bar notice instead.
                if (pb2.BetingetId != 0 && pb2.BetingetId != null)
                {
                    e.Allow = false;
                    GUIHelper.ShowStatusbarNotification(Resources.SchedulerControl_DependantElements, 10);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void schedulerControl1_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                lock (_locker)
                {
                    if (checkIgnoreValidation.Checked)
                    {
                        return;
                    }

                    // The scheduler service is consulted only when the deletion is still allowed
                    // at this point, and it receives the tooltip controller along with the event
                    // args.
                    if (e.Allow)
                    {
                        _schedService.AllowAppointmentDelete(Scheduler, toolTipController1, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void schedulerControl1_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                var pb2 = (Block)e.Appointment.GetRow(_storage);
                // Because && binds tighter than ||, a locked block is blocked only while
                // validation is enforced, but a Spot15M block is never editable, even with
                // validation ignored.
                if (pb2 != null && pb2.Locked && !checkIgnoreValidation.Checked
                 || pb2?.MarketType == MarketType.Spot15M)
                {
                    e.Allow = false;
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void schedulerControl1_AllowInplaceEditor(object sender, AppointmentOperationEventArgs e)
        {
            // In-place text editing of appointments is always disabled.
            e.Allow = false;
        }

        private void schedulerControl1_AllowAppointmentConflicts(object sender, AppointmentConflictEventArgs e)
        {
            // Emptying the conflict list lets appointments overlap without the control treating
            // them as conflicts.
            e.Conflicts.Clear();
        }

        private void schedulerControl1_AllowAppointmentCreate(object sender, AppointmentOperationEventArgs e)
        {
            var app = (PBASAppointment2)e.Appointment;
            // A null appointment cannot be created.
            if (app == null)
            {
                e.Allow = false;
                return;
            }

            var pb2 = app.PB2;
            // A block on power unit 707 may only be created when independent bids for DT are
            // enabled; ckDTIndividualBids switches that setting.
            if (pb2.PowerUnitId == 707 && !DataManager.Instance.IndependantBidsForDT)
            {
                e.Allow = false;
            }
            else
            {
                e.Allow = true;
            }

            // Creation is additionally refused while the data manager reports busy, on top of the
            // PowerUnitId 707 rule above.
            e.Allow = e.Allow && !DataManager.Instance.IsBusy;
        }

        #endregion

        #region EventProcessing

        private void pLabel_MouseLeave(object sender, EventArgs e)
        {
            // The label's LineColor is used to hold the hover colour: on leave the current second
            // back colour is saved there, and the gradient is flattened to a fully opaque copy of
            // the first back colour.
            var label = (LabelControl)sender;
            label.LineColor               = label.Appearance.BackColor2;
            label.Appearance.BackColor2 = Color.FromArgb(255, label.Appearance.BackColor);
        }

        private void pLabel_MouseEnter(object sender, EventArgs e)
        {
            // Restores the hover colour that MouseLeave stored in LineColor, so the gradient shows
            // again while the pointer is over the label.
            var label = (LabelControl)sender;
            label.Appearance.BackColor2 = label.LineColor;
        }

        private void schedulerControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            lock (_locker)
            {
                // The service builds the menu first; the bid items and admin items below are added
                // only to the default menu, after that.
                _schedService.PopupMenuShowing(Plant, this, Scheduler, checkIgnoreValidation.Checked, Mode, _typeIcons, e);

                if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
                {
                    _schedService.CreatePopUpMenuBidItems(Plant, Scheduler, imageCollection1, e);

                    if (DataManager.Instance.IsAdmin)
                    {
                        // Admin-only items carry string tags that m_Click dispatches on.
                        e.Menu.Items.Add(new SchedulerMenuItem("Konverter til spot", m_Click) {Tag = "CONVERT2SPOT"});
                        e.Menu.Items.Add(new SchedulerMenuItem("Skift status til accepteret", m_Click) {Tag = "ACCEPT"});
                        e.Menu.Items.Add(new SchedulerMenuItem("Skift status til afvist", m_Click) {Tag = "REJECT"});
                    }
                }

                // Every item whose exact type is SchedulerMenuItem and whose Id is -1 gets m_Click
                // attached, so items the service adds with that id are routed through the same
                // dispatcher.
                foreach (var item in e.Menu.Items)
                {
                    if (item.GetType() == typeof(SchedulerMenuItem))
                    {
                        var smi = item as SchedulerMenuItem;
                        if (smi != null && (int)smi.Id == -1)
                        {
                            smi.Click += m_Click;
                        }
                    }
                }
            }
        }

        private void m_Click(object sender, EventArgs e)
        {
            // The item's Tag selects the action: a Block tag creates a new appointment for that
            // block, and the strings DELETE, ACCEPT, REJECT and CONVERT2SPOT act on the current
            // selection.
            var actItem = (DXMenuItem) sender;

            if (actItem.Tag != null && actItem.Tag.GetType() == typeof(Block))
            {
                var block = (Block) actItem.Tag;
                // The appointment is built on the block's own power unit, and BlockDropping is set
                // before the add so it already refers to this block when the appointment enters
                // storage.
                var app = _schedService.CreateAppointmentFromBlock(block, block.PowerUnit, Scheduler, Plant, MarketTypeAppointmentLabels);
                BlockDropping = block;
                Scheduler.Storage.Appointments.Add(app);
                return;
            }

            if (actItem.Tag != null && actItem.Tag.ToString() == "DELETE")
            {
                if (Scheduler.SelectedAppointments.Count > 0)
                {
                    Scheduler.DeleteSelectedAppointments();
                }
            }
            else if (actItem.Tag != null && actItem.Tag.ToString() == "ACCEPT")
            {
                if (Scheduler.SelectedAppointments.Count > 0)
                {
                    // Every selected appointment is cast to PBASAppointment2; its block is marked
                    // accepted and dirty.
                    foreach (PBASAppointment2 item in Scheduler.SelectedAppointments)
                    {
                        item.PB2.Status = Status.Accepted;
                        item.PB2.Dirty  = true;
                    }
                }

                // The view is refreshed after ACCEPT even when nothing was selected.
                Scheduler.RefreshData();
            }
            else if (actItem.Tag != null && actItem.Tag.ToString() == "REJECT")
            {
                if (Scheduler.SelectedAppointments.Count > 0)
                {
                    foreach (PBASAppointment2 item in Scheduler.SelectedAppointments)
                    {
                        item.PB2.Status = Status.Rejected;
                        item.PB2.Dirty  = true;
                    }

                    Scheduler.RefreshData();
                }
            }
            else if (actItem.Tag != null && actItem.Tag.ToString() == "CONVERT2SPOT")
            {
                // Conversion to spot runs only when exactly one appointment is selected.
                if (Scheduler.SelectedAppointments.Count == 1)
                {
                    Plant.Controller.DayPlan.ConvertToSpot(((PBASAppointment2)Scheduler.SelectedAppointments[0]).PB2);
                }
            }
        }

        private void schedulerControl1_SizeChanged(object sender, EventArgs e)
        {
            // Scaling is adjusted only once the main form exists; ShowExtra follows the extra
            // checkbox either way.
            if (GUIHelper.PBASMain != null)
            {
                if (DataManager.Instance.User.BrugergrpID == 1 && checkShowEkstra.Checked
                || checkShowEkstra.Checked)
                {
                    ShowExtra = true;
                }
                else
                {
                    ShowExtra = false;
                }

                _schedService.AdjustScaling(Scheduler, ShowExtra);
            }
        }

        private void panelControl2_MouseDown(object sender, MouseEventArgs e)
        {
            // Only label senders start a drag; any other sender is ignored.
            var lblBid = sender as LabelControl;
            if (lblBid == null)
            {
                return;
            }

            try
            {
                lock (_locker)
                {
                    // The bid block is built from the dragged label and stored in BlockDropping
                    // before its appointment is created.
                    var block = _schedService.CreateBidFromDragLabel(Plant, Scheduler, lblBid, ShowFromLocal, MarketTypeAppointmentLabels);
                    BlockDropping = block;

                    // The new appointment is placed on the plant's first unit, so a plant with no
                    // units throws here and the error is only logged.
                    var app = _schedService.CreateAppointmentFromBlock(block, Plant.Units[0], Scheduler, Plant, MarketTypeAppointmentLabels);

                    var dragData = new SchedulerDragData(app);
                    // DoDragDrop does not return until the drop has finished, so _locker stays
                    // held for the whole drag; handlers on the same UI thread can still enter it
                    // because Monitor locks are reentrant.
                    Scheduler.DoDragDrop(dragData, DragDropEffects.All);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        private void comboUnitsToShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding is skipped while there is no plant or the plant has no units.
            if (Plant != null && Plant.Units.Any())
            {
                RebindPowerUnits();
            }
        }

        private void checkRejected_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshing the storage re-evaluates the shown appointments after the rejected filter
            // changes.
            _storage.RefreshData();
            popupAutomatics.ClosePopup();
        }

        private void checkIgnoreValidation_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved to the application settings, and a status bar notice appears
            // only when validation is being switched off.
            Settings.Default.IgnoreValidation = checkIgnoreValidation.Checked;

            if (Settings.Default.IgnoreValidation)
            {
                GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_OBSValicationOff, 5);
            }

            // Listeners of CheckIgnoreValidationChanged are raised with this checkbox's sender and
            // args after the setting is saved.
            CheckIgnoreValidationChanged?.Invoke(sender, e);

            popupAutomatics.ClosePopup();
        }

        #region NavigationHandling

        private void toolTipController1_BeforeShow_1(object sender, ToolTipControllerShowEventArgs e)
        {
            try
            {
                lock (_locker)
                {
                    // Tooltip content is produced by the scheduler service under the shared lock;
                    // failures are logged and the tooltip event is left as the service left it.
                    _schedService.ToolTipShowing(Plant, _storage, imageCollection1, _fntToolTip, e);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void schedulerControl1_CustomDrawWeekViewTopLeftCorner(object sender, CustomDrawObjectEventArgs e)
        {
            // The week view's top-left corner is painted as a plain WhiteSmoke fill with no frame
            // or text.
            e.Handled = true;
            e.Graphics.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
        }

        private void checkProdOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Production-only mode switches to the Gantt view and shows the link label on top;
            // turning it off returns to the Timeline view and hides the label.
            if (checkProdOnly.Checked)
            {
                Scheduler.ActiveViewType   = SchedulerViewType.Gantt;
                lblLinkActive.Visible           = true;
                lblLinkActive.BringToFront();
            }
            else
            {
                Scheduler.ActiveViewType   = SchedulerViewType.Timeline;
                lblLinkActive.Visible           = false;
            }

            // Control visibility is then matched to the new view type, and the storage is
            // refreshed.
            VisibleCheck(Scheduler.ActiveViewType);
            _storage.RefreshData();
            popupAutomatics.ClosePopup();
        }

        #endregion

        private void checkShowEkstra_CheckedChanged(object sender, EventArgs e)
        {
            lock (_locker)
            {
                // Unlike the SizeChanged path, this applies the checkbox state directly and
                // rescales under the lock.
                ShowExtra = checkShowEkstra.Checked;
                _schedService.AdjustScaling(Scheduler, ShowExtra);
            }
        }

        private void BtnCalcBlocks_Click(object sender, EventArgs e)
        {
            var fromDate = GUIHelper.PBASMain.ShowFromLocal;
            var toDate = GUIHelper.PBASMain.ShowToLocal;

            // Both GT and DT units are collected; the GetUnitByType calls receive true as their
            // second argument.
            var units = Plant.GetUnitByType(UnitTypes.GT, true);
            units.AddRange(Plant.GetUnitByType(UnitTypes.DT, true));

            var plans = Plant.Controller.DayPlan.Plans.ToList();

            // The last repricing run is looked up from the first GT/DT unit, starting one day
            // before the shown range. A plant without a GT or DT unit has no last run.
            var lastRepriced = units.Any() ? Plant.Controller.DayPlan.GetLastRun(units.First(), fromDate.DKLocalToUTC().AddDays(-1), toDate.DKLocalToUTC(), plans).FirstOrDefault() : DateTime.MinValue;

            // One pass per day from the shown start up to, but not including, the shown end; a
            // range of two whole days gives two passes.
            for (var date = fromDate; date < toDate; date = date.AddDays(1))
            {
                // Each day is priced for both the Block and the BlockDAH15MResolution market
                // types, using the same last repricing time.
                Plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(date, date,
                    MarketType.Block, lastRepriced);
                Plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(date, date,
                    MarketType.BlockDAH15MResolution, lastRepriced);
            }

            Refresh();
            popupAutomatics.ClosePopup();
        }

        private void ckCalcBlockBidPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Storing the flag in DataManager shares it with the rest of the planner; RefreshData
            // copies it back into this checkbox.
            DataManager.Instance.CalculateBlockBids = ckCalcBlockBidPrice.Checked;
            popupAutomatics.ClosePopup();
        }

        private void ckAdjustDT_CheckedChanged(object sender, EventArgs e)
        {
            DataManager.Instance.AdjustDT = ckAdjustDT.Checked;
            popupAutomatics.ClosePopup();
        }

        private void ckDTIndividualBids_CheckedChanged(object sender, EventArgs e)
        {
            // Changing independent DT bids also rebinds the power units, since the set of units
            // shown depends on this setting.
            DataManager.Instance.IndependantBidsForDT = ckDTIndividualBids.Checked;
            RebindPowerUnits();
            popupAutomatics.ClosePopup();
        }

        private void checkMergeBids_CheckedChanged(object sender, EventArgs e)
        {
            DataManager.Instance.MergeBids = checkMergeBids.Checked;
        }

        private void ddlValuta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only DKK and SEK are matched; any other value selects EUR.
            switch (ddlValuta.EditValue.ToString())
            {
                case "DKK":
                    DataManager.Instance.Currency = Currency.DKK;
                    break;
                case "SEK":
                    DataManager.Instance.Currency = Currency.SEK;
                    break;
                default:
                    DataManager.Instance.Currency = Currency.EUR;
                    break;
            }

            popupAutomatics.ClosePopup();
        }

        private void ckCalcEffectPlan_CheckedChanged(object sender, EventArgs e)
        {
            DataManager.Instance.CalculateEffectPlan = ckCalcEffectPlan.Checked;

            if (ckCalcEffectPlan.Checked)
            {
                GUIHelper.PBASMain.MainPlantControl.ActiveChartTab = 2; // Effektplanlægning view
            }

            popupAutomatics.ClosePopup();
        }

        private void btnCalcEffectPlan_Click(object sender, EventArgs e)
        {
            try
            {
                // The 5-minute plans are recalculated first, then the 5-minute chart is refreshed
                // when it exists, and the effect plan tab is activated.
                Plant.Controller.DayPlan.Update5MinPlans(Plant);


                if (GUIHelper.PBASMain.MainPlantControl.Chart5Min != null)
                {
                    GUIHelper.PBASMain.MainPlantControl.Chart5Min.Chart.RefreshData();
                }

                GUIHelper.PBASMain.MainPlantControl.ActiveChartTab = 2; // Effektplanlægning view

                popupAutomatics.ClosePopup();
            }
            catch (Exception ex)
            {
                // Server and no-connection exceptions are not written to the log, but every
                // failure still shows the error message box.
                if (!(ex is PbasServerException) && !(ex is NoConnectionException))
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
                
                MessageBox.Show("Error in Calculation EffectPlan", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region PublicMethods

        /// <summary>
        /// As async void, the method returns to its caller at the first await and callers cannot
        /// wait for the refresh to complete.
        /// </summary>
        public async void RefreshData(bool paintOnly)
        {
            // Waits until the storage is no longer update-locked and the scheduler is not working
            // before touching data.
            await TaskHelper.GetWaitTask(1, () => _storage.IsUpdateLocked || _isSchedulerWorking);

            ckCalcBlockBidPrice.Checked = DataManager.Instance.CalculateBlockBids;

            // With paintOnly the control is only repainted; the data sources stay as they are.
            if (paintOnly)
            {
                Scheduler.Refresh();
            }
            else
            {
                if (Plant != null)
                {
                    // Both data sources are swapped inside one BeginUpdate/EndUpdate pair, so the
                    // storage applies the new plans and links together.
                    _storage.BeginUpdate();
                    // ToList hands the storage a new list built from the day plan's plans.
                    _storage.Appointments.DataSource = Plant.Controller.DayPlan.Plans.ToList();
                    _storage.AppointmentDependencies.DataSource = Plant.Controller.DayPlan.Links;
                    _storage.EndUpdate();

                    // In the Gantt view the scheduler is also told to reload its data after the
                    // rebinding.
                    if (Scheduler.ActiveViewType == SchedulerViewType.Gantt)
                    {
                        Scheduler.RefreshData();
                    }
                }

                // Tooltip cells are rebuilt on every non-paint refresh, even when there is no
                // plant.
                PrepareToolTipCells();
            }
        }

        public void ShiftToStandardView()
        {
            // Unchecking production-only mode switches back to the Timeline view through
            // checkProdOnly_CheckedChanged.
            checkProdOnly.Checked = false;
        }

        public void DeleteAppointment(Block pb2)
        {
            try
            {
                // The appointment is found by the block's Guid and removed through the scheduler;
                // any failure is logged.
                var app = _storage.Appointments.GetAppointmentById(pb2.Guid);
                Scheduler.DeleteAppointment(app);
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void RebindPowerUnits()
        {
            try
            {
                lock (_locker)
                {
                    // The service rebinds the units shown for the current plant, mode and unit
                    // combo selection, and the tooltip cells are rebuilt to match, both under the
                    // lock.
                    _schedService.RebindPowerUnits(Scheduler, Plant, Mode, comboUnitsToShow);
                    PrepareToolTipCells();
                }
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion
    }
}
