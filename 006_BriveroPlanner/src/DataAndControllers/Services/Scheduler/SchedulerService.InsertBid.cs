/*
 * Inserts a newly drawn bid block into a plant's day plan from the scheduler, using DevExpress
 * dialogs to fill in details. InsertBid first sets the market type, duration, default price and
 * megawatts. It then calls helpers for heat MW, operating mode, comment text, reserve price, hour
 * price, quarter intervals, SRL details or operation-point blocks, depending on the market type.
 * Those helpers return or set a cancel flag, which InsertBid gathers in cancelPressed; the bid is
 * added through DayPlan.AddBlock only while that flag stays false. InsertBids adds prepared blocks
 * with no dialogs, and SetPriceLinkedBids recomputes Block prices for each shown day.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraScheduler.UI;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Day = DevExpress.XtraScheduler.Day;
using MarketType = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.MarketType;
using PowerPlant = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Unit = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Unit;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Localization.Internal;
using DevExpress.XtraScheduler.Localization;
using CHPUtils;
using Brivero.Planner.Properties;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using System.Globalization;
using Brivero.Planner.GUI.Dialogs;
using DevExpress.Xpo;
using NodaTime;
using DevExpress.XtraEditors;
using System.Drawing;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using DevExpress.Charts.Native;
using Brivero.Planner.DataAndControllers.Services.Scheduler;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        /// <summary>
        /// Needs bid.PowerUnit and its Site to be set. The order of steps matters: the Tariff
        /// switch and the 4-hour extension run before the default price and MW are taken, so those
        /// see the final market type and duration.
        /// </summary>
        private void InsertBid(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, Block bid, PlannerMode mode, PersistentObjectCancelEventArgs e)
        {
            // The last-run lookup window runs from the local start of the day before the bid to
            // the local end of the bid's last day. It is used only for GetLastRun below.
            DateTime dateForTemporaryBid = bid.FromUtc.AddDays(-1).GetDKLocalDayStarthourInUTC();
            DateTime timeEndForTemporaryBid = bid.ToUtc.GetDKLocalDayEndhourInUTC();

            if(bid.MarketType == MarketType.Spot || bid.MarketType == MarketType.Spot15M)
            {
                // Spot bids on units with TreLedsTarif become Tariff bids. Every later branch and
                // the default price then treat them as Tariff.
                if(bid.PowerUnit.TreLedsTarif)
                {
                    bid.MarketType = MarketType.Tariff;
                }
            }

            // Availability and middle-tier reserve bids shorter than four hours are stretched to
            // exactly four hours from their start; for example, 10:00–12:00 becomes 10:00–14:00.
            // Longer bids are left as they are.
            if((bid.MarketType == MarketType.MRLAvailabilityBid || bid.MarketType == MarketType.MRLMVVAvailabilityBid || bid.MarketType == MarketType.MiddleTierReserve) && bid.DurationInHours < 4)
            {
                bid.ToUtc = bid.FromUtc.AddHours(4);
            }

            bid.Dirty = true;
            // Starting price from the unit's default for the current market type. The reserve,
            // intraday-activation and hour-bid branches below may overwrite it.
            bid.Price = bid.PowerUnit.GetDefaultPrice(bid);

            // cancelPressed starts false. In Heat mode only the heat dialog can set it; otherwise
            // the production path fills in the default MW and may ask for an operating mode.
            bool cancelPressed = mode == PlannerMode.Heat ? SetMwHeatBid(plant, bid, false) : SetMwProdBid(plant, bid, false);

            if(bid.MarketType == MarketType.Comment)
            {
                SetCommentContent(bid, e);
            }

            // Non-heat bids keep only the size of Mw. A heat production bid keeps its sign, and a
            // negative value turns its direction Down while Mw stays negative.
            if(bid.MarketType != MarketType.HeatProduction)
            {
                bid.Mw = Math.Abs(bid.Mw);
            }
            else if(bid.MarketType == MarketType.HeatProduction && bid.Mw < 0)
            {
                bid.Direction = MarketDirection.Down;
            }

            if (bid.MarketType == MarketType.MiddleTierReserve
                || bid.MarketType == MarketType.FNRD1
                || bid.MarketType == MarketType.FNRD2)
            {
                // Reserve and FNR prices are based on the spot average. This runs after Mw has
                // been made positive, so the producing-unit formulas multiply by a positive
                // amount.
                SetMwAndPricePriFnr(plant, bid);
            }

            MarketDirection originalMarketDirection = bid.Direction;
            if (bid.PowerUnit.ProducingConsuming == ProducingConsuming.Producing)
            {
                bid.Direction = originalMarketDirection;
            }
            else
            {
                // For consuming units, an Up direction on Spot or Block markets is stored as Down
                // (a buy). Producing units keep their direction (Up, a sell).
                bid.Direction = originalMarketDirection == MarketDirection.Up
                    && (bid.MarketType == MarketType.Spot
                    || bid.MarketType == MarketType.Spot15M
                    || bid.MarketType == MarketType.Block
                    || bid.MarketType == MarketType.BlockDAH15MResolution)
                    ? MarketDirection.Down
                    : originalMarketDirection;
            }

            bid.PowerUnitId = bid.PowerUnitId;

            // Intraday activation bids go in already Accepted and not dirty, with a fixed price.
            if(bid.MarketType == MarketType.IntradayActivation || bid.MarketType == MarketType.Intraday15Activation)
            {
                bid.Dirty = false;
                bid.Status = Status.Accepted;
                bid.Price = 411;
            }

            if(bid.MarketType == MarketType.Hour ||
                bid.MarketType == MarketType.PriceDependentDAH30 ||
                bid.MarketType == MarketType.PriceDependentDAH15)
            {
                // Only hour and price-dependent bids on non-central plants ask for a price step.
                // The returned flag replaces cancelPressed rather than being combined with it.
                if(!bid.PowerUnit.Site.IsCentralPlant)
                {
                    cancelPressed = TrySetPriceHourBids(bid);
                }
            }

            // A zero Mw on a bid with a valid bid pattern is filled with the unit's maximum MW.
            if(bid.Mw == 0 && bid.HasValidBidPattern)
            {
                bid.Mw = bid.PowerUnit.MaxMw;
            }

            // The scheduler event is always cancelled, so the bid reaches the plan only through
            // the AddBlock calls in this method.
            e.Cancel = true;

            // A balance-market bid under 0.001 MW asks for confirmation first. Cancel stops the
            // add; OK adds the near-zero bid.
            if(bid.Mw < 0.001m && bid.MarketType == MarketType.BalanceMarket)
            {
                var result = MessageBox.Show(Brivero.Planner.Properties.Resources.SchedulerControl_ConfirmEmptyBalanceMarket, "Balance", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if(result == DialogResult.Cancel)
                {
                    cancelPressed = true;
                }
            }

            // A snapshot of the current plans is passed to GetLastRun. timeStamp stays
            // DateTime.MinValue unless the plant is Welnolia or Selrelio, and it is also MinValue
            // when no last run is found, because FirstOrDefault returns that value for DateTime.
            List<Block> dummy = bid.PowerUnit.Site.Controller.DayPlan.Plans.ToList();
            DateTime timeStamp = DateTime.MinValue;
            if(plant.IsWelnolia || plant.IsSelrelio)
            {
                timeStamp = bid.PowerUnit.Site.Controller.DayPlan.GetLastRun(bid.PowerUnit, dateForTemporaryBid, timeEndForTemporaryBid, dummy).FirstOrDefault();
            }

            //create 15 min bids
            if(bid.MarketType == MarketType.Spot15M || bid.MarketType == MarketType.mFRREnergy15 || bid.MarketType == MarketType.PriceDependentDAH15)
            {
                // The quarter-hour bids are created from the dialog's confirm handler, so the
                // drawn bid itself is never added.
                CreateQuarterBids(bid);
                cancelPressed = true;
            }

            if(bid.MarketType == MarketType.SRLAvailabilityBid || bid.MarketType == MarketType.SRLMVVAvailabilityBid)
            {
                // The SRL dialog takes over the bid, and the drawn bid is not added here whatever
                // the dialog returns.
                InsertSRLDialog insertSRLDialog = new InsertSRLDialog(bid);
                insertSRLDialog.ShowDialog();
                cancelPressed = true;
            }

            if(bid.MarketType == MarketType.Block || bid.MarketType == MarketType.BlockDAH15MResolution)
            {
                // Block bids on units without operation points skip this branch and fall through
                // to the normal add below.
                if(bid.PowerUnit.HasOperationPoints)
                {
                    // Block bid price calculation is switched off while the generated blocks are
                    // added one by one, then set back to its previous value.
                    bool oldresult = DataManager.Instance.CalculateBlockBids;
                    DataManager.Instance.CalculateBlockBids = false;
                    OperationPoint op = GetOperationPointFromDialog(new Guid[] { bid.PowerUnit.Id });

                    if(op != null && op.OperationModes != null)
                    {
                        SchedulerOperationPointEventService schedulerService = new SchedulerOperationPointEventService();
                        List<Block> blocks = schedulerService.GenerateBids(op, bid).ToList();
                        foreach(Block blockBid in blocks)
                        {
                            plant.Controller.DayPlan.AddBlock(blockBid, timeStamp, false, false, true, false);
                        }
                    }
                    DataManager.Instance.CalculateBlockBids = oldresult;
                    cancelPressed = true;
                }
            }
            if(!cancelPressed) //Don't add, if Mw=0 warning shown and cancel pressed, hence Mw=0
            {
                // The tank-update flag is set only for market types listed in
                // MarketsThatRequireTankUpdate.
                plant.Controller.DayPlan.AddBlock(
                    bid, 
                    timeStamp, 
                    false, 
                    DataManager.Instance.MarketsThatRequireTankUpdate.Contains(bid.MarketType), 
                    true,
                    true);
            }
        }

        /// <summary>
        /// Adds each block to the day plan of its own unit's site, with no last-run timestamp and
        /// no dialogs.
        /// </summary>
        private static void InsertBids(IEnumerable<Block> bids)
        {
            foreach(Block blockBid in bids)
            {
                PowerPlant powerPlant = blockBid.PowerUnit.Site;
                powerPlant.Controller.DayPlan.AddBlock(blockBid, DateTime.MinValue, true, true, true, true);
            }
        }

        /// <summary>
        /// Only HeatProduction bids prompt for MW, and AccuBalance bids are set to 0 MW. For any
        /// other type the bid is left as it is and the incoming flag is returned unchanged.
        /// </summary>
        private static bool SetMwHeatBid(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, Block bid, bool cancelPressed)
        {
            if(bid.MarketType == MarketType.HeatProduction)
            {
                decimal defaultMw = bid.PowerUnit.GetMarketDefaultMW(bid.MarketType, bid.Direction, bid.FromLocal);

                if(bid.PowerUnit.Site.IsWelnolia)
                {
                    IList<Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast.HeatForecast> forecasts = plant.Controller.DayPlan.ForecastData;
                    if(forecasts != null)
                    {
                        // Averages the expected demand over forecasts whose local date matches the
                        // bid's local start date; for example, values of 4 and 6 give a default of
                        // 5. With no matching forecasts, the nullable Average returns null and the
                        // unit default is kept.
                        decimal? avgDemand = forecasts.Where(p => p.PeriodStart_UTC.ToLocalTime().Date == bid.FromLocal.Date).Average(p => p.ExpectedAbPlantMWh);

                        if(avgDemand != null)
                        {
                            defaultMw = (decimal)avgDemand;
                        }
                    }
                }


                // The default is written with the invariant culture and parsed back the same way,
                // so a decimal point survives under any UI culture.
                InputBox dialog = new InputBox(defaultMw.ToString(CultureInfo.InvariantCulture), Brivero.Planner.Properties.Resources.SchedulerControl_InputBox_EnterHeatCaption, Brivero.Planner.Properties.Resources.SchedulerControl_InputBox_EnterHeat, InputBoxModes.Number);

                if(dialog.ShowDialog(GUIHelper.PBASMain) == DialogResult.OK)
                {
                    bid.Mw = decimal.Parse(dialog.textEdit1.Text, CultureInfo.InvariantCulture);
                }
                else
                {
                    // On cancel, Mw keeps its earlier value and the caller is told to stop.
                    cancelPressed = true;
                }
            }
            else if(bid.MarketType == MarketType.AccuBalance)
            {
                bid.Mw = 0;
            }

            return cancelPressed;
        }

        /// <summary>
        /// The operating-mode dialog is offered only for Spot, Block and Intraday markets on one
        /// specific unit. Every other case clears OperatingModeId. After that, Mw is recomputed
        /// from the market default, even after a cancel, and adjusted for temperature, then
        /// remaining balance-market capacity, then FNR rounding, in that order.
        /// </summary>
        private bool SetMwProdBid(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, Block bid, bool cancelPressed)
        {
            OperatingMode selectedMode = null;
            if(bid.MarketType == MarketType.Spot || bid.MarketType == MarketType.Spot15M || bid.MarketType == MarketType.Block || bid.MarketType == MarketType.BlockDAH15MResolution || bid.MarketType == MarketType.Intraday || bid.MarketType == MarketType.Intraday15)
            {
                if(bid.PowerUnit.PowerunitID == 768)
                {
                    List<object> powerUnitNameList = bid.PowerUnit.OperatingModes.Select(x => (object)x).ToList();

                    Func<object, string> convert = delegate (object operatingMode)
                    {
                        return ((OperatingMode)operatingMode).Name;
                    };

                    // If that unit has no operating modes, no dialog is shown, OperatingModeId is
                    // left untouched, and the default MW uses no mode.
                    if(powerUnitNameList.Count > 0)
                    {
                        // The first operating mode is preselected, and convert shows each mode by
                        // its Name.
                        RadioGroupDialog d = new RadioGroupDialog(Resources.RGDialogSelectOperatingMode_Caption, Resources.RGDialogSelectOperatingMode_Label, powerUnitNameList, powerUnitNameList.First(), convert);
                        if(d.ShowDialog(GUIHelper.PBASMain) == DialogResult.OK)
                        {
                            selectedMode = d.SelectedObj as OperatingMode;
                            bid.OperatingModeId = selectedMode.ID;
                        }
                        else
                        {
                            cancelPressed = true;
                        }
                    }
                }
                else
                {
                    bid.OperatingModeId = null;
                }
            }
            else
            {
                bid.OperatingModeId = null;
            }

            bid.Mw = bid.PowerUnit.GetMarketDefaultMW(bid.MarketType, bid.Direction, bid.FromLocal, oMtoUse: selectedMode);

            bid.AdjustMWforTemp();
            bid.AdjustBalanceMarketToRemainingCapacity(plant.Controller.DayPlan.Plans.ToList());
            bid.RoundMwFNR();

            return cancelPressed;
        }

        private void SetMwAndPricePriFnr(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant, Block bid)
        {
            // Average spot price for the site's geo area, from FromLocal to one hour before
            // ToLocal. A null result means no price is available, and the unit default is used
            // below.
            double? KSAMarketPriceNew =
                DataManager.Instance.PriceCache.SpotPrices.GetAverage(
                    bid.FromLocal,
                    bid.ToLocal.AddHours(-1),
                    bid.PowerUnit.Site.GeoId);

            if(bid.Direction == MarketDirection.Up)
            {
                if(KSAMarketPriceNew != null && !bid.PowerUnit.OptimizeSettings.UseDefaultPriPrice)
                {
                    if(bid.PowerUnit.ProducingConsuming == ProducingConsuming.Consuming)
                    {
                        if(plant.IsAlvavel && plant.PowerplantId == 229)
                        {
                            bid.Price = Properties.Settings.Default.Fnr090Default;
                        }
                        else
                        {
                            // Consuming units bid (spot − marginal) × (1 + FreqencyBase) + profit,
                            // where FreqencyBase is replaced by 0.1 when it is zero or less. For
                            // example, spot 50, marginal 30, base 0 and profit 5 give 20 × 1.1 + 5
                            // = 27.
                            bid.Price = ((decimal)KSAMarketPriceNew -
                                         bid.PowerUnit.MarginalPriceForHour(bid.FromLocal)) *
                                        (decimal)Math.Abs((1 + (bid.PowerUnit.FreqencyBase <= 0 ? 0.1 : bid.PowerUnit.FreqencyBase))) +
                                        (decimal)bid.PowerUnit.OptimizeSettings.DefaultPriUpProfit;
                        }
                    }
                    else
                    {
                        // Producing units price the larger of spot and marginal price times Mw,
                        // plus profit. For example, marginal 40, spot 30, Mw 2 and profit 10 give
                        // 40 × 2 + 10 = 90.
                        if((decimal?)KSAMarketPriceNew < bid.PowerUnit.MarginalPriceForHour(bid.FromLocal))
                        {
                            bid.Price = bid.PowerUnit.MarginalPriceForHour(bid.FromLocal) * bid.Mw + (decimal)bid.PowerUnit.OptimizeSettings.DefaultPriUpProfit;
                        }
                        else
                        {
                            bid.Price = (decimal)KSAMarketPriceNew * bid.Mw + (decimal)bid.PowerUnit.OptimizeSettings.DefaultPriUpProfit;
                        }
                    }
                }

                // A negative price becomes 1. When no price was computed above, the unit default
                // price is used.
                if(bid.Price < 0)
                {
                    bid.Price = 1;
                }
                else if(KSAMarketPriceNew == null || bid.PowerUnit.OptimizeSettings.UseDefaultPriPrice)
                {
                    bid.Price = bid.PowerUnit.GetDefaultPrice(bid);
                }
            }
            else
            {
                // For the down direction, only consuming units with a spot price and no
                // default-price setting use the formula; all others take the unit default price.
                if(KSAMarketPriceNew != null && !bid.PowerUnit.OptimizeSettings.UseDefaultPriPrice && bid.PowerUnit.ProducingConsuming == ProducingConsuming.Consuming)
                {
                    if(plant.IsAlvavel && plant.PowerplantId == 229)
                    {
                        bid.Price = Properties.Settings.Default.Fnr090Default;
                    }
                    else
                    {
                        bid.Price = ((decimal)KSAMarketPriceNew -
                                     bid.PowerUnit.MarginalPriceForHour(bid.FromLocal)) *
                                    (decimal)Math.Abs((1 + (bid.PowerUnit.FreqencyBase <= 0 ? 0.1 : bid.PowerUnit.FreqencyBase))) +
                                    (decimal)bid.PowerUnit.OptimizeSettings.DefaultPriUpProfit;
                    }
                }
                else
                {
                    bid.Price = bid.PowerUnit.GetDefaultPrice(bid); //Min price for FI/PRI down
                }
            }
        }


        /// <summary>
        /// Returns true, meaning stop the add, when the unit does not allow time bids or its
        /// production group has no price steps. In both cases no dialog is shown.
        /// </summary>
        private bool TrySetPriceHourBids(Block bid)
        {
            if(!bid.PowerUnit.TimeBudAllowed)
            {
                return true;
            }

            if(bid.PowerUnit.ProducingConsuming == ProducingConsuming.Consuming)
            {
                // Consuming units are forced to Down before the price is chosen, even if the
                // dialog is then cancelled.
                bid.Direction = MarketDirection.Down;
            }

            List<double> hourBidPrices = DataManager.Instance.GetHourBidPriceSteps(bid.PowerUnit.ProductionGroupId).ToList();

            if(hourBidPrices.Count <= 0)
            {
                return true;
            }

            // The dialog is narrower when the current culture is Danish.
            int width = Thread.CurrentThread.CurrentCulture.Name == "da-DK" ? 150 : 250;
            Size dialogSize = new Size
            {
                Height = 80,
                Width = width
            };

            XtraForm pricePicker = CreateDialog(dialogSize, dialogSize);

            ComboBoxEdit picker = new ComboBoxEdit
            {
                Parent = pricePicker,
                Width = pricePicker.Width / 2,
                Dock = DockStyle.Top,
                Text = Brivero.Planner.Properties.Resources.RGDialogSelectHourBidPrice_Label
            };
            picker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // The items are the double price steps. On confirm they are turned into text and
            // parsed back as decimal, both with the current culture. With nothing selected,
            // Convert.ToString gives an empty string, TryParse fails, and the result is a cancel.
            picker.Properties.Items.AddRange(hourBidPrices.Select(x => x).ToList());
            pricePicker.Controls.Add(picker);

            SimpleButton confirmButton = new SimpleButton
            {
                Text = Brivero.Planner.Properties.Resources.General_Ok,
                Parent = pricePicker,
                Dock = DockStyle.Bottom
            };

            bool cancel = false;

            confirmButton.Click += (sender, args) =>
            {
                decimal sprice;

                if(decimal.TryParse(Convert.ToString(picker.SelectedItem), out sprice))
                {
                    bid.Price = sprice;
                }
                else
                {
                    cancel = true;
                }
                pricePicker.Dispose();
            };

            // Closing the window through its close box counts as a cancel, and bid.Price is left
            // unchanged.
            pricePicker.FormClosing += (sender, args) =>
            {
                if(args.CloseReason == CloseReason.UserClosing)
                {
                    cancel = true;
                }
            };

            pricePicker.AcceptButton = confirmButton;
            pricePicker.Controls.Add(confirmButton);

            // ShowDialog blocks until the form is disposed or closed. cancel is captured by both
            // handlers and read only after that.
            pricePicker.ShowDialog();

            return cancel;
        }
        /// <summary>
        /// Recalculates Block and 15-minute Block bid prices for each shown day, but only while
        /// CalculateBlockBids is on. A plant without a GT or DT unit has no last run.
        /// </summary>
        private void SetPriceLinkedBids(Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site plant)
        {
            if(DataManager.Instance.CalculateBlockBids)
            {
                DateTime fromLocal = GUIHelper.PBASMain.ShowFromLocal;
                DateTime toLocal = GUIHelper.PBASMain.ShowToLocal;

                List<Unit> units = plant.GetUnitByType(UnitTypes.GT, true);
                units.AddRange(plant.GetUnitByType(UnitTypes.DT, true));
                List<Block> plans = plant.Controller.DayPlan.Plans.ToList();

                // The timestamp comes from the first GT unit, or from a DT unit when there is no
                // GT. The search window starts one day before the shown start.
                DateTime timestamp = units.Any() ? plant.Controller.DayPlan.GetLastRun(units.First(), fromLocal.DKLocalToUTC().AddDays(-1), toLocal.DKLocalToUTC(), plans).FirstOrDefault() : DateTime.MinValue;

                // One pass per shown local day, each recomputing both Block market types. For
                // example, three shown days make six calls.
                for(DateTime i = fromLocal; i < toLocal; i = i.AddDays(1))
                {
                    plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(i, i, MarketType.Block, timestamp);
                    plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(i, i, MarketType.BlockDAH15MResolution, timestamp);
                }
            }
        }

        /// <summary>
        /// A cancelled comment dialog only sets e.Cancel, and bid.Comment stays unchanged.
        /// </summary>
        private void SetCommentContent(Block bid, PersistentObjectCancelEventArgs e)
        {
            InputDialog input = new InputDialog(Resources.InputDialogComment_Caption);
            DialogResult result = input.ShowDialog(GUIHelper.PBASMain);

            if(result == DialogResult.OK)
            {
                bid.Comment = input.TextValue;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens a start/stop interval dialog for the bid. Creating the quarter bids is left to
        /// BtnConfirm_Click when OK is pressed, so closing the dialog any other way creates
        /// nothing.
        /// </summary>
        private void CreateQuarterBids(Block bid)
        {
            Size buttonSize = new Size
            {
                Height = 145,
                Width = 250
            };

            Size dialogSize = new Size
            {
                Height = 145,
                Width = 250
            };

            var dialog = CreateDialog(dialogSize, buttonSize, Resources.SelectInterval);

            List<Control> inputFields = GetStartStopInputFields(dialog, bid);
            dialog.Controls.AddRange(inputFields.ToArray());

            SimpleButton confirmButton = new SimpleButton
            {
                Text = Resources.General_Ok,
                Left = 10,
                Parent = dialog,
                Dock = DockStyle.Bottom
            };

            confirmButton.Click += (sender, e) => BtnConfirm_Click(sender, bid);

            dialog.AcceptButton = confirmButton;
            dialog.Controls.Add(confirmButton);

            dialog.ShowDialog();
        }
    }
}
