/*
 * Lets the user enter, edit or delete an SRL bid for one power unit and week. The constructor
 * fills the tariff radio group and the week list, builds an SrlService for the block, and loads
 * the unit's bids for the selected week once into _currBids. For an existing bid, SetUpExisting
 * locks the week and tariff and fills the fields from those bids. Save and delete pass the
 * selected week item, the radio index as the tariff choice, and the entered values to SrlService.
 * Any errors are listed in the info box; on success the dialog closes and the plan reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Brivero.BidApi.Dto.V1;
using Brivero.Chp.BidUtils;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.GUI.Help;
using DevExpress.XtraEditors.Controls;
using NodaTime;
using NodaTime.Calendars;
using TimeZone = System.TimeZone;

namespace Brivero.Planner.GUI.Dialogs
{
    public partial class InsertSRLDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The block the dialog was opened for; its FromUtc..ToUtc span bounds which loaded bids
        /// count as belonging to it when reading spot and tariff.
        /// </summary>
        private readonly Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block _baseBid;
        /// <summary>
        /// Filled once in the constructor for the week chosen then, and not reloaded when the week
        /// selection changes; for an existing bid the week box is disabled, so it stays in step.
        /// </summary>
        private readonly List<AssetBidV1> _currBids;
        private readonly SrlService _srlService;
        /// <summary>
        /// Taken from the power unit; decides whether the price field is shown and is handed to the
        /// help popup.
        /// </summary>
        private readonly bool bigCostumer;

        public InsertSRLDialog(Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block bid, bool existing = false, IBidApiDao bidApiBidDao = null)
        {
            InitializeComponent();

            // An injected DAO is used as given; otherwise one is built on the shared auth client.
            var bidApiDao = bidApiBidDao ?? new BidApiDao(DataManager.Instance.GetAuthClient());

            //Set up radio buttons
            var httarif = new RadioGroupItem("HT", "Haupttarif");
            var lttarif = new RadioGroupItem("LT", "Nebentarif");
            var bothtarif = new RadioGroupItem("LTHT", "Nebentarif und Haupttarif");
            rgTarifs.Properties.Items.Add(httarif);
            rgTarifs.Properties.Items.Add(lttarif);
            rgTarifs.Properties.Items.Add(bothtarif);

            lblHeader.Text = bid.Direction == MarketDirection.DOWN ? Planner.Properties.Resources.SRLDialog_SaveSrlUp : Planner.Properties.Resources.SRLDialog_SaveSrlDown;

            _baseBid = bid;
            bigCostumer = bid.PowerUnit.BigDaldalioSrlCustomer;
            // Attached before SetUpWeekDropdown so the date label is already filled when that
            // method picks the initial item.
            cbWeekNum.SelectedValueChanged += (sender, args) =>
            {
                var selected = (SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem;

                // Any day of the selected week maps to the Monday of its ISO week, and adding 6
                // days gives that week's Sunday, so the label always shows a full Monday-to-Sunday
                // range.
                var start = LocalDate.FromWeekYearWeekAndDay(WeekYearRules.Iso.GetWeekYear(selected.Week.Date), WeekYearRules.Iso.GetWeekOfWeekYear(selected.Week.Date), IsoDayOfWeek.Monday);
                var end = start.Plus(Period.FromDays(6));

                lblDays.Text = start.ToString("d", DateTimeFormatInfo.CurrentInfo) + " - " +
                               end.ToString("d", DateTimeFormatInfo.CurrentInfo);
            };

            // Defaults to HT; index 0, 1 and 2 are passed on as HT, LT and both, so the item order
            // above must not change.
            rgTarifs.SelectedIndex = 0;
            // Must run before GetSrlWeek below, which reads the dropdown's SelectedItem and would
            // get null without it.
            SetUpWeekDropdown();

            _srlService = new SrlService(bid, bidApiDao);

            //Get bids once : first get week bids
            var selectedWeek = _srlService.GetSrlWeek((SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem);
            // Only this unit's bids for the selected week are fetched; the spot, tariff and
            // direction lookups all read from this list.
            _currBids = bidApiDao.GetBidsByUnits(selectedWeek.StartOfWeekUtc, selectedWeek.EndOfWeekUtc, new List<Guid>() { bid.PowerUnit.Id });

            btnDelete.Enabled = existing; //If insert new, there is nothing to delete since nothing was saved
            // SetUpExisting may hide this again when other SRL bids could depend on the spot.
            cbDeleteSpot.Visible = existing;

            if (existing)
            {
                SetUpExisting();
            }

            // For other customers the field is hidden, but its value is still passed to SaveSrl.
            numPrice.Enabled = bigCostumer;
            numPrice.Visible = bigCostumer;
            lblPrice.Visible = bigCostumer;

            StartPosition = FormStartPosition.CenterParent;
            LocalizeMe();
        }

        private void LocalizeMe()
        {
            // Overrides the designer texts with resource strings; it runs last so nothing later
            // resets them.
            btnCancel.Text = Planner.Properties.Resources.General_Cancel;
            btnOK.Text = Planner.Properties.Resources.SaveDialog_Save;
            cbDeleteSpot.Text = Planner.Properties.Resources.SaveDialog_DeleteSpot;
            btnDelete.Text = Planner.Properties.Resources.PlanBlockProperty_btnDelete;
        }

        private void SetUpExisting()
        {
            //Setup existing bid.
            cbWeekNum.Enabled = false;
            rgTarifs.Enabled = false;
            numSrlMw.Value = _baseBid.Mw;
            // Shows 0 when no single spot quantity fits the block; see FindSpotForBid.
            numSpotMw.Value = FindSpotForBid();
            numPrice.Value = _baseBid.Price;
            rgTarifs.SelectedIndex = FindHtLt();
            
            var selectedWeek = _srlService.GetSrlWeek((SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem);
            var htPeriods = SubBidTypeUtils.GetSRLHighTarifPeriods(selectedWeek.StartOfWeekUtc, selectedWeek.EndOfWeekUtc);
            var ltPeriods = SubBidTypeUtils.GetSRLLowTarifPeriods(selectedWeek.StartOfWeekUtc, selectedWeek.EndOfWeekUtc);

            var lowBids = _srlService.GetSrlBidsInPeriods(htPeriods, _currBids, false, false);
            var highBids = _srlService.GetSrlBidsInPeriods(ltPeriods, _currBids, false, false);
            // The radio index doubles as the tariff choice: 0 is HT, 1 is LT, 2 is both. If the
            // week holds SRL bids in the other direction for the chosen tariff, the spot may
            // belong to them, so deleting spot is hidden and left unchecked. For "both", this
            // happens when either tariff set holds such bids.
            if ((rgTarifs.SelectedIndex == 0 && lowBids.Any(x => x.MarketDirection != _baseBid.Direction)) ||
                (rgTarifs.SelectedIndex == 1 && highBids.Any(x => x.MarketDirection != _baseBid.Direction)) ||
                (rgTarifs.SelectedIndex == 2 && (lowBids.Any(x => x.MarketDirection != _baseBid.Direction) || highBids.Any(x => x.MarketDirection != _baseBid.Direction))))
            {
                cbDeleteSpot.Enabled = false; //There is other srls that may use the spot
                cbDeleteSpot.Visible = false;
                cbDeleteSpot.Checked = false;
                return;
            }
            cbDeleteSpot.Checked = true;
        }

        /// <summary>
        /// Looks for SPOT or SRLSPOT bids lying fully inside the block's span and returns their
        /// quantity only when all of them agree within 0.0001 MW. For example, 5.0 and 5.00005 give
        /// 5.0, while 5.0 and 4.0 give 0, and no matching bids also give 0.
        /// </summary>
        private decimal FindSpotForBid()
        {
            var bids = _currBids.Where(x => x.FromUtc >= _baseBid.FromUtc && x.ToUtc <= _baseBid.ToUtc &&
                                            (x.BidType.Name == BidType.SPOT || x.BidType.Name == BidType.SRLSPOT))
                .ToList();
            var firstSpotBid = bids.FirstOrDefault();
            if (firstSpotBid != null && bids.All(x => Math.Abs(x.TotalQuantityMw - firstSpotBid.TotalQuantityMw) < 0.0001))
            {
                return (decimal)firstSpotBid.TotalQuantityMw;
            }
            else
            {
                return 0M;
            }
        }

        /// <summary>
        /// Returns the radio index matching the SRL bids inside the block: 2 if some bid exactly
        /// covers an HT period and some an LT period, 1 if only LT, and otherwise 0, so a block
        /// matching neither period falls back to HT.
        /// </summary>
        private int FindHtLt()
        {
            var selectedWeek = _srlService.GetSrlWeek((SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem);
            var htPeriods = SubBidTypeUtils.GetSRLHighTarifPeriods(selectedWeek.StartOfWeekUtc, selectedWeek.EndOfWeekUtc);
            var ltPeriods = SubBidTypeUtils.GetSRLLowTarifPeriods(selectedWeek.StartOfWeekUtc, selectedWeek.EndOfWeekUtc);
            var srlBids = _currBids.Where(x => x.FromUtc >= _baseBid.FromUtc && x.ToUtc <= _baseBid.ToUtc &&
                                               x.BidType.Name == BidType.SRL).ToList();

            // Start and end must both equal a period's bounds exactly; a bid covering only part of
            // a period does not count.
            bool high = htPeriods.Any(highPeriod => srlBids.Any(x =>
                x.FromUtc == highPeriod.startTimeUtc && x.ToUtc == highPeriod.endTimeUtc));
            bool low = ltPeriods.Any(lowPeriod => srlBids.Any(x =>
                x.FromUtc == lowPeriod.startTimeUtc && x.ToUtc == lowPeriod.endTimeUtc));

            if (high && low)
            {
                return 2;
            }

            if (low)
            {
                return 1;
            }

            return 0;
        }

        private void SetUpWeekDropdown()
        {
            // The first offered week is the one seven days from now.
            var nowUtc = SystemClock.Instance.GetCurrentInstant().InUtc(); //Current time in utc

            var deadlineTomorrow = nowUtc.Plus(Duration.FromDays(7));
            var date = Instant.FromDateTimeUtc(DateTime.SpecifyKind(_baseBid.FromUtc, DateTimeKind.Utc));
            int weekOfInserted = WeekYearRules.Iso.GetWeekOfWeekYear(date.InUtc().Date);

            //Add the first item only if it's not passed deadline
            if (DateTime.Now < SubBidTypeUtils.GetMVVSRLDeadlineLocal(deadlineTomorrow.ToDateTimeUtc()))
            {
                // That near week is offered only while the current local time is before its
                // deadline, so the list holds five or six weeks.
                cbWeekNum.Items.Add(new SrlService.SrlNodaTimeItem(deadlineTomorrow));
            }

            //Add 5 weeks forward
            for (int i = 1; i < 6; i++)
            {
                // Adds the weeks 14 to 42 days ahead, one per step.
                var weekUtc = deadlineTomorrow.Plus(Duration.FromDays(7 * i));
                var item = new SrlService.SrlNodaTimeItem(weekUtc);
                cbWeekNum.Items.Add(item);
            }

            // Picks the item whose text equals the ISO week number of the block's start; if none
            // matches, the first item is taken, which always exists because the loop adds five.
            cbWeekNum.SelectedItem = cbWeekNum.Items.OfType<SrlService.SrlNodaTimeItem>().FirstOrDefault(x => x.ToString().Equals(weekOfInserted.ToString())) ?? cbWeekNum.Items[0];
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            var result = MessageBox.Show(Planner.Properties.Resources.SRLDialog_ConfirmDelete,
                Planner.Properties.Resources.General_Confirm, MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }

            tbErrors.Clear();
            // The delete-spot flag is only offered for existing bids and is unchecked whenever
            // other SRL bids may still use the spot.
            var errors = _srlService.DeleteSrl((SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem, rgTarifs.SelectedIndex, cbDeleteSpot.Checked);
            if (errors.Any())
            {
                tbErrors.AppendText(Planner.Properties.Resources.ValidateDay_Error + Planner.Properties.Resources.SRLDialog_ErrorDeleteFailed + Environment.NewLine);
                foreach (var err in errors)
                {
                    tbErrors.AppendText(err + " " + Environment.NewLine);
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                // The plan reloads only after a successful delete, so the main view shows the
                // changed bids; on errors the dialog stays open with them listed.
                GUIHelper.PBASMain.ReloadPlan(false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(Planner.Properties.Resources.SRLDialog_ConfirmSave,
                Planner.Properties.Resources.General_Confirm, MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }

            tbErrors.Clear();

            // Zero SRL MW is rejected before any saving starts.
            if (numSrlMw.Value == 0)
            {
                tbErrors.AppendText(Planner.Properties.Resources.ValidateDay_Error + Planner.Properties.Resources.SRLDialog_ErrorSRLSpotMwsNeeded);
                return;
            }

            tbErrors.AppendText(Planner.Properties.Resources.SRLDialog_Saving + Environment.NewLine);

            // Both buttons stay disabled while the save runs, so it cannot be started twice or
            // cancelled halfway, and they are re-enabled only when errors come back.
            btnOK.Enabled = false;
            btnCancel.Enabled = false;

            var worker = new BackgroundWorker();
            worker.DoWork += (o, ev) =>
            {
                try
                {
                    ev.Result = _srlService.SaveSrl((SrlService.SrlNodaTimeItem)cbWeekNum.SelectedItem, rgTarifs.SelectedIndex, numSpotMw.Value,
                        numSrlMw.Value, numPrice.Value);
                }
                catch (Exception ex)
                {
                    // An exception becomes a one-message error list, so the completion handler
                    // always receives a list to show.
                    ev.Result = new List<string> { ex.Message };
                }
            };
            // BackgroundWorker raises this on the thread that started it, so the controls can be
            // updated here.
            worker.RunWorkerCompleted += (workerSender, workerEv) =>
            {
                var errors = (List<string>)workerEv.Result;
                if (errors.Any())
                {
                    btnOK.Enabled = true;
                    btnCancel.Enabled = true;
                    tbErrors.AppendText(Planner.Properties.Resources.ValidateDay_Error + Environment.NewLine);
                    foreach (var error in errors)
                    {
                        tbErrors.AppendText(error + Environment.NewLine);
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    GUIHelper.PBASMain.ReloadPlan(false);
                }
            };

            worker.RunWorkerAsync();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opened modally, so the SRL dialog waits until the help popup is closed.
            var popup = new SrlHelpPopup(bigCostumer);
            popup.ShowDialog();
        }
    }
}
