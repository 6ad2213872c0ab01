/*
 * Lets a user split one block into quarter-hour bids, and sets up the scheduler's storage, bid
 * arrows and right-click menu. GetStartStopInputFields builds four checkbox and text-box pairs,
 * one per quarter, on two panels named "chkPanel" and "txtPanel" inside the dialog. Each pair
 * shares one BidInterval Tag. ChkInterval_CheckedChanged and BtnConfirm_Click find those panels by
 * name, so the panels must exist before either handler runs. On confirm, each checked quarter
 * becomes a cloned Block that is passed to InsertBids.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.GUI;
using Brivero.Planner.GUI.UserControls;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using static Brivero.Planner.HelperClasses.GraphicsExtension;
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
        /// Reads the dialog that GetStartStopInputFields filled, treating the clicked button's
        /// Parent as the form. Each checked interval is paired with a parsed MW value, and the
        /// resulting quarter-hour bids are inserted.
        /// </summary>
        private void BtnConfirm_Click(object sender, Block bid)
        {
            var btn = (SimpleButton)sender;
            var form = (XtraForm)btn.Parent;
            var chkPanel = (XtraPanel)form.Controls.Find("chkPanel", false).First();
            var txtPanel = (XtraPanel)form.Controls.Find("txtPanel", false).First();
            var btnChecks = chkPanel.Controls.OfType<Control>().ToList();
            btnChecks.AddRange(txtPanel.Controls.OfType<Control>().ToList());

            var checks = btnChecks.OfType<CheckEdit>().ToList();
            var txtBxs = btnChecks.OfType<TextEdit>().ToList();

            // The order of this list follows the order of the controls in chkPanel, and the value
            // lookup below relies on that position.
            var checkedTags = checks.Where(chkCtrl => chkCtrl.Checked).Select(chkCtrl => (BidInterval)chkCtrl.Tag).ToList();
            var textBoxes = txtBxs.Where(txtCtrl =>
            {
                // The Tag is unboxed, so the match is by interval value rather than by reference.
                // Text boxes for unchecked quarters are dropped.
                return checkedTags.Contains((BidInterval)txtCtrl.Tag);
            }).Select(txtCtrl => txtCtrl.EditValue.ToString()).ToList();
            var values = new List<decimal>();

            foreach (var txt in textBoxes)
            {
                decimal temp;
                // Uses the current culture. Text that fails to parse adds nothing to values, so
                // values can be shorter than checkedTags.
                var success = decimal.TryParse(txt, out temp);
                if (success)
                {
                    values.Add(temp);
                }
            }

            // If no text parsed, no bid is created, but the form is still closed below.
            if (values.Any())
            {
                var bids = new Dictionary<BidInterval, decimal>();
                foreach (BidInterval iv in checkedTags)
                {
                    // Intervals are distinct because each checkbox carries its own quarter.
                    // IndexOf therefore gives the interval's position, which is used to take its
                    // MW value from values.
                    var index = checkedTags.IndexOf(iv);
                    bids.Add(iv, values[index]);
                }
                var quarterBids = CreatebidFromIntervals(bids, bid);
                if (quarterBids.Any())
                {
                    InsertBids(quarterBids);
                }
            }
            // Runs on every path through the method, so the dialog is closed and disposed whether
            // or not bids were inserted.
            form.Close();
            form.Dispose();
        }
        /// <summary>
        /// Returns one deep-cloned Block per dictionary entry, each with the entry's MW value and a
        /// 15-minute window inside the hour of baseBid.FromUtc. An empty dictionary gives an empty
        /// list.
        /// </summary>
        private List<Block> CreatebidFromIntervals(Dictionary<BidInterval, decimal> intervals, Block baseBid)
        {
            var toBeReturned = new List<Block>();
            foreach (var kvp in intervals)
            {
                var bid = baseBid.Clone(true);
                bid.Mw = Convert.ToDecimal(kvp.Value);
                var from = bid.FromUtc;
                // Only the minutes are removed, so 10:37 becomes 10:00 while seconds and smaller
                // parts are kept. For FiftenToThirty, that gives a window from 10:15 to 10:30.
                from = from.AddMinutes(-from.Minute);
                switch (kvp.Key)
                {
                    case BidInterval.ZeroToFifteen:
                        bid.FromUtc = from;
                        break;
                    case BidInterval.FiftenToThirty:
                        bid.FromUtc = from.AddMinutes(15);
                        break;
                    case BidInterval.ThirtyToFortyFive:
                        bid.FromUtc = from.AddMinutes(30);
                        break;
                    case BidInterval.FortyFiveToSixty:
                        bid.FromUtc = from.AddMinutes(45);
                        break;

                    default:
                        // Any interval value other than the four quarters aborts the whole
                        // conversion.
                        throw new NotSupportedException();
                }
                bid.ToUtc = bid.FromUtc.AddMinutes(15);
                toBeReturned.Add(bid);
            }
            return toBeReturned;
        }

        /// <summary>
        /// Builds the quarter-hour inputs on prompt. Checkboxes go on a left panel half the
        /// prompt's width, and MW text boxes go on a right panel a third of its width. The panel
        /// names are what the handlers search for.
        /// </summary>
        private List<Control> GetStartStopInputFields(Control prompt, Block bid)
        {
            var toBeReturned = new List<Control>();
            var btnY = 10;
            var chkTxts = new List<string>
            {
                ":00 - :15",
                ":15 - :30",
                ":30 - :45",
                ":45 - :60"
            };
            var chkBoxPanel = new XtraPanel()
            {
                Name = "chkPanel",
                Parent = prompt,
                Dock = DockStyle.Left,
                Width = prompt.Width / 2
            };
            var txtBxPanel = new XtraPanel()
            {
                Name = "txtPanel",
                Parent = prompt,
                Dock = DockStyle.Right,
                Width = prompt.Width / 3
            };
            // The cast assumes BidInterval values 0 to 3 are the quarters in the same order as
            // chkTxts.
            for (int i = 0; i < 4; i++)
            {
                var chkBox = new CheckEdit()
                {
                    Tag = (BidInterval)i,
                    Text = chkTxts[i] + " " + Resources.General_Minutes,
                    Left = 5,
                    Top = btnY,
                    Parent = chkBoxPanel,
                    Dock = DockStyle.Bottom,
                    Checked = true

                };
                // Reuses the checkbox's boxed Tag object, so the reference comparison in
                // ChkInterval_CheckedChanged finds this box.
                var txtBx = new TextEdit()
                {
                    Tag = chkBox.Tag,
                    Top = chkBox.Top + 5,
                    Left = 5,
                    Text = Resources.PlanBlockProperty_MW,
                    Parent = txtBxPanel,
                    Dock = DockStyle.Bottom,
                    Enabled = true
                };
                // The handler is attached after Checked = true was set in the initializer, so it
                // does not fire while the dialog is being built.
                chkBox.CheckedChanged += ChkInterval_CheckedChanged;
                // A numeric mask with format "f" limits input to numbers, which BtnConfirm_Click
                // later parses with decimal.TryParse.
                txtBx.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtBx.Properties.Mask.EditMask = "f";
                txtBx.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txtBx.Properties.DisplayFormat.FormatString = "f";
                // Every quarter starts with the base block's MW, so confirming without edits
                // copies that value into every checked quarter.
                txtBx.EditValue = bid.Mw;
                btnY += chkBox.Height + 5;
                chkBoxPanel.Controls.Add(chkBox);
                txtBxPanel.Controls.Add(txtBx);
                toBeReturned.Add(txtBxPanel);
                toBeReturned.Add(chkBoxPanel);
            }

            return toBeReturned;
        }
        /// <summary>
        /// Climbs from the checkbox to its panel and then to the dialog. It then enables each text
        /// box whose quarter is checked and disables the rest.
        /// </summary>
        private void ChkInterval_CheckedChanged(object sender, System.EventArgs e)
        {
            var btnCtrl = (CheckEdit)sender;
            var panel = (XtraPanel)btnCtrl.Parent;
            var parent = panel.Parent;
            var chkPanel = (XtraPanel)parent.Controls.Find("chkPanel", false).First();
            var txtPanel = (XtraPanel)parent.Controls.Find("txtPanel", false).First();
            var btnChecks = chkPanel.Controls.OfType<Control>().ToList();
            btnChecks.AddRange(txtPanel.Controls.OfType<Control>().ToList());
            var checks = btnChecks.OfType<CheckEdit>().ToList();
            var txtBxs = btnChecks.OfType<TextEdit>().ToList();
            foreach (var chkCtrl in checks)
            {
                // == on object Tags compares references. It matches only because each text box was
                // given its checkbox's own boxed Tag.
                var txtCtrl = txtBxs.FirstOrDefault(ctrl => ctrl.Tag == chkCtrl.Tag);
                if (txtCtrl != null)
                {
                    txtCtrl.Enabled = chkCtrl.Checked;
                }
            }
        }

        /// <summary>
        /// Binds appointments, dependencies and resources to the data object's properties by name,
        /// so each string must match a property of the bound objects. The method then rebuilds the
        /// label list in enum order.
        /// </summary>
        private void SetUpStorage(SchedulerControl schedulerCtrl, DevExpress.XtraScheduler.SchedulerStorage storage,
            Dictionary<MarketType, int> marketTypeLabels)
        {
            schedulerCtrl.Storage = storage;
            storage.Appointments.Mappings.Description = "BlockTypeString";
            storage.Appointments.Mappings.End = "ToLocal";
            storage.Appointments.Mappings.Start = "FromLocal";
            storage.Appointments.Mappings.Subject = "ReadOnlyPrice";
            storage.Appointments.Mappings.ResourceId = "PowerUnitId";
            storage.Appointments.Mappings.AppointmentId = "Guid";
            storage.AppointmentDependencies.Mappings.DependentId = "PB2Child";
            storage.AppointmentDependencies.Mappings.ParentId = "PB2Parent";
            storage.AppointmentDependencies.Mappings.Type = "DependencyType";
            storage.SetAppointmentFactory(new PBASAppointmentFactory2(storage));
            storage.Resources.Mappings.Caption = "Name";
            storage.Resources.Mappings.Color = "";
            storage.Resources.Mappings.Id = "PowerunitID";

            schedulerCtrl.GroupType = SchedulerGroupType.Resource;

            storage.Appointments.Labels.Clear();
            // The caller's dictionary is emptied and refilled, so it ends up mapping each
            // MarketType to its label's index in storage.Appointments.Labels.
            marketTypeLabels.Clear();
            //Reset labels so that they are always in same order and color
            foreach (MarketType mT in Enum.GetValues(typeof(MarketType)))
            {
                if (marketTypeLabels.ContainsKey(mT)) continue; // an alias repeats its member's value
                Color c = Color.Yellow;
                // Only these two block types get orange labels; every other type is yellow.
                if (mT == MarketType.Block || mT == MarketType.BlockDAH15MResolution) c = Color.Orange;
                storage.Appointments.Labels.Add(new AppointmentLabel(c, mT.ToString()));
                // Labels and the dictionary grow together, so Count is the index of the label just
                // added. The first distinct enum value maps to 0, the next to 1, and so on.
                marketTypeLabels.Add(mT, marketTypeLabels.Count);
            }
        }

        /// <summary>
        /// Only the listed market types get an arrow. MarketDirection.Up gives an up arrow and any
        /// other direction gives a down arrow. Every other type returns PointyType.None.
        /// </summary>
        private PointyType GetBidDirection(Block bid)
        {
            var result = PointyType.None;
            if (bid.MarketType == MarketType.Intraday ||
                bid.MarketType == MarketType.IntradayBEB ||
                bid.MarketType == MarketType.ManuelReserve ||
                bid.MarketType == MarketType.mFRREnergy15 ||
                bid.MarketType == MarketType.Production ||
                bid.MarketType == MarketType.FNRD1 ||
                bid.MarketType == MarketType.FNRD2 ||
                bid.MarketType == MarketType.IntradayActivation ||
                bid.MarketType == MarketType.BalanceMarket ||
                bid.MarketType == MarketType.FRRABid ||
                bid.MarketType == MarketType.Intraday15Activation ||
                bid.MarketType == MarketType.FRRAAvailability ||
                bid.MarketType == MarketType.SRLMVVAvailabilityBid ||
                bid.MarketType == MarketType.MRLMVVAvailabilityBid ||
                bid.MarketType == MarketType.MRLAvailabilityBid ||
                bid.MarketType == MarketType.SRLAvailabilityBid
                )
            {
                result = (bid.Direction == MarketDirection.Up
                    ? PointyType.OutLinedUpArrow
                    : PointyType.OutLinedDownArrow);
            }
            return result;
        }
        /// <summary>
        /// Replaces the default context menu. Outside heat mode, it adds breakdown and comment
        /// items, then either the admin or the production set of items. In heat mode, heat items
        /// are added only when schedCtrl3 is also in heat mode, and otherwise the menu stays empty.
        /// </summary>
        private void CreatePopUpMenu(Site plant, SchedulerControl3 schedCtrl3, SchedulerControl schedCtrl, bool ignoreValidation, PlannerMode mode, 
            Dictionary<MarketType, Image> typeIcons, PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
            if (mode != PlannerMode.Heat)
            {

                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateBreakdown,
                                                MarketType.Breakdown, typeIcons, MarketDirection.Up));
                // BeginGroup on the item just added starts a new group in the menu, before the
                // breakdown entry.
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateComment,
                                                MarketType.Comment, typeIcons,MarketDirection.Up));
                if (DataManager.Instance.IsAdmin)
                {
                    CreateAdminPopUpOptions(plant, schedCtrl, ignoreValidation, typeIcons, e);
                }
                else
                {
                    CreateProductionPopUpOptions(plant, schedCtrl, ignoreValidation, typeIcons, e);
                }
            }
            else if (mode == PlannerMode.Heat && schedCtrl3.Mode == PlannerMode.Heat)
            {
                CreateHeatProductionPopUpOptions(plant, schedCtrl, ignoreValidation, typeIcons, e);
            }
        }
        /// <summary>
        /// Admins get balance-market up and down items as a separate group, followed by the same
        /// production items that non-admin users see.
        /// </summary>
        private void CreateAdminPopUpOptions(Site plant, SchedulerControl schedCtrl, bool ignoreValidation, 
            Dictionary<MarketType, Image> typeIcons, PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateBalanceUp,
                                MarketType.BalanceMarket, typeIcons, MarketDirection.Up));
            e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
            e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateBalanceDown,
                                            MarketType.BalanceMarket, typeIcons, MarketDirection.Down));
            CreateProductionPopUpOptions(plant, schedCtrl, ignoreValidation, typeIcons, e);
        }
    }
}
