/*
 * Lets the user configure and run automatic day-ahead planning for one site, and separately create
 * regulating and flexibility bids. OptimizeDay must be called before the dialog is shown, because
 * it sets the site and date range that the Shown handler and both buttons read. The plan button
 * turns the chosen day orders and per-unit market options into a DayAheadOptimizer and runs it on
 * a BackgroundWorker against a clone of the site's day plan. When the worker completes, its plans
 * replace the live plans, block bid prices are recalculated and a plan-updated event is raised.
 * The add-regulation button removes editable offered bids in the range and refills them through
 * FillFlexibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl.Enums;
using Brivero.Planner.DataModel.OptimizeEngine;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.PBASServer;
using PBASTypes;
using Planning = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.GUI.Dialogs
{
    public partial class OptimizeDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Scheduler view that is refreshed before a run and given the resulting plan list
        /// afterwards.
        /// </summary>
        private readonly UserControls.SchedulerControl3 _scheduler;
        /// <summary>
        /// Site and day range, set only by OptimizeDay; until then _mPlant is null and any handler
        /// that reads it throws.
        /// </summary>
        private Site _mPlant;
        private DateTime _mDayFromLocalUser;
        private DateTime _mDayToLocal;

        public OptimizeDialog(UserControls.SchedulerControl3 pScheduler)
        {
            // LocalizeView runs after InitializeComponent because it writes into controls that
            // InitializeComponent creates, replacing the designer captions.
            InitializeComponent();
            _scheduler = pScheduler;
            LocalizeView();
        }

        /// <summary>
        /// Buttons stay disabled from here until the early return below or until
        /// worker_RunWorkerCompleted re-enables them, so only one run is active at a time.
        /// </summary>
        private void DoOptimize()
        {
            btnOK.Enabled = false;
            btnPlan.Enabled = false;
            var dayFromByRule = _mDayFromLocalUser;
            var dateTimeNow = DateTime.Now;
            // Before 11:30 local time, or when any unit has TreLedsTarif, the earliest plannable
            // day is tomorrow; otherwise it is the day after tomorrow. Example: at 12:00 with no
            // such unit and a user start of today, dayFromByRule becomes today + 2.
            if (dateTimeNow < DateTime.Today.AddHours(11).AddMinutes(30) || _mPlant.Units.Any(p => p.TreLedsTarif))
            {
                if (dayFromByRule < DateTime.Today.AddDays(1)) dayFromByRule = DateTime.Today.AddDays(1);
            }
            else
            {
                if (dayFromByRule < DateTime.Today.AddDays(2)) dayFromByRule = DateTime.Today.AddDays(2);
            }

            // When no allowed day is left, the run is refused and the buttons are re-enabled.
            // Example: range today to tomorrow at 12:00 gives dayFromByRule = today + 2, which is
            // past the end, so the message is shown.
            if (dayFromByRule >= _mDayToLocal)
            {
                MessageBox.Show(Properties.Resources.OptimizeDialog_MSG_DeadlineForDaysPast);
                btnOK.Enabled = true;
                btnPlan.Enabled = true;
                return;
            }

            // Heat figures on every day order are reset to zero before the run;
            // dayOrderCtrl.UpdateData is called on each progress report.
            foreach (var dayOrderSummary in dayOrderCtrl.DayOrderSummaries)
            {
                dayOrderSummary.HeatElectricBoiler = 0;
                dayOrderSummary.HeatGasEngine = 0;
            }

            _scheduler.RefreshData(false);
            // Charts are unhooked for the run and rehooked in worker_RunWorkerCompleted on both
            // the error and the success path.
            EventPusher.UnhookCharts();
            Forceredraw();

            // One progress step per hour of the range, rounded up; a two-day range gives 48.
            var optimizationIterations = (int)Math.Ceiling((_mDayToLocal - _mDayFromLocalUser).TotalHours);
            prograBar.Properties.Maximum = optimizationIterations;
            // The optimizer's end is one day past _mDayToLocal, while the completion handler keeps
            // only plans that start on or before _mDayToLocal. Only day orders from dayFromByRule
            // on are passed. Strategy index 0 gives HeatDemand; any other index, including -1 for
            // no selection, gives Revenue.
            var dayAheadOptimizer = new DayAheadOptimizer()
                {
                    DayToOptimizeFromLocal = _mDayFromLocalUser,
                    DayToOptimizeToLocal = _mDayToLocal.AddDays(1),
                    DayOrders = dayOrderCtrl.DayOrderSummaries.Where(p => p.DayLocal >= dayFromByRule).ToList(),
                    ExpectBoiler = _mPlant.OptimizeSettingsNew.ExpectBoiler,
                    SpotPrices = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(_mPlant.GeoIdInt),
                    SimpleElectricBoilerStrategy = checkSimpleElBoiler.Checked,
                    SplitBlockBids = _mPlant.OptimizeSettingsNew.SplitBlockBids,
                    Strategy = (OptimizationStratigyEnum)(radioStratigy.SelectedIndex == 0
                                                              ? OptimizationStratigyEnum.HeatDemand
                                                              : OptimizationStratigyEnum.Revenue),
                    KeepSpotAndBlok = checkKeepSpotBlock.Checked
                };
            var unitMarketStructs = new List<UnitMarketStruct>();

            foreach (var unitPlanOptions in unitMarketSelector1.UnitPlanOptions)
            {
                var unitPlan = unitPlanOptions;
                // First throws InvalidOperationException if an option's UnitID matches no unit of
                // the site.
                var unit = _mPlant.Units.First(un => un.Id == unitPlan.UnitID);
                var marginalCostMargin = GetMarginalCostMargin(unit);

                // Spot is set only when Block is not also chosen. The nullable intraday flags
                // count only when true. StartCostMWh is start cost per run divided by the unit's
                // default Block MW, in the up direction for producing units and down otherwise.
                // Example: 5000 / 10 MW = 500. Because the division is in double, a zero MW gives
                // infinity or NaN rather than an exception.
                var unitStruct = new UnitMarketStruct
                    {
                        Unit = unit,
                        Spot = unitPlan.IncludeSpot && !unitPlan.IncludeBlock,
                        Blok = unitPlan.IncludeBlock,
                        MinRestTimeAfterStop = unitPlan.MinRestTime,
                        MinRuntimePerStart = unitPlan.MinRuntime,
                        PriDown = unitPlan.IncludePrimaryRegBidDown,
                        PriUp = unitPlan.IncludePrimaryRegBid,
                        IntradayUp = unitPlan.IncludeIntradayUp == true,
                        IntradayDown = unitPlan.IncludeIntradayDown == true,
                        MaxStartsPerDay = unitPlan.MaxNumberOfStarts,
                        MarginalCostMargin = marginalCostMargin,
                        StartCostMWh = unitPlan.StartCostPerRun/
                                       (double)unit.GetMarketDefaultMW(Planning.MarketType.Block
                                                               , unit.ProducingConsuming == ProducingConsuming.Producing
                                                                     ? MarketDirection.Up
                                                                     : MarketDirection.Down)
                    };
                // This call and the setting below change the site's own Unit object, and they run
                // before the type filter, so they also apply to units that are then skipped.
                unitStruct.Unit.HeatPrice.SetHeatCost();

                // The primary preference is set only when the box is checked and the unit offers
                // primary up or down.
                unitStruct.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot = checkPreferPrimary.Checked &&
                                                                            (unitStruct.PriUp || unitStruct.PriDown);

                // Units whose type id is 9, 8 or 18 are not passed to the optimizer.
                if (unitStruct.Unit.UnitType != null && unitStruct.Unit.UnitType.id == 9)
                    continue;
                if (unitStruct.Unit.UnitType != null && unitStruct.Unit.UnitType.id == 8)
                    continue;
                if (unitStruct.Unit.UnitType != null && unitStruct.Unit.UnitType.id == 18)
                    continue;
                unitMarketStructs.Add(unitStruct);
            }
            dayAheadOptimizer.UnitsToOptimize = unitMarketStructs;
            // The optimizer works on a clone, so the live day plan is unchanged until the
            // completion handler copies the result into it.
            dayAheadOptimizer.PlanToOptimize = _mPlant.Controller.DayPlan.CloneForOptimize();
            // Started from the UI thread, the worker raises ProgressChanged and RunWorkerCompleted
            // back on that thread, so those handlers can touch controls.
            var worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.WorkerReportsProgress = true;
            worker.RunWorkerAsync(dayAheadOptimizer);
        }

        /// <summary>
        /// Uses the selector option whose PowerUnitID matches the unit and falls back to the unit's
        /// own setting when there is none. Single throws if two options share that PowerUnitID.
        /// </summary>
        private int GetMarginalCostMargin(Unit unit)
        {
            int maginalCostMargin = unitMarketSelector1.UnitPlanOptions.Any(unitPlan => unitPlan.PowerUnitID == unit.PowerunitID) 
                                        ? unitMarketSelector1.UnitPlanOptions.Single(x => x.PowerUnitID == unit.PowerunitID).BlockBidPricePrognosisMargin 
                                        : unit.OptimizeSettings.BlockBidPricePrognosisMargin;
            return maginalCostMargin;
        }

        /// <summary>
        /// Runs on a pool thread. An exception thrown by OptimizePlan reaches
        /// worker_RunWorkerCompleted as e.Error instead of being thrown here.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var dayAheadOptimizer = (DayAheadOptimizer)e.Argument;
            e.Result = dayAheadOptimizer.OptimizePlan(sender as BackgroundWorker);
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            dayOrderCtrl.UpdateData();
            // Integer division by 4 scales the reported value onto the bar; a report of 10 shows
            // 2.
            prograBar.EditValue = e.ProgressPercentage/4;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the live plan is left as it was, since the optimizer only touched its
            // clone.
            if (e.Error != null)
            {
                DataManager.Instance.AddBriveroLog(e.Error, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                btnOK.Enabled = true;
                btnPlan.Enabled = true;
                EventPusher.RehookCharts();
                MessageBox.Show(e.Error.Message, Properties.Resources.IntradayConfig_MSG_CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var result = (DayPlanPackage)e.Result;
            // Plans and deleted plans are replaced wholesale. Result plans that start after
            // _mDayToLocal are dropped.
            _mPlant.Controller.DayPlan.Plans.Clear();
            _mPlant.Controller.DayPlan.Plans.AddRange(result.Plans.Where(p => p.FromLocal.Date <= _mDayToLocal).ToList());
            _mPlant.Controller.DayPlan.DeletedPlans.Clear();
            _mPlant.Controller.DayPlan.DeletedPlans.AddRange(result.DeletedPlans.ToList());
            btnOK.Enabled = true;
            btnPlan.Enabled = true;
            prograBar.EditValue = prograBar.Properties.Maximum;
            // The GT reference window is the day before the user's start day, taken in UTC up to
            // that day's end hour. With no GT unit, or no run found, gtLastStart stays
            // DateTime.MinValue.
            var gtUnits = _mPlant.GetUnitByType(UnitTypes.GT, true);
            var gtRunTimeCalculationDate = CHPUtils.DateTimeExtensions.DKLocalToUTC(_mDayFromLocalUser).AddDays(-1);

            var gtRunTimeEndTime = CHPUtils.DateTimeExtensions.GetDKLocalDayEndhourInUTC(gtRunTimeCalculationDate);

            var gtLastStart = DateTime.MinValue;

            if (gtUnits.Any())
            {
                gtLastStart = _mPlant.Controller.DayPlan.GetLastRun(gtUnits.First(), gtRunTimeCalculationDate, gtRunTimeEndTime, result.Plans.ToList()).FirstOrDefault();

            }


            _scheduler.SetDataSource(_mPlant.Controller.DayPlan.Plans.ToList());
            // Block bid prices are recalculated for the first day only, for both block market
            // types, after the scheduler has the new plans.
            _mPlant.Controller.DayPlan.CalculateAndSetBlockBidPrice(_mDayFromLocalUser, _mDayFromLocalUser, Planning.MarketType.Block, gtLastStart);
            _mPlant.Controller.DayPlan.CalculateAndSetBlockBidPrice(_mDayFromLocalUser, _mDayFromLocalUser, Planning.MarketType.BlockDAH15MResolution, gtLastStart);
            
            EventPusher.TriggerPlanUpdated(this, _mPlant, true, true);
            EventPusher.RehookCharts();
        }

        /// <summary>
        /// DoEvents processes pending window messages so the reset day orders repaint before the
        /// worker starts. A failure here is logged and not rethrown.
        /// </summary>
        private void Forceredraw()
        {
            try
            {
                dayOrderCtrl.Refresh();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Must be called before the dialog is shown. The strategy defaults to Revenue when any
        /// forecast row has ExpectedAbPlantMWh and to HeatDemand otherwise. Units of type id 9 are
        /// left out of the selector, while units with no type are kept.
        /// </summary>
        public void OptimizeDay(Site pPlant, DateTime pDayFromLocalUser, DateTime pDayToLocal)
        {
            _mPlant = pPlant;
            _mDayFromLocalUser = pDayFromLocalUser;
            _mDayToLocal = pDayToLocal;

            VisibleCheck();

            radioStratigy.SelectedIndex = pPlant.Controller.DayPlan.ForecastData.Any(p => p.ExpectedAbPlantMWh != null)
                                              ? 1
                                              : 0;
            dayOrderCtrl.ForceUpdate(_mPlant);

            unitMarketSelector1.SetDataSource(
                   pPlant.Units.Where(p => p.UnitType == null || p.UnitType.id != 9).ToList(),
                   _mDayFromLocalUser, true);

        }

        public void VisibleCheck()
        {
            // The conditional-bid and prefer-primary options are shown only when some unit has
            // BlockMarket. Their Checked values are still read when they are hidden.
            if (_mPlant.Units.Any(x => x.BlockMarket))
            {
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void LocalizeView()
        {
            Text = Properties.Resources.OptimizeDialog_Title;
            checkSimpleElBoiler.Text = Properties.Resources.OptimizeDialog_ForceElBoiler;
            labelControl1.Text = Properties.Resources.OptimizeDialog_OptimizeStatus;
            // Trailing spaces follow the padding of the designer caption.
            layoutControlItem8.Text = Properties.Resources.OptimizeDialog_Strategy + "           ";
            radioStratigy.Properties.Items[0].Description = Properties.Resources.OptimizeDialog_CoverHeat;
            radioStratigy.Properties.Items[1].Description = Properties.Resources.OptimizeDialog_OptimizeForRevenue;
            checkConditional.Text = Properties.Resources.OptimizeDialog_CreateDependantRegBid;
            checkPreferPrimary.Text = Properties.Resources.OptimizeDialog_PrioritizePri;
            btnPlan.Text = Properties.Resources.OptimizeDialog_CreatePlan;
            btnAddReg.Text = Properties.Resources.OptimizeDialog_AddReg;
            checkKeepSpotBlock.Text = Properties.Resources.OptimizeDialog_KeepSpotBlock;
        }

        private void OptimizeDialog_Shown(object sender, EventArgs e)
        {
            // The electric-boiler option is shown only when the site has a consuming unit. This
            // reads _mPlant, so OptimizeDay must already have run.
            liAllwaysElBoiler.Visibility =
                _mPlant.Units.Any(p => p.ProducingConsuming == ProducingConsuming.Consuming)
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

      
       
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DoOptimize();
        }

        /// <summary>
        /// Rebuilds regulating and flexibility bids in the range without running the optimizer.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // The cutoff is tomorrow, or the day after tomorrow once the time is past 09:15.
                // At 09:15:40 the minute is still 15, so the cutoff stays tomorrow; at 09:16 it
                // moves.
                var deadLineReg = DateTime.Today.AddDays(1);
                if (DateTime.Now.Hour > 9 || DateTime.Now.Hour == 9 && DateTime.Now.Minute > 15)
                {
                    deadLineReg = deadLineReg.AddDays(1);
                }

                var data = _mPlant.Controller.DayPlan;
                var pendingDelete = new List<Planning.Block>();
                var units = _mPlant.Units.ToList();

                // Unlocked plans that start inside the range, both ends included, are candidates.
                // A plan is removed only if its market type is one of the listed ones and its
                // editing deadline is still in the future. Intraday plans carrying the
                // IntraDagBidFromBlockBid marker are kept, and ManuelReserveAvailable counts only
                // from the cutoff day on.
                foreach (var plan in data.Plans.Where(p => p.FromLocal >= _mDayFromLocalUser &&
                                                           p.FromLocal <= _mDayToLocal && !p.Locked))
                {
                    bool isManual = false;
                    if (plan.MarketType == Planning.MarketType.ManuelReserve ||
                        plan.MarketType == Planning.MarketType.mFRREnergy15 ||
                        plan.MarketType == Planning.MarketType.Intraday && !plan.InsertInit.Contains("IntraDagBidFromBlockBid") ||
                        plan.MarketType == Planning.MarketType.Spot ||
                        plan.MarketType == Planning.MarketType.FNRD1 ||
                        plan.MarketType == Planning.MarketType.FNRD2 ||
                        (plan.MarketType == Planning.MarketType.ManuelReserveAvailable && plan.FromLocal >= deadLineReg))
                    {
                        if (plan.GetDeadLineForEditingUTC() > DateTime.UtcNow)
                        {
                            isManual = true;
                        }
                    }
                    if (isManual)
                    {
                        // The plan's unit must belong to this site unless the site is a central
                        // plant. Only Offered or Dependant bids are removed.
                        if (units.Contains(plan.PowerUnit) || data.Site.IsCentralPlant)
                        {
                            if (plan.Status == Planning.Status.Offered || plan.Status == Planning.Status.Dependant)
                            {
                                if (!plan.Locked)
                                {
                                    // Marking the plan Dirty and listing it in DeletedPlans
                                    // records the deletion. Removal from Plans is deferred until
                                    // after the loop, because the loop is enumerating that list.
                                    plan.Dirty = true;
                                    data.DeletedPlans.Add(plan);
                                    pendingDelete.Add(plan);
                                }
                            }
                        }
                    }
                }
                data.Plans.RemoveAll(pendingDelete);
                // The scheduler is emptied before the plans are refilled.
                _scheduler.SetDataSource(new List<Planning.Block>());



                var phase1Managers = new List<UnitMarketStruct>();

                // Takes units that produce electricity or consume power and have a selector
                // option. Unlike DoOptimize, it also sets availability and manual regulation
                // flags, takes the margin straight from the option and applies no unit-type
                // filter.
                foreach (var unit in _mPlant.Units.Where(x => x.ProducesElectricity || x.ProducingConsuming == ProducingConsuming.Consuming))
                {
                    if (unitMarketSelector1.UnitPlanOptions.Any(unitOption => unitOption.PowerUnitID == unit.PowerunitID))
                    {
                        var unitOptions = unitMarketSelector1.UnitPlanOptions.Single(x => x.PowerUnitID == unit.PowerunitID);

                        var phase1Gui = new UnitMarketStruct
                        {
                            Unit = unit,
                            Spot = unitOptions.IncludeSpot && !unitOptions.IncludeBlock,
                            Blok = unitOptions.IncludeBlock,
                            Avb = unitOptions.IncludeAvailabilityBid,
                            RegDown = unitOptions.IncludeManualRegBidDown,
                            RegUp = unitOptions.IncludeManualRegBid,
                            IntradayUp = unitOptions.IncludeIntradayUp ?? false,
                            IntradayDown = unitOptions.IncludeIntradayDown ?? false,
                            PriDown = unitOptions.IncludePrimaryRegBidDown,
                            PriUp = unitOptions.IncludePrimaryRegBid,
                            MinRestTimeAfterStop = unitOptions.MinRestTime,
                            MinRuntimePerStart = unitOptions.MinRuntime,
                            MaxStartsPerDay = unitOptions.MaxNumberOfStarts,
                            MarginalCostMargin = unitOptions.BlockBidPricePrognosisMargin,
                            StartCostMWh = unitOptions.StartCostPerRun /
                                           (double)unit.GetMarketDefaultMW(Planning.MarketType.Block,
                                                                    unit.ProducingConsuming ==
                                                                    ProducingConsuming.Producing
                                                                        ? MarketDirection.Up
                                                                        : MarketDirection.Down)
                        };


                        phase1Managers.Add(phase1Gui);
                    }
                }

                // The conditional-bid checkbox decides whether FillFlexibility creates dependent
                // bids.
                _mPlant.Controller.DayPlan.FillFlexibility(_mPlant, phase1Managers, DataManager.Instance.PriceCache.SpotPrices.ForGeoID(_mPlant.GeoIdInt), _mDayFromLocalUser, _mDayToLocal, true, checkConditional.Checked);
                _scheduler.SetDataSource(_mPlant.Controller.DayPlan.Plans.ToList());
                EventPusher.TriggerPlanUpdated(this, _mPlant, true, true);
            }
            catch (Exception ex)
            {
                // Any failure is logged and a generic error message is shown. The cursor is reset
                // afterwards on both the success and the failure path.
                var message = Properties.Resources.OptimizeDialog_Error_RegCreation;
                var caption = Properties.Resources.IntradayConfig_MSG_CaptionError;
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }
    }
}
