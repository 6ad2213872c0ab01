/*
 * Builds one save row per local day through SaveService, binds the rows to the grid and lists
 * warnings: nothing changed, spot bids being deleted, or units whose marginal prices differ from
 * the server. Saving commits the grid edit, prepares the dirty days and saves them with or without
 * validation. It then, if chosen, syncs marginal prices for days that came back "OK", and reloads
 * the days when AutoReload is set. The grid is then refreshed and the focused day's server
 * feedback is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Shows, per day of the shown period, what is about to be saved (changed day plan, changed
    /// effect plan) and saves the chosen days through SaveService. The result of each day is shown
    /// in the same list afterwards.
    /// </summary>
    public partial class SaveDialog : XtraForm
    {
        private readonly SiteService _controller;
        private readonly SaveService _saveService = new SaveService();
        private List<SaveHelper> _days;

        public SaveDialog(SiteService controller, DateTime fromLocal, DateTime toLocal)
        {
            InitializeComponent();
            _controller = controller;

            LocalizeView();

            // One row per local day of the period; the end day itself is not part of it.
            _days = new List<SaveHelper>();
            // Example: from 3 Jan 10:00 to 5 Jan 00:00 gives rows for 3 Jan and 4 Jan, because the
            // times are cut to dates and the loop stops before the end date.
            for (var day = fromLocal.Date; day < toLocal.Date; day = day.AddDays(1))
            {
                _days.Add(_saveService.CreateSaveHelper(controller, day, controller.Site.IsLargePlant));
            }
            // When both ends fall on the same date the loop adds nothing, so the start day still
            // gets one row.
            if (!_days.Any())
            {
                _days.Add(_saveService.CreateSaveHelper(controller, fromLocal.Date, controller.Site.IsLargePlant));
            }

            gridDays.DataSource = _days;

            // Only administrators may save without the server's validation.
            checkUseValidation.Checked = true;
            checkUseValidation.Visible = DataManager.Instance.IsAdmin;

            ShowWarnings();
        }

        /// <summary>
        /// When true, the saved days are reloaded from the server after saving.
        /// </summary>
        public bool AutoReload { get; set; }

        private void LocalizeView()
        {
            Text = Resources.SaveDialog_SaveChanges;
            colDay.Caption = Resources.SaveDialog_Day;
            colDirty.Caption = Resources.SaveDialog_Dirty;
            colSave.Caption = Resources.SaveDialog_Save;
            colEffectPlanDirty.Caption = Resources.SaveDialog_EffDirty;
            colSaveEffectPlan.Caption = Resources.SaveDialog_SafeEff;
            colStatus.Caption = Resources.SaveDialog_Status;
            lblChanges.Text = Resources.SaveDialog_Changes;
            checkUseValidation.Text = Resources.SaveDialog_UseValidation;
            checkSyncMarginalPrice.Text = Resources.SaveDialog_SyncMarginalPrice;
            btnSave.Text = Resources.SaveDialog_Save;
            var tip = new DevExpress.Utils.SuperToolTip();
            tip.Items.Add(new DevExpress.Utils.ToolTipItem { Text = Resources.SaveDialog_SaveToolTip });
            btnSave.SuperTip = tip;
            btnClose.Text = Resources.SaveDialog_Close;
        }

        /// <summary>
        /// Tells when nothing has changed, when spot bids will be deleted, and when the units'
        /// marginal prices differ from the ones stored on the server (they can then be saved too).
        /// </summary>
        private void ShowWarnings()
        {
            var lines = new List<string>();

            if (!_days.Any(d => d.Dirty || d.EffectPlanDirty))
            {
                lines.Add(Resources.SaveDialog_NoChanges);
            }

            var days = _days.Select(d => d.Day).ToList();
            // A deleted spot or 15-minute spot plan counts only when its DateLocal equals a row's
            // Day exactly, and Day is a date at midnight.
            if (_controller.DayPlan.DeletedPlans.Any(p => (p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M) && days.Contains(p.DateLocal)))
            {
                lines.Add(Resources.SaveDialog_DeleteSpot);
            }

            var mismatch = new List<string>();
            // A failing comparison is only logged, so the dialog still opens, with no mismatch
            // listed and the sync option hidden.
            try
            {
                // Only days with a changed day plan are compared, and Distinct below lists a unit
                // once even when several days mismatch.
                foreach (var day in _days.Where(d => d.Dirty))
                {
                    mismatch.AddRange(_saveService.MatchMarginalCost(_controller, day.Day).Select(u => u.Name));
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

            // The sync option is shown, and checked by default, only when at least one unit
            // mismatches.
            checkSyncMarginalPrice.Visible = mismatch.Any();
            checkSyncMarginalPrice.Checked = mismatch.Any();
            if (mismatch.Any())
            {
                lines.Add(Resources.SaveDialog_MarginalPriceMisMatch + " " + string.Join(", ", mismatch.Distinct()) + " " + Resources.SaveDialog_MarginalPriceMisMatch2);
            }

            memoInfo.Text = string.Join(Environment.NewLine, lines);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still open in the grid, so the Save flags read below include
            // the user's last click.
            viewDays.PostEditor();
            if (!_days.Any(d => d.Save || d.SaveEffectPlan))
            {
                memoInfo.Text = Resources.SaveDialog_NoChanges;
                return;
            }

            btnSave.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Preparing must come before saving, and each call returns the list that replaces
                // _days.
                _days = _saveService.PrepareDirtyDaysForSave(_days, _controller);
                _days = _saveService.SavePlan(_days, _controller, checkUseValidation.Checked);

                // Status must be exactly "OK"; days that failed or were not marked for saving get
                // no marginal price update.
                var saved = _days.Where(d => (d.Save || d.SaveEffectPlan) && d.Status == "OK").ToList();
                // Checking Visible keeps the sync off when no mismatch was found, even though the
                // box itself is checked.
                if (checkSyncMarginalPrice.Visible && checkSyncMarginalPrice.Checked && saved.Any())
                {
                    _saveService.UpdatePbasMarginalPrice(saved, _controller);
                }

                if (AutoReload)
                {
                    _saveService.RefreshSavedDays(_days, _controller, true);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and a general message shown, and the finally block
                // re-enables the button either way.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(this, Resources.General_ERROR);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }

            // Runs after a failure too, so the statuses of days saved before the error are shown.
            viewDays.RefreshData();
            ShowDayInformation();
        }

        /// <summary>
        /// The server's feedback of the focused day, as plain text.
        /// </summary>
        private void ShowDayInformation()
        {
            var day = viewDays.GetFocusedRow() as SaveHelper;
            // With no focused row or no feedback, the memo keeps its current text.
            if (day == null || string.IsNullOrEmpty(day.Information)) return;

            // Turns br tags into line breaks before removing all other tags, so "Error<br/>on
            // <b>unit</b>" becomes "Error", a new line, then "on unit".
            var text = Regex.Replace(day.Information, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", string.Empty);
            memoInfo.Text = day.Day.ToShortDateString() + ": " + day.Status + Environment.NewLine + text;
        }

        private void viewDays_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDayInformation();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK whether or not anything was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
