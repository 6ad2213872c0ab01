/*
 * Builds a bid plan for a site's units by adding one bid at a time until an hourly cursor passes
 * the end of the window or a shared cap of 1000 steps is reached. OptimizePlan clears each unit's
 * plan from the earliest allowed day, then repeatedly calls CreateMinimumHeat at the cursor
 * position. A call that adds a bid refreshes the tank estimate and retries the same hour; a call
 * that adds nothing moves the cursor one hour on. CreateMinimumHeat weighs extending a stored bid
 * against placing a new period from the spot price series and adds whichever earns more per MWh.
 * Both methods read and change PlanToOptimize and DayOrders, so every property must be set before
 * OptimizePlan runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl.Enums;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.OptimizeEngine;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.PBASServer;
using PBASTypes;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using PlantType = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.PlantType;

namespace Brivero.Planner.DataModel.OptimizeEngine
{
    /// <summary>
    /// Takes all inputs as settable properties. OptimizePlan reads UnitsToOptimize, DayOrders,
    /// SpotPrices and PlanToOptimize directly, so each must be assigned first. If one is null, the
    /// resulting exception is caught and logged, and PlanToOptimize is returned.
    /// </summary>
    class DayAheadOptimizer
    {
        /// <summary>
        /// The plan that is edited in place and returned. Every bid this class creates is added to
        /// it through AddBlock, and its tank estimate is refreshed after each addition.
        /// </summary>
        public DayPlanPackage PlanToOptimize { get; set; }
        /// <summary>
        /// Hourly prices keyed by ForecastHour_UTC. CreateMinimumHeat builds working lists from it
        /// and sets PriceToUse on their entries, either to a unit price or to a sentinel that keeps
        /// an hour out of the chosen period.
        /// </summary>
        public PriceList SpotPrices { get; set; }
        /// <summary>
        /// Requested start in local time. OptimizePlan may move the working cursor later than this
        /// value, but the tank empty and full times are first read from this value itself.
        /// </summary>
        public DateTime DayToOptimizeFromLocal { get; set; }
        /// <summary>
        /// Local end of the window. Every cursor loop stops once the cursor, converted back to
        /// local time, reaches this value.
        /// </summary>
        public DateTime DayToOptimizeToLocal { get; set; }
        /// <summary>
        /// Per-day offtake entries. Usage, Heat, ForceValue and DayOpen feed the loop conditions
        /// and the narrowing of the start window, and HeatElectricBoiler is rewritten from the plan
        /// after each added bid.
        /// </summary>
        public List<DaySummary> DayOrders { get; set; }
        /// <summary>
        /// Units taking part, each carrying Spot and Blok flags, margins and run-time limits. If
        /// the list is empty, or no entry has Spot or Blok set, OptimizePlan returns without
        /// changes.
        /// </summary>
        public List<UnitMarketStruct> UnitsToOptimize { get; set; }
        /// <summary>
        /// Passed unchanged as the last argument of every AddBlock call in CreateMinimumHeat.
        /// </summary>
        public bool SplitBlockBids { get; set; }
        /// <summary>
        /// When true, CreateMinimumHeat pushes the tank-empty horizon far into the future,
        /// runPreferedPower stays false, and a found candidate is added only if its earning per MWh
        /// is above zero.
        /// </summary>
        public bool ExpectBoiler { get; set; }
        /// <summary>
        /// When true, consuming units are left out of the heat loops and instead get blocks at
        /// fixed hours. When false, they join the heat loops and also get a later loop of their
        /// own.
        /// </summary>
        public bool SimpleElectricBoilerStrategy { get; set; }
        /// <summary>
        /// Forwarded only to WipePlanFromDateForward when each unit's plan is cleared.
        /// </summary>
        public bool KeepSpotAndBlok { get; set; }
        /// <summary>
        /// With OfftakeAndFeasable, which the constructor sets, the first part of every loop
        /// condition is true. The loops then run until the cursor reaches the end or the shared
        /// 1000-step cap is hit.
        /// </summary>
        public OptimizationStratigyEnum Strategy { get; set; }

        public DayAheadOptimizer()
        {
            Strategy = OptimizationStratigyEnum.OfftakeAndFeasable;
        }

        /// <summary>
        /// Returns PlanToOptimize on every path, including after a logged exception, so the caller
        /// may get a partly changed plan. When a BackgroundWorker is given, progress goes out at
        /// 20, 50, 90 and 100 percent.
        /// </summary>
        public DayPlanPackage OptimizePlan(BackgroundWorker bw = null)
        {
            try
            {
                // There is nothing to bid when no unit is flagged for Spot or Blok, so the plan is
                // returned as it is.
                if (UnitsToOptimize.Count == 0 || !UnitsToOptimize.Any(p => p.Spot || p.Blok))
                {
                    return PlanToOptimize;
                }
                var totalHours = DayToOptimizeToLocal - DayToOptimizeFromLocal;
                // Rounded up to whole hours. For example, a window of 25.5 hours counts as 26.
                var totalHoursCount = (int)Math.Ceiling(totalHours.TotalHours);
                var dtTempFromLocal = DayToOptimizeFromLocal;
                // Chooses the first day that can still be bid on. Before 11:00 local time, or when
                // any unit has TreLedsTarif, that is tomorrow; otherwise it is the day after. For
                // example, a call at 10:59 for today starts at tomorrow's midnight, and a call at
                // 11:00 starts a day later.
                if (DateTime.Now.Hour < 11 || UnitsToOptimize.Any(p => p.Unit.TreLedsTarif))
                {
                    // The start only moves forward. A requested start that is already later stays
                    // as it is, and it may not fall on midnight.
                    if (DayToOptimizeFromLocal < DateTime.Today.AddDays(1))
                    {
                        dtTempFromLocal = DateTime.Today.AddDays(1);
                    }
                }
                else
                {
                    if (DayToOptimizeFromLocal < DateTime.Today.AddDays(2))
                    {
                        dtTempFromLocal = DateTime.Today.AddDays(2);
                    }
                }
                // Clears each unit's plan from the cursor onward before new bids are placed, so
                // the searches below see free hours.
                foreach (var plan in UnitsToOptimize)
                {
                    // Collects the markets the unit has but is not flagged for. For example, a
                    // unit with a Block market and Blok false gets Block in this list.
                    List<MarketType> marketTypes = new List<MarketType>();

                    if (!plan.Blok)
                    {
                        if (plan.Unit.Markets.Any(x => x.MarketId == (int)MarketType.Block))
                        {
                            marketTypes.Add(MarketType.Block);
                        }
                    }
                    if (!plan.Spot)
                    {
                        if (plan.Unit.Markets.Any(x => x.MarketId == (int)MarketType.Spot))
                        {
                            marketTypes.Add(MarketType.Spot);
                        }
                    }

                    // The cursor is converted to UTC here because the plan stores bids in UTC.
                    // KeepSpotAndBlok and the market list are passed through as they are.
                    PlanToOptimize.WipePlanFromDateForward(plan.Unit, dtTempFromLocal.ToUniversalTime(), false, KeepSpotAndBlok, marketTypes);
                }
                // Recomputes the tank estimate after the wipe, so the tank empty and full times
                // below reflect the cleared plan.
                PlanToOptimize.UpdateTankDataEstimate(false, true, true, true);
                var totalDaysToOptimize = 1;
                // End of the horizon used for bidding: one day after the cursor, or the requested
                // end if that is later. For example, a cursor at tomorrow's midnight with an end
                // three days out gives the end three days out.
                DateTime fromLocalPlus = dtTempFromLocal.AddDays(totalDaysToOptimize);
                if (DayToOptimizeToLocal > fromLocalPlus)
                {
                    fromLocalPlus = DayToOptimizeToLocal;
                }

                // Earliest time the tank runs empty, counted from the requested start rather than
                // the moved cursor. It is compared with fromLocalPlus to decide whether
                // runPreferedPower is set.
                var timeOfEmptyTank = PlanToOptimize.TankEmptyTime(true, DayToOptimizeFromLocal);

                var timeOfFullTank = PlanToOptimize.TankFullTime(DayToOptimizeFromLocal);

                var dtTempFromUtc = dtTempFromLocal.ToUniversalTime();

                var tankvalueatFinnish = PlanToOptimize.TankValueAtTime(DayToOptimizeToLocal, true);



                var totalHeatToOfftake = PlanCalculator
                    .GetHoursTotalHeatMWh(
                        dtTempFromLocal,
                        DayToOptimizeToLocal,
                        PlanToOptimize.Plans.ToList()
                     ).Sum(p => p.Value);

                // Heat already planned from the cursor to fromLocalPlus. It sets the first value
                // of notEnoughOfftake. Inside the loops it is replaced by the Heat summed from
                // DayOrders.
                var totalHeatBid = PlanCalculator
                    .GetHoursTotalHeatMWh(
                        dtTempFromLocal,
                        fromLocalPlus,
                        PlanToOptimize.Plans.ToList())
                    .Sum(p => p.Value);

                // Sums the nullable Usage of all days. The decimal result is turned into a double
                // to compare with heat totals.
                var totalOfftake = DayOrders.Sum(p => p.Usage);
                double totalOfftakeLeft;
                if (!totalOfftake.HasValue)
                {
                    totalOfftakeLeft = (double)(DayOrders.Where(p => p.DayOpen).Sum(p => p.Usage) ?? 0m);
                }
                else
                {
                    totalOfftakeLeft = (double)totalOfftake;
                }
                // The offtake that every notEnoughOfftake test compares against. It is fixed
                // before the loops and is not changed by added bids.
                double totalOfftakeLeftForPreferedPower = totalOfftakeLeft;

                // Gives each day's HeatElectricBoiler the heat the whole plan holds from that
                // local midnight to the next.
                foreach (var s in DayOrders)
                {
                    s.HeatElectricBoiler = PlanCalculator
                    .GetHoursTotalHeatMWh(
                        s.DayLocal,
                        s.DayLocal.AddDays(1),
                        PlanToOptimize.Plans.ToList()).Sum(p => p.Value);
                }

                // True when a boiler is not expected and the tank runs empty before the end of the
                // bidding horizon.
                var runPreferedPower = !ExpectBoiler && timeOfEmptyTank < fromLocalPlus;
                // True when no day with ForceValue set has Heat below its Usage. It is false while
                // some forced day is still short of heat, and the loop tests its negation.
                var needHeat = DayOrders.Any(p => p.Usage.HasValue && p.Heat < ((double)p.Usage.Value) && p.ForceValue == true) == false;
                // True when the planned heat reaches the offtake and the plan's AutoHeatUsage is
                // on. Inside the loops it is recomputed without AutoHeatUsage.
                var notEnoughOfftake = totalHeatBid >= totalOfftakeLeftForPreferedPower && PlanToOptimize.AutoHeatUsage;




                if (bw != null)
                {
                    bw.ReportProgress(20);
                }

                // preferedPowerCount only counts successful additions. optimisationCount is shared
                // by all three loops and is never reset, so once the first loop reaches 1000 the
                // later loops do not run.
                var preferedPowerCount = 0;
                var optimisationCount = 0;

                // Also continues while GetGoodHours finds hours, but only under
                // OfftakeAndFeasable, which already makes the whole condition true. Each pass
                // either adds one bid at the cursor or moves the cursor one hour on.
                while ((runPreferedPower || Strategy == OptimizationStratigyEnum.OfftakeAndFeasable || !needHeat || !notEnoughOfftake || (SpotPrices.GetGoodHours(dtTempFromUtc, DayToOptimizeToLocal, PlanToOptimize.Site.Units.ToList()).Count() > 0 && Strategy == OptimizationStratigyEnum.OfftakeAndFeasable)) && dtTempFromUtc.ToLocalTime() < DayToOptimizeToLocal && optimisationCount < 1000)
                {
                    // Starts each pass with the whole horizon, from the cursor to fromLocalPlus in
                    // UTC, as the window for new starts.
                    bool doOptimize = false;

                    DateTime doNotCreateNewStartUntil_UTC = dtTempFromUtc;
                    DateTime doNotCreateNewStartUntil_UTC2 = fromLocalPlus.ToUniversalTime();
                    // If an open, forced day is still short of heat and ends after the cursor, the
                    // window shrinks to the earliest such day, so that day's shortfall is filled
                    // before anything later.
                    if (DayOrders.Where(p => p.DayOpen && p.Usage.HasValue && p.Heat < ((double)p.Usage.Value) && p.ForceValue == true && p.DayLocal.AddDays(1) > dtTempFromUtc.ToLocalTime()).Count() > 0)
                    {
                        var nextDayToUse = DayOrders
                        .Where(p =>
                                    p.DayOpen
                                    && p.Usage.HasValue
                                    && p.Heat < ((double)p.Usage.Value)
                                    && p.ForceValue == true
                                    && p.DayLocal.AddDays(1) > dtTempFromUtc.ToLocalTime()
                                ).OrderBy(p => p.DayLocal).First();

                        var dt = nextDayToUse.DayLocal;
                        // A day whose midnight is less than 13 hours away is moved on by one day.
                        // For example, at 11:30 a forced day starting at the next midnight is 12.5
                        // hours away, so the window becomes the following day; at 10:30 it is 13.5
                        // hours away and is kept.
                        if ((dt.Date - DateTime.Now).TotalHours < 13)
                        {
                            dt = dt.AddDays(1);
                        }
                        doNotCreateNewStartUntil_UTC = dt.ToUniversalTime();

                        doNotCreateNewStartUntil_UTC2 = dt.AddDays(1).ToUniversalTime();
                    }


                    // Producing units always take part here. Consuming units take part only when
                    // SimpleElectricBoilerStrategy is off. Margins are not allowed in this loop.
                    doOptimize = CreateMinimumHeat(UnitsToOptimize.Where(p => p.Unit.ProducingConsuming == ProducingConsuming.PRODUCING || !SimpleElectricBoilerStrategy).ToList(), doNotCreateNewStartUntil_UTC, doNotCreateNewStartUntil_UTC2, false);
                    // After a bid is added, the tank estimate is refreshed so the next call at the
                    // same cursor sees the new heat.
                    if (doOptimize)
                    {
                        PlanToOptimize.UpdateTankDataEstimate(false, true, true, false);
                        preferedPowerCount++;
                    }
                    var timeOfEmptyTankNew = PlanToOptimize.TankEmptyTime(true, dtTempFromUtc);
                    // Only a pass that added nothing moves the cursor on, so one hour can take
                    // several bids before the loop moves forward.
                    if (!doOptimize)
                    {
                        dtTempFromUtc = dtTempFromUtc.AddHours(1);
                    }

                    timeOfEmptyTank = timeOfEmptyTankNew;
                    timeOfFullTank = PlanToOptimize.TankFullTime(dtTempFromUtc);
                    PlanToOptimize.TankValueAtTime(DayToOptimizeFromLocal.ToUniversalTime());
                    // Refreshes each day's plan heat only when the plan changed, which keeps the
                    // per-day totals in line with the added bid.
                    if (doOptimize)
                    {
                        foreach (var day in DayOrders)
                        {
                            day.HeatElectricBoiler = PlanCalculator
                            .GetHoursTotalHeatMWh(
                                day.DayLocal,
                                day.DayLocal.AddDays(1),
                                PlanToOptimize.Plans.ToList()).Sum(p => p.Value);
                        }
                    }
                    // Counts only open days, unlike the later loops, which sum Heat over all days.
                    totalHeatBid = DayOrders.Where(p => p.DayOpen == true).Sum(p => p.Heat);
                    optimisationCount++;



                    runPreferedPower = !ExpectBoiler && timeOfEmptyTank < fromLocalPlus;
                    needHeat = DayOrders.Count(p => p.Usage.HasValue && p.Heat < ((double)p.Usage.Value) && p.ForceValue == true) == 0;
                    // The flags are recomputed from the changed plan after each pass, and the loop
                    // condition reads them at the next test.
                    notEnoughOfftake = totalHeatBid >= totalOfftakeLeftForPreferedPower;
                    var totalDaysToOptimize1 = totalHoursCount - (int)Math.Ceiling((DayToOptimizeToLocal - DayToOptimizeFromLocal).TotalHours);
                }

                //if user want us to add heat to the tank 
                if (UnitsToOptimize.Any(p => Math.Abs(p.MarginalCostMargin) > 0))
                {
                    // Restarts the cursor at the first biddable hour, because the previous loop
                    // left it at or near the end of the window.
                    dtTempFromUtc = dtTempFromLocal.ToUniversalTime();
                    while ((runPreferedPower || Strategy == OptimizationStratigyEnum.OfftakeAndFeasable || !needHeat || !notEnoughOfftake) && dtTempFromUtc.ToLocalTime() < DayToOptimizeToLocal && optimisationCount < 1000)
                    {


                        // Same search with pAllowMargin set. Price bids are moved by the absolute
                        // MarginalCostMargin, only stored bids marked IsOptimisticBid are
                        // extended, and new blocks are marked IsOptimisticBid.
                        var doOptimize = CreateMinimumHeat(UnitsToOptimize.Where(p => p.Unit.ProducingConsuming == ProducingConsuming.PRODUCING || !SimpleElectricBoilerStrategy).ToList(), dtTempFromUtc, fromLocalPlus.ToUniversalTime(), true);
                        if (doOptimize)
                        {
                            PlanToOptimize.UpdateTankDataEstimate(false, true, true, true);
                        }
                        var timeOfEmptyTankNew = PlanToOptimize.TankEmptyTime(true, dtTempFromUtc);
                        if (!doOptimize)
                        {
                            dtTempFromUtc = dtTempFromUtc.AddHours(1);
                        }
                        timeOfEmptyTank = timeOfEmptyTankNew;
                        timeOfFullTank = PlanToOptimize.TankFullTime(dtTempFromUtc);
                        PlanToOptimize.TankValueAtTime(DayToOptimizeToLocal);


                        if (doOptimize)
                        {
                            foreach (var day in DayOrders)
                            {
                                day.HeatElectricBoiler = PlanCalculator
                                .GetHoursTotalHeatMWh(
                                    day.DayLocal,
                                    day.DayLocal.AddDays(1),
                                    PlanToOptimize.Plans.ToList()).Sum(p => p.Value);
                            }
                        }
                        // Sums Heat over every day, including closed ones.
                        totalHeatBid = DayOrders.Sum(p => p.Heat);
                        runPreferedPower = !ExpectBoiler && timeOfEmptyTank < fromLocalPlus;
                        needHeat =
                            DayOrders.Any(p =>
                                p.Usage.HasValue && p.Heat < ((double)p.Usage.Value) && p.ForceValue == true) == false;
                        notEnoughOfftake = totalHeatBid >= totalOfftakeLeftForPreferedPower;
                        optimisationCount++;
                        var totalDaysToOptimize1 = totalHoursCount - (int)Math.Ceiling((DayToOptimizeToLocal - DayToOptimizeFromLocal).TotalHours);
                    }
                }

                if (bw != null)
                {
                    bw.ReportProgress(50);
                }
                // Consuming units flagged for Spot or Blok get a further pass: fixed-hour blocks
                // under the simple strategy, or another margin-allowed cursor loop otherwise.
                var units = UnitsToOptimize.Where(p => p.Unit.ProducingConsuming == ProducingConsuming.CONSUMING && (p.Spot || p.Blok)).ToList();
                if (units.Count > 0)
                {
                    if (SimpleElectricBoilerStrategy)
                    {
                        foreach (var p in units)
                        {
                            if (p.PriDown || p.PriDown)
                            {
                                if (p.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot)
                                {
                                    // Steps in 4 hours from the cursor. From a midnight cursor the
                                    // hours are 0, 4, 8 and so on, and only 0, 4 and 20 are kept,
                                    // giving blocks 00–04, 04–08 and 20–24 each day. A cursor that
                                    // does not start on one of these hours never matches.
                                    for (var dt = dtTempFromLocal; dt < DayToOptimizeToLocal; dt = dt.AddHours(4))
                                    {
                                        if (dt.Hour == 0 || dt.Hour == 4 || dt.Hour == 20)
                                        {
                                            // The block is priced at the unit's marginal price for
                                            // its first hour and sized with DefaultSpotBlokMW. Its
                                            // bounds go through DKLocalToUTC, and IgnoreHeat is
                                            // set.
                                            var block = new Block()
                                            {
                                                New = true,
                                                Dirty = true,
                                                Id = PlanToOptimize.GetNextInternalBlockId(),
                                                FromUtc = (DateTime)dt.DKLocalToUTC(),
                                                ToUtc = (DateTime)dt.AddHours(4).DKLocalToUTC(),
                                                Price = p.Unit.MarginalPriceForHour(dt),
                                                Direction = MarketDirection.ImportProductionConsumption,
                                                MarketType = MarketType.Block,
                                                PlantType = (PlantType)p.Unit.Site.ConsumptionPlantTypeValue,
                                                PowerUnit = p.Unit,
                                                Mw = (decimal)p.Unit.OptimizeSettings.DefaultSpotBlokMW,
                                                IgnoreHeat = true
                                            };
                                            // The block is added only if all four of its hours are
                                            // free for the unit. Otherwise that slot is skipped
                                            // for the day.
                                            if (PlanToOptimize.IsHourFree(dt.ToUniversalTime(), p.Unit))
                                            {
                                                if (PlanToOptimize.IsHourFree(dt.AddHours(1).ToUniversalTime(), p.Unit))
                                                {
                                                    if (PlanToOptimize.IsHourFree(dt.AddHours(2).ToUniversalTime(), p.Unit))
                                                    {
                                                        if (PlanToOptimize.IsHourFree(dt.AddHours(3).ToUniversalTime(), p.Unit))
                                                        {
                                                            PlanToOptimize.AddBlock(block);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Units that prefer these hours skip the 3-hour grid below.
                                    continue;
                                }
                            }
                            // Steps in 3 hours and keeps hours 0, 3 and 21. From a midnight cursor
                            // this gives blocks 00–03, 03–06 and 21–24.
                            for (var dt = dtTempFromLocal; dt < DayToOptimizeToLocal; dt = dt.AddHours(3))
                            {
                                if (dt.Hour == 0 || dt.Hour == 3 || dt.Hour == 21)
                                {
                                    // The size is DefaultSpotBlokMW when UseDefaultBlokSpotMW is
                                    // set, and the unit's MaxMw otherwise.
                                    var block = new Block()
                                    {
                                        New = true,
                                        Dirty = true,
                                        Id = PlanToOptimize.GetNextInternalBlockId(),
                                        FromUtc = (DateTime)dt.DKLocalToUTC(),
                                        ToUtc = (DateTime)dt.AddHours(3).DKLocalToUTC(),
                                        Price = p.Unit.MarginalPriceForHour(dt),
                                        Direction = MarketDirection.ImportProductionConsumption,
                                        MarketType = MarketType.Block,
                                        PowerUnit = p.Unit,
                                        PlantType = (PlantType)p.Unit.Site.ConsumptionPlantTypeValue,
                                        Mw = Convert.ToDecimal(p.Unit.OptimizeSettings.UseDefaultBlokSpotMW ? p.Unit.OptimizeSettings.DefaultSpotBlokMW : (double) p.Unit.MaxMw),
                                        IgnoreHeat = true
                                    };
                                    // A block starting exactly at the fixed date literal is not
                                    // added. Any other slot needs all three of its hours free.
                                    if (dt != new DateTime(2013, 3, 31)
                                        && PlanToOptimize.IsHourFree(dt.ToUniversalTime(), p.Unit)
                                        && PlanToOptimize.IsHourFree(dt.AddHours(1).ToUniversalTime(), p.Unit)
                                        && PlanToOptimize.IsHourFree(dt.AddHours(2).ToUniversalTime(), p.Unit))
                                    {
                                        PlanToOptimize.AddBlock(block);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the simple strategy is off, consuming units get a margin-allowed
                        // loop from the first biddable hour, still counting toward the shared
                        // 1000-step cap.
                        dtTempFromUtc = dtTempFromLocal.ToUniversalTime();
                        while ((runPreferedPower || Strategy == OptimizationStratigyEnum.OfftakeAndFeasable || !needHeat || !notEnoughOfftake) && dtTempFromUtc.ToLocalTime() < DayToOptimizeToLocal && optimisationCount < 1000)
                        {
                            // Only consuming units are searched here. Margins are allowed, and the
                            // window runs to the end of the bidding horizon.
                            var doOptimize = CreateMinimumHeat(units, dtTempFromUtc, fromLocalPlus.ToUniversalTime(), true);
                            if (doOptimize)
                            {
                                PlanToOptimize.UpdateTankDataEstimate(false, true, true, true);
                            }
                            var timeOfEmptyTankNew = PlanToOptimize.TankEmptyTime(true, dtTempFromUtc);
                            if (!doOptimize)
                            {
                                dtTempFromUtc = dtTempFromUtc.AddHours(1);
                            }
                            timeOfEmptyTank = timeOfEmptyTankNew;
                            timeOfFullTank = PlanToOptimize.TankFullTime(dtTempFromUtc);
                            PlanToOptimize.TankValueAtTime(DayToOptimizeToLocal);

                            if (doOptimize)
                            {
                                foreach (var day in DayOrders)
                                {
                                    day.HeatElectricBoiler = PlanCalculator
                                    .GetHoursTotalHeatMWh(
                                        day.DayLocal,
                                        day.DayLocal.AddDays(1),
                                        PlanToOptimize.Plans.ToList()).Sum(p => p.Value);
                                }
                            }
                            totalHeatBid = DayOrders.Sum(p => p.Heat);
                            runPreferedPower = !ExpectBoiler && timeOfEmptyTank < fromLocalPlus;
                            needHeat =
                                DayOrders.Any(p =>
                                    p.Usage.HasValue && p.Heat < ((double)p.Usage.Value) && p.ForceValue == true) == false;
                            notEnoughOfftake = totalHeatBid >= totalOfftakeLeftForPreferedPower;
                            optimisationCount++;
                        }
                    }
                }


                if (bw != null)
                {
                    bw.ReportProgress(90);
                }


                // Special types
                try
                {
                    // Runs only for the site whose PowerplantId is 345. Failures here are logged
                    // by the inner catch, so the bids added above are kept.
                    if (PlanToOptimize.Site.PowerplantId == 345)
                    {
                        foreach (var block in
                            PlanToOptimize.Plans.Where(
                                p =>
                                p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution ||
                                p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M))
                        {
                            // Adjusts the MW of every block and spot entry in the plan, not only
                            // the entries added by this run.
                            BlockExtention.AdjustMWforTemp(block);
                        }

                        // Calculate bid prices on some block markets
                        var previousState = PlanToOptimize.IsForOptimization;
                        // Switches IsForOptimization off while bid prices are calculated, and puts
                        // the saved value back after the day loop.
                        PlanToOptimize.IsForOptimization = false;
                        // Looks for a unit whose UnitType id is 707. The block bid prices are set
                        // only if one exists.
                        var chpUnitId = PlanToOptimize.Site.Units.FirstOrDefault(unit => unit.UnitType.id == 707);
                        if (chpUnitId != null)
                        {
                            var comparisonTime = CHPUtils.DateTimeExtensions.LocalToUTC(DayToOptimizeFromLocal, BriveroTimeZone.DK);
                            // The search for the last run starts one day before the requested
                            // start and ends at the requested end, both converted with the DK time
                            // zone.
                            DateTime compareTimeFrom = comparisonTime.AddDays(-1);
                            var compareTimeTo = DateTimeExtensions.LocalToUTC(DayToOptimizeToLocal, BriveroTimeZone.DK);
                            DateTime lastCalculatedDay = PlanToOptimize.GetLastRun(chpUnitId, compareTimeFrom, compareTimeTo, PlanToOptimize.Plans.ToList()).FirstOrDefault();

                            // Set block bid price for all days in range
                            var tmpFromLocal = dtTempFromLocal;
                            // Sets block bid prices one local day at a time, for both the hourly
                            // and the 15-minute block markets, starting from the moved cursor.
                            while (tmpFromLocal < DayToOptimizeToLocal)
                            {
                                PlanToOptimize.CalculateAndSetBlockBidPrice(tmpFromLocal, tmpFromLocal, MarketType.Block, lastCalculatedDay);
                                PlanToOptimize.CalculateAndSetBlockBidPrice(tmpFromLocal, tmpFromLocal, MarketType.BlockDAH15MResolution, lastCalculatedDay);
                                tmpFromLocal = tmpFromLocal.AddDays(1);
                            }
                            PlanToOptimize.IsForOptimization = previousState;
                        }
                    }
                }
                catch (Exception e)
                {
                    DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }


                if (bw != null)
                {
                    bw.ReportProgress(100);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged, and the method then returns the plan as far as it got.
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return PlanToOptimize;
        }

        /// <summary>
        /// Adds at most one bid to PlanToOptimize, for a unit in pUnits, within pFromUTC to pToUTC.
        /// It returns true only when AddBlock was called, which tells the caller to keep its
        /// cursor. With pAllowMargin set, prices are moved by the unit's margin and only optimistic
        /// bids are extended.
        /// </summary>
        private bool CreateMinimumHeat(List<UnitMarketStruct> pUnits, DateTime pFromUTC, DateTime pToUTC, bool pAllowMargin)
        {
            // Passed to each AddBlock call.
            var newBlockId = DateTime.MinValue;


            var plan = PlanToOptimize;
            var tankData = plan.TankDataEstimate;
            var unitAvailable = new UnitAvailabilityTools();
            // Used only to break ties: on equal earnings a coin flip picks the later candidate.
            var rnd = new Random();

            // The longest minimum run time over all units, not just pUnits. Max needs a non-empty
            // list, which OptimizePlan ensures before any call.
            var tempMinRuntime = UnitsToOptimize.Max(p => p.MinRuntimePerStart);
            var dtTankEmpty = plan.TankEmptyTime(true, pFromUTC);


            // A tank that never runs empty returns DateTime.MaxValue. Moving it back by the run
            // time and a day keeps the later AddHours(tempMinRuntime) from going past
            // DateTime.MaxValue. For example, a run time of 4 hours lands one day below the
            // maximum.
            if (dtTankEmpty == DateTime.MaxValue)
            {
                dtTankEmpty = dtTankEmpty.AddHours(-1 * tempMinRuntime).AddDays(-1);
            }
            else if (dtTankEmpty >= pFromUTC && dtTankEmpty < pFromUTC.AddHours(tempMinRuntime))
            {
            }
            else if (dtTankEmpty.AddHours(-1) <= pFromUTC)
            {
                // An empty time that lies before the window start is treated the same as a tank
                // that never empties.
                dtTankEmpty = DateTime.MaxValue.AddHours(-1 * tempMinRuntime).AddDays(-1);
            }
            var dtTankEmptyOrg = dtTankEmpty;

            if (ExpectBoiler)
            {
                // A boiler is expected, so the tank is taken never to run dry and every hour up to
                // pToUTC stays in range.
                dtTankEmpty = DateTime.MaxValue.AddDays(-10);
            }
            var spotTempAndTank = new PriceList();
            // Keeps the hours from pFromUTC up to the earlier of the tank-empty time plus the run
            // time and pToUTC. Extensions look up their prices here.
            spotTempAndTank.AddRange(SpotPrices.Where(p => p.ForecastHour_UTC >= pFromUTC && p.ForecastHour_UTC < dtTankEmpty.AddHours(tempMinRuntime) && p.ForecastHour_UTC < pToUTC).ToArray());


            // The -999999 starting values let any real candidate win the first comparison.
            var resultFromSimpleStart = new OptimizationStruct2 { TotalEarning = -999999, EarningPrMWh = -999999 };
            // Moves the start of a stored bid that the chosen extension relies on. It runs only
            // when that extension is added.
            Action otherBlockMove = null;
            // Stored bids that can be extended: those starting after the window start or ending
            // inside it, up to the tank-empty time. They must be on spot, block or tariff markets,
            // not rejected, dependant or locked, and belong to a unit in pUnits flagged for Spot
            // or Blok.
            var plansToChechFlexibleStart = plan.Plans.Where(p =>
                    ((p.FromUtc > pFromUTC && p.FromUtc <= dtTankEmpty) || (p.ToUtc >= pFromUTC && p.ToUtc <= dtTankEmpty))
                    && (p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M || p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution || p.MarketType == MarketType.Tariff)
                    && p.Status != Status.Rejected && p.Status != Status.Dependant && p.Status != Status.Locked
                    && (!pAllowMargin || p.IsOptimisticBid)
                    && pUnits.Where(q => q.Spot || q.Blok).Select(q => q.Unit.PowerunitID).ToList().Contains(p.PowerUnitId)).ToList();

            // The producer and consumer branches below are identical in logic, except that
            // consumers rank by marginal price minus price. Both keep the single best extension
            // in resultFromSimpleStart.
            if (plansToChechFlexibleStart.Count() > 0)
            {
                // Each stored bid of a producing unit is tried three ways: one hour earlier, one
                // hour later, and three hours after a block ending at local midnight.
                foreach (var um in pUnits.Where(p => p.Unit.ProducingConsuming == ProducingConsuming.PRODUCING))
                {
                    // Units that prefer these hours are not extended; they get new periods only.
                    if (um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot)
                    {
                        continue;
                    }

                    // Sets each hour's price for this unit before its bids are scored, since the
                    // price depends on the unit.
                    foreach (var s in spotTempAndTank)
                    {
                        s.PriceToUse = s.GetPriceToUse(um.Unit);
                    }

                    foreach (var block in plansToChechFlexibleStart.Where(p => p.PowerUnitId == um.Unit.PowerunitID))
                    {
                        // One-hour earlier extension. It needs a bid starting after the window
                        // start, on the spot market or not starting at local midnight, with the
                        // hour before it free and not in breakdown.
                        if (block.FromUtc > pFromUTC)
                        {
                            if ((block.MarketType == MarketType.Spot || block.FromLocal.Hour != 0))
                            {
                                if (plan.IsHourFree(block.FromUtc.AddHours(-1), block.PowerUnit))
                                {
                                    if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.FromUtc.AddHours(-1), block.PowerUnit))
                                    {
                                        var firstHour = block.FromUtc.AddHours(-1);
                                        var prev = block.PowerUnit.HeatEffectMW * 1;
                                        // Looks for a bid on the same market that ends
                                        // MinRestTimeAfterStop hours before this one starts. For
                                        // example, with a rest time of 3 and a start at 10:00, a
                                        // bid ending at 07:00 matches. The extension then fills
                                        // the whole gap from 07:00 to 10:00, with heat for 3
                                        // hours.
                                        var otherBlock = plan.Plans.Where(p => p.ToUtc == block.FromUtc.AddHours(-1).AddHours(-(um.MinRestTimeAfterStop - 1)) && p.FromUtc >= pFromUTC && p.MarketType == block.MarketType && p.Status != Status.Rejected && p.PowerUnitId == block.PowerUnitId).FirstOrDefault();
                                        if (otherBlock != null)
                                        {
                                            firstHour = otherBlock.ToUtc;
                                            prev = (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                        }


                                        // The price bid is the spot price of the hour before the
                                        // start. If that hour is outside the working list, no
                                        // earlier extension is possible.
                                        var extraSpot = spotTempAndTank.Where(p => p.ForecastHour_UTC == block.FromUtc.AddHours(-1)).FirstOrDefault();
                                        var priceBid = extraSpot?.PriceToUse;
                                        // With margins allowed, a producer's bid price is raised
                                        // by the absolute margin and a consumer's is lowered by
                                        // it.
                                        if (extraSpot != null && um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING && pAllowMargin)
                                        {
                                            priceBid = extraSpot.PriceToUse + Math.Abs(um.MarginalCostMargin);
                                        }
                                        else if (extraSpot != null && um.Unit.ProducingConsuming == ProducingConsuming.CONSUMING && pAllowMargin)
                                        {
                                            priceBid = extraSpot.PriceToUse - Math.Abs(um.MarginalCostMargin);
                                        }
                                        // The extra heat must fit in the tank from the bid's end
                                        // to pToUTC. If it does not, the candidate is dropped.
                                        var canCopeWithBonus = plan.TankCanCopeWith(block.ToUtc, pToUTC, prev);
                                        if (priceBid != null && canCopeWithBonus)
                                        {
                                            // Producers rank candidates by price minus the
                                            // marginal price.
                                            var priceDif = priceBid - (double)block.PowerUnit.MarginalPriceForHour(block.FromLocal);
                                            if (priceDif > resultFromSimpleStart.EarningPrMWh)
                                            {
                                                var periode = new Period()
                                                {
                                                    From_UTC = firstHour,
                                                    To_UTC = block.FromUtc
                                                };
                                                // A better candidate replaces the stored period, so
                                                // only the single best extension across all units
                                                // remains.
                                                resultFromSimpleStart.Periods = new List<Period>();
                                                resultFromSimpleStart.Periods.Add(periode);
                                                if (um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                                                {
                                                    resultFromSimpleStart.EarningPrMWh = (priceBid - ((double)block.PowerUnit.MarginalPriceForHour(block.FromLocal))).Value;
                                                }
                                                else
                                                {
                                                    resultFromSimpleStart.EarningPrMWh = ((double)block.PowerUnit.MarginalPriceForHour(block.FromLocal) - (priceBid.Value));
                                                }
                                                // The earlier extension does not move any other bid,
                                                // so a move kept from an earlier candidate is
                                                // discarded.
                                                otherBlockMove = null;


                                                resultFromSimpleStart.Unit = um;
                                                resultFromSimpleStart.EffetMW = (double)block.Mw;
                                                resultFromSimpleStart.IsFNRBaseLoad = block.IsFNRBaseLoad;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // One-hour later extension. It needs the bid to end before the tank-empty
                        // time, on the spot market or not ending at local midnight, with its end
                        // hour free and not in breakdown.
                        if (block.ToUtc < dtTankEmpty)
                        {
                            if ((block.MarketType == MarketType.Spot || block.ToLocal.Hour != 0))
                            {
                                if (plan.IsHourFree(block.ToUtc.AddHours(0), block.PowerUnit))
                                {
                                    if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.ToUtc.AddHours(0), block.PowerUnit))
                                    {
                                        var firstHour = block.ToUtc.AddHours(1);
                                        var prev = block.PowerUnit.HeatEffectMW * 1;
                                        // Looks for a bid of the same unit and market that starts
                                        // MinRestTimeAfterStop hours after this one ends and does
                                        // not start at local midnight. For example, with a rest
                                        // time of 2 and an end at 15:00, a bid starting at 17:00
                                        // matches, and the extension covers 15:00 to 17:00.
                                        var otherBlock = plan.Plans.Where(p => p.FromUtc == block.ToUtc.AddHours(1).AddHours((um.MinRestTimeAfterStop - 1)) && p.FromLocal.Hour != 0 && p.FromUtc > pFromUTC && p.MarketType == block.MarketType && p.Status != Status.Rejected && p.PowerUnitId == block.PowerUnitId).FirstOrDefault();
                                        Action moveOther = null;
                                        if (otherBlock != null)
                                        {
                                            // When this bid ends at 23:00 local time and the next
                                            // one is a Block, the next bid is pulled back to start
                                            // one hour after this end rather than stretching this
                                            // period to it.
                                            if (otherBlock.MarketType == MarketType.Block && block.ToLocal.AddHours(1).Hour == 0)
                                            {
                                                // The stored plan entry is moved only when this
                                                // candidate is chosen and added.
                                                moveOther = () => otherBlock.FromUtc = firstHour;
                                                prev += (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                            }
                                            else
                                            {
                                                firstHour = otherBlock.FromUtc;
                                                // The heat becomes one hour plus
                                                // MinRestTimeAfterStop hours of the unit's heat
                                                // effect, for example 3 hours with a rest time of 2.
                                                prev += (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                            }
                                        }

                                        var extraSpot = spotTempAndTank.Where(p => p.ForecastHour_UTC == block.ToUtc.AddHours(0)).FirstOrDefault();
                                        var canCopeWithBonus = plan.TankCanCopeWith(block.ToUtc, pToUTC, prev);
                                        // This later extension uses the plain spot price with no
                                        // margin and compares price minus marginal price against
                                        // the best so far.
                                        if (extraSpot != null && canCopeWithBonus && ((extraSpot.PriceToUse) - (double)block.PowerUnit.MarginalPriceForHour(block.ToLocal) > resultFromSimpleStart.EarningPrMWh))
                                        {
                                            var periode = new Period()
                                            {
                                                From_UTC = block.ToUtc,
                                                To_UTC = firstHour
                                            };
                                            resultFromSimpleStart.Periods = new List<Period>();
                                            resultFromSimpleStart.Periods.Add(periode);
                                            if (um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                                            {
                                                resultFromSimpleStart.EarningPrMWh = ((extraSpot.PriceToUse) - ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal)));
                                            }
                                            else
                                            {
                                                resultFromSimpleStart.EarningPrMWh = ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal) - (extraSpot.PriceToUse));
                                            }
                                            // Keeps the pending move only with the candidate that
                                            // now leads, so a move belonging to a beaten candidate
                                            // is never run.
                                            otherBlockMove = moveOther;


                                            resultFromSimpleStart.Unit = um;
                                            resultFromSimpleStart.EffetMW = (double)block.Mw;
                                            resultFromSimpleStart.IsFNRBaseLoad = block.IsFNRBaseLoad;
                                        }
                                    }
                                }
                            }
                        }
                        // Three-hour extension of a Block that ends at local midnight and started
                        // on a local day before the window's day. It needs the next three hours
                        // free and not in breakdown.
                        if (block.ToUtc < dtTankEmpty && block.MarketType == MarketType.Block)
                        {
                            if (block.ToLocal.Hour == 0)
                            {
                                if (block.FromLocal.Date < pFromUTC.ToLocalTime().Date)
                                {
                                    if (plan.IsHourFree(block.ToUtc.AddHours(0), block.PowerUnit))
                                    {
                                        if (plan.IsHourFree(block.ToUtc.AddHours(1), block.PowerUnit))
                                        {
                                            if (plan.IsHourFree(block.ToUtc.AddHours(2), block.PowerUnit))
                                            {
                                                if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.ToUtc.AddHours(0), block.PowerUnit))
                                                {
                                                    if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.ToUtc.AddHours(1), block.PowerUnit))
                                                    {
                                                        if (
                                                            !unitAvailable.InBreakDown(
                                                                plan.Plans.ToList(), block.ToUtc.AddHours(2), block.PowerUnit))
                                                        {
                                                            var lastHour = block.ToUtc.AddHours(3);
                                                            var prev = (block.PowerUnit.HeatEffectMW * 3);
                                                            // Any bid on the same market that starts no later
                                                            // than the end plus 3 hours plus the rest time less
                                                            // one, and not at local midnight, cancels this
                                                            // extension. Only the case with no such bid goes on.
                                                            var otherBlock =
                                                                plan.Plans.Where(
                                                                    p =>
                                                                        p.FromUtc <= block.ToUtc.AddHours(3).AddHours((um.MinRestTimeAfterStop - 1)) &&
                                                                        p.FromLocal.Hour != 0 && p.MarketType == block.MarketType && p.PowerUnitId == block.PowerUnitId)
                                                                    .FirstOrDefault();
                                                            if (otherBlock != null)
                                                            {
                                                                lastHour = otherBlock.FromUtc;
                                                                prev += (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                                            }
                                                            if (otherBlock == null)
                                                            {
                                                                var extraSpot =
                                                                    spotTempAndTank.Where(
                                                                        p =>
                                                                            p.ForecastHour_UTC >= block.ToUtc.AddHours(0) &&
                                                                            p.ForecastHour_UTC <= block.ToUtc.AddHours(2)).ToList();
                                                                // All three hours must have prices in the working
                                                                // list. Their average is the price bid.
                                                                if (extraSpot != null && extraSpot.Count >= 3)
                                                                {
                                                                    var priceBid = extraSpot.Average(p => p.PriceToUse);
                                                                    // Checks the tank with heat for three hours counted
                                                                    // from the block's end.
                                                                    var canCopeWithBonus = plan.TankCanCopeWith(block.ToUtc, pToUTC, prev, 3);
                                                                    if (canCopeWithBonus && priceBid - (double)block.PowerUnit.MarginalPriceForHour(block.ToLocal) > resultFromSimpleStart.EarningPrMWh)
                                                                    {
                                                                        var periode = new Period()
                                                                        {
                                                                            From_UTC = block.ToUtc,
                                                                            To_UTC = lastHour
                                                                        };
                                                                        resultFromSimpleStart.Periods = new List<Period>();
                                                                        resultFromSimpleStart.Periods.Add(periode);
                                                                        if (um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                                                                        {
                                                                            resultFromSimpleStart.EarningPrMWh = (((double)priceBid) - ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal)));
                                                                        }
                                                                        else
                                                                        {
                                                                            resultFromSimpleStart.EarningPrMWh = ((double)um.Unit.MarginalPriceForHour(block.ToLocal) - ((double)priceBid));
                                                                        }
                                                                        otherBlockMove = null;


                                                                        resultFromSimpleStart.Unit = um;
                                                                        resultFromSimpleStart.EffetMW = (double)block.Mw;
                                                                        resultFromSimpleStart.IsFNRBaseLoad = block.IsFNRBaseLoad;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Consuming units follow the same checks without the 3-hour extension. Their
                // earning is marginal price minus price, so cheaper hours rank higher.
                foreach (var um in pUnits.Where(p => p.Unit.ProducingConsuming == ProducingConsuming.CONSUMING))
                {
                    if (um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot)
                    {
                        continue;
                    }

                    foreach (var s in spotTempAndTank)
                    {
                        s.PriceToUse = s.GetPriceToUse(um.Unit);
                    }

                    foreach (var block in plansToChechFlexibleStart.Where(p => p.PowerUnitId == um.Unit.PowerunitID))
                    {
                        if (block.FromUtc > pFromUTC)
                        {
                            if ((block.MarketType == MarketType.Spot || block.FromLocal.Hour != 0))
                            {
                                if (plan.IsHourFree(block.FromUtc.AddHours(-1), block.PowerUnit))
                                {
                                    if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.FromUtc.AddHours(-1), block.PowerUnit))
                                    {
                                        var firstHour = block.FromUtc.AddHours(-1);
                                        var prev = block.PowerUnit.HeatEffectMW * 1;
                                        var otherBlock = plan.Plans.Where(p => p.ToUtc == block.FromUtc.AddHours(-1).AddHours(-(um.MinRestTimeAfterStop - 1)) && p.FromUtc >= pFromUTC && p.MarketType == block.MarketType && p.Status != Status.Rejected && p.PowerUnitId == block.PowerUnitId).FirstOrDefault();
                                        if (otherBlock != null)
                                        {
                                            firstHour = otherBlock.ToUtc;
                                            prev = (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                        }


                                        var extraSpot = spotTempAndTank.Where(p => p.ForecastHour_UTC == block.FromUtc.AddHours(-1)).FirstOrDefault();
                                        var priceBid = extraSpot?.PriceToUse;
                                        if (extraSpot != null && um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING && pAllowMargin)
                                        {
                                            priceBid = extraSpot.PriceToUse + Math.Abs(um.MarginalCostMargin);
                                        }
                                        else if (extraSpot != null && um.Unit.ProducingConsuming == ProducingConsuming.CONSUMING && pAllowMargin)
                                        {
                                            priceBid = extraSpot.PriceToUse - Math.Abs(um.MarginalCostMargin);
                                        }
                                        var canCopeWithBonus = plan.TankCanCopeWith(block.ToUtc, pToUTC, prev);
                                        if (priceBid != null && canCopeWithBonus)
                                        {
                                            // For example, a marginal price of 40 and a price bid
                                            // of 25 score 15.
                                            var priceDif = (double)block.PowerUnit.MarginalPriceForHour(block.FromLocal) - priceBid;
                                            if (priceDif > resultFromSimpleStart.EarningPrMWh)
                                            {
                                                var periode = new Period()
                                                {
                                                    From_UTC = firstHour,
                                                    To_UTC = block.FromUtc
                                                };
                                                resultFromSimpleStart.Periods = new List<Period>();
                                                resultFromSimpleStart.Periods.Add(periode);
                                                if (um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                                                {
                                                    resultFromSimpleStart.EarningPrMWh = (double)(priceBid - ((double)block.PowerUnit.MarginalPriceForHour(block.FromLocal)));
                                                }
                                                else
                                                {
                                                    resultFromSimpleStart.EarningPrMWh = (double)((double)block.PowerUnit.MarginalPriceForHour(block.FromLocal) - (priceBid.Value));
                                                }
                                                otherBlockMove = null;


                                                resultFromSimpleStart.Unit = um;
                                                resultFromSimpleStart.EffetMW = (double)block.Mw;
                                                resultFromSimpleStart.IsFNRBaseLoad = block.IsFNRBaseLoad;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (block.ToUtc < dtTankEmpty)
                        {
                            if ((block.MarketType == MarketType.Spot || block.ToLocal.Hour != 0))
                            {
                                if (plan.IsHourFree(block.ToUtc.AddHours(0), block.PowerUnit))
                                {
                                    if (!unitAvailable.InBreakDown(plan.Plans.ToList(), block.ToUtc.AddHours(0), block.PowerUnit))
                                    {
                                        var firstHour = block.ToUtc.AddHours(1);
                                        var prev = block.PowerUnit.HeatEffectMW * 1;
                                        var otherBlock = plan.Plans.Where(p => p.FromUtc == block.ToUtc.AddHours(1).AddHours((um.MinRestTimeAfterStop - 1)) && p.FromLocal.Hour != 0 && p.FromUtc > pFromUTC && p.MarketType == block.MarketType && p.Status != Status.Rejected && p.PowerUnitId == block.PowerUnitId).FirstOrDefault();
                                        Action moveOther = null;
                                        if (otherBlock != null)
                                        {
                                            if (otherBlock.MarketType == MarketType.Block && block.ToLocal.AddHours(1).Hour == 0)
                                            {
                                                moveOther = () => otherBlock.FromUtc = firstHour;
                                                prev += (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                            }
                                            else
                                            {
                                                firstHour = otherBlock.FromUtc;
                                                prev += (block.PowerUnit.HeatEffectMW * um.MinRestTimeAfterStop);
                                            }
                                        }

                                        var extraSpot = spotTempAndTank.Where(p => p.ForecastHour_UTC == block.ToUtc.AddHours(0)).FirstOrDefault();
                                        var canCopeWithBonus = plan.TankCanCopeWith(block.ToUtc, pToUTC, prev);
                                        // As with producers, the later extension uses the plain
                                        // spot price with no margin.
                                        if (extraSpot != null && canCopeWithBonus && ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal) - (extraSpot.PriceToUse) > resultFromSimpleStart.EarningPrMWh))
                                        {
                                            var periode = new Period()
                                            {
                                                From_UTC = block.ToUtc,
                                                To_UTC = firstHour
                                            };
                                            resultFromSimpleStart.Periods = new List<Period>();
                                            resultFromSimpleStart.Periods.Add(periode);
                                            if (um.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                                            {
                                                resultFromSimpleStart.EarningPrMWh = ((extraSpot.PriceToUse) - ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal)));
                                            }
                                            else
                                            {
                                                resultFromSimpleStart.EarningPrMWh = ((double)block.PowerUnit.MarginalPriceForHour(block.ToLocal) - ((extraSpot.PriceToUse)));
                                            }
                                            otherBlockMove = moveOther;


                                            resultFromSimpleStart.Unit = um;
                                            resultFromSimpleStart.EffetMW = (double)block.Mw;
                                            resultFromSimpleStart.IsFNRBaseLoad = block.IsFNRBaseLoad;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }




            // Best new period over all flagged units, scored against the extension result once all
            // units are done.
            var resultFromNew = new OptimizationStruct2()
            {
                EarningPrMWh = -999999
            };
            // Each unit rebuilds the working price list from SpotPrices. Producers use the hours
            // from the first allowed start onward; consumers use the hours up to pToUTC.
            foreach (var um in pUnits.Where(p => p.Spot || p.Blok))
            {
                var unit = um.Unit;
                foreach (var s in spotTempAndTank)
                {
                    s.PriceToUse = s.GetPriceToUse(um.Unit);
                }
                if (unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                {
                    // The new period for a producer starts no earlier than the window start, and
                    // there is no upper limit on its search.
                    var doNotCreateNewStartUntil_UTC = pFromUTC;
                    var doNotCreateNewStartUntil_UTC2 = DateTime.MaxValue.ToUniversalTime();
                    if (!um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot)
                    {
                        for (var i = 0; i < 5; i++)
                        {
                            // Moves the first allowed hour to the next local midnight while that
                            // day already has MaxStartsPerDay starts. For example, with a limit of
                            // 1 and one start today, the search begins tomorrow. After five full
                            // days, the sixth midnight is used unchecked.
                            var n = PlanToOptimize.NumberOfStarts(doNotCreateNewStartUntil_UTC.ToLocalTime().Date, unit);
                            if (n < um.MaxStartsPerDay)
                            {
                                break;
                            }
                            doNotCreateNewStartUntil_UTC = doNotCreateNewStartUntil_UTC.ToLocalTime().Date.AddDays(1).ToUniversalTime();
                        }
                    }
                    // Replaces the list so the producer search ignores the tank-empty bound and
                    // pToUTC, and orders the hours by time.
                    spotTempAndTank.Clear();
                    spotTempAndTank.AddRange(SpotPrices.Where(p => p.ForecastHour_UTC >= doNotCreateNewStartUntil_UTC && p.ForecastHour_UTC < doNotCreateNewStartUntil_UTC2).OrderBy(p => p.ForecastHour_UTC).ToArray());




                    foreach (var s in spotTempAndTank)
                    {
                        // Heat for one full run: the unit's default block export MW times the run
                        // length. The run length is at least 3 hours for Blok units. For example,
                        // 10 MW with a minimum run of 2 on Blok gives 30.
                        var tempMW = Convert.ToDouble(unit.GetMarketDefaultMW(MarketType.Block, MarketDirection.Export)) * (um.Blok == true && um.MinRuntimePerStart < 3 ? 3 : um.MinRuntimePerStart);
                        var canCopeWith = plan.TankCanCopeWith(s.ForecastHour_UTC, pToUTC, tempMW, um.Blok == true && um.MinRuntimePerStart < 3 ? 3 : um.MinRuntimePerStart);

                        var minRestTime = um.MinRestTimeAfterStop;
                        if (um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot)
                        {
                            minRestTime = 0;
                        }

                        // An hour is usable only if it and its rest margin are free, the unit is
                        // not in breakdown, and the tank can take a full run starting there. The
                        // rest margin is zero for units that prefer these hours.
                        if (PlanToOptimize.IsHourAndMarginFree(s.ForecastHour_UTC, unit, minRestTime) && !unitAvailable.InBreakDown(PlanToOptimize.Plans.ToList(), s.ForecastHour_UTC, unit) && canCopeWith && PlanToOptimize.IsHourFree(s.ForecastHour_UTC, unit))
                        {
                            s.PriceToUse = s.GetPriceToUse(unit);
                        }
                        else
                        {
                            // Blocked hours get -999999 so that any period containing them
                            // averages far below -2000 and is rejected below.
                            s.PriceToUse = -999999;
                        }
                    }

                    // Units that prefer these hours take the period from GetBestPriPeriod. The
                    // others take GetBestPeriod with the run length and their Blok flag.
                    var prices = um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot ? spotTempAndTank.GetBestPriPeriod() : spotTempAndTank.GetBestPeriod((um.Blok == true && um.MinRuntimePerStart < 3 ? 3 : um.MinRuntimePerStart), um.Blok);

                    // The period must have the expected length (4 hours for preferring units, the
                    // run length otherwise) and average above -2000. For example, prices of 50, 50
                    // and -999999 average about -333300 and are rejected.
                    if (prices != null && (um.Unit.OptimizeSettings.PreferPriHoursOnBlokSpot ? prices.Count == 4 : prices.Count == (um.Blok == true && um.MinRuntimePerStart < 3 ? 3 : um.MinRuntimePerStart)) && prices.Average(p => p.PriceToUse) > -2000)
                    {
                        var avgPrice = prices.Average(p => p.PriceToUse) +
                                       (pAllowMargin ? Math.Abs(um.MarginalCostMargin) : 0);
                        var periode = new Period() { From_UTC = prices.Min(p => p.ForecastHour_UTC), To_UTC = prices.Max(p => p.ForecastHour_UTC).AddHours(1) };

                        // Earning per MWh is the average price plus any margin, less the marginal
                        // price at the start, less the start cost spread over the hours. For
                        // example, 60 - 40 - 30/3 gives 10.
                        var e = avgPrice -
                                       (double)unit.MarginalPriceForHour(periode.From_UTC.ToLocalTime()) -
                                       um.StartCostMWh / prices.Count;


                        if (e > resultFromNew.EarningPrMWh)
                        {
                            resultFromNew.Periods = new List<Period>();
                            resultFromNew.Periods.Add(periode);
                            resultFromNew.EarningPrMWh = e;
                            resultFromNew.Unit = um;
                        }
                        else if (e == resultFromNew.EarningPrMWh && rnd.Next(2) > 0)
                        {
                            // An equal earning replaces the current best on a coin flip.
                            resultFromNew.Periods = new List<Period>();
                            resultFromNew.Periods.Add(periode);
                            resultFromNew.EarningPrMWh = e;
                            resultFromNew.Unit = um;
                        }
                    }
                }
                else
                {
                    // The consumer's default MW on the Block market if Blok is set, otherwise on
                    // the Spot market. It is used for the tank check.
                    var tempMW = (double)(um.Unit.GetMarketDefaultMW(um.Blok ? MarketType.Block : MarketType.Spot, MarketDirection.ImportProductionConsumption));

                    var doNotCreateNewStartUntil_UTC = pFromUTC;


                    spotTempAndTank.Clear();
                    spotTempAndTank.AddRange(SpotPrices.Where(p => p.ForecastHour_UTC >= doNotCreateNewStartUntil_UTC && p.ForecastHour_UTC < pToUTC).ToArray());
                    foreach (var s in spotTempAndTank)
                    {
                        var canCopeWith = plan.TankCanCopeWith(s.ForecastHour_UTC, pToUTC, tempMW, um.Blok ? 3 : um.MinRuntimePerStart);
                        // Consumption counts only on free hours, as the absolute MaxEffect. It
                        // must reach DefaultSpotBlokMW and be above zero.
                        var totalMwForConsumption = (plan.IsHourFree(s.ForecastHour_UTC, unit)) ? Math.Abs(unit.MaxEffect) : 0;

                        if (totalMwForConsumption >= unit.OptimizeSettings.DefaultSpotBlokMW
                            && totalMwForConsumption > 0
                            && canCopeWith
                            )
                        {
                            // A consumer takes an hour only when its price is at most the marginal
                            // price plus any margin. For example, 35 against 40 plus 5 is
                            // accepted.
                            if (s.GetPriceToUse(unit) <= (double)(unit.MarginalPriceForHour(s.ForecastHour_UTC) + (decimal)(pAllowMargin ? Math.Abs(um.MarginalCostMargin) : 0)))
                            {
                                s.PriceToUse = s.GetPriceToUse(unit);
                            }
                            else
                            {
                                // Rejected hours get 9999, so the cheapest-period search passes
                                // over them.
                                s.PriceToUse = 9999;
                            }
                        }
                        else
                        {
                            s.PriceToUse = 9999;
                        }
                    }
                    // The run length is 3 hours for Blok units and the minimum run time otherwise.
                    var prices = spotTempAndTank.GetBestConsumptionPeriod((um.Blok ? 3 : um.MinRuntimePerStart));
                    if (prices != null
                        && prices.Count > 0
                        && prices.Average(p => p.PriceToUse) > -2000)
                    {
                        // A margin lowers the average, which raises the earning. For example, an
                        // average of 30 with a margin of 5 becomes 25.
                        var avgPrice = prices.Average(p => p.PriceToUse) - (pAllowMargin ? Math.Abs(um.MarginalCostMargin) : 0);

                        // Earning is the marginal price at the period's first hour minus the
                        // average. For example, 50 - 25 gives 25.
                        if (((double)(unit.MarginalPriceForHour(prices.First().ForecastHour_Local)) - avgPrice) > resultFromNew.EarningPrMWh)
                        {
                            var periode = new Period()
                            {
                                From_UTC = prices.Min(p => p.ForecastHour_UTC),
                                To_UTC = prices.Max(p => p.ForecastHour_UTC).AddHours(1)
                            };
                            resultFromNew.Periods = new List<Period>();
                            resultFromNew.Periods.Add(periode);
                            resultFromNew.EarningPrMWh = ((double)unit.MarginalPriceForHour(prices.First().ForecastHour_Local) - avgPrice);
                            resultFromNew.Unit = um;
                        }
                        else if (((double)(unit.MarginalPriceForHour(prices.First().ForecastHour_Local)) - avgPrice) == resultFromNew.EarningPrMWh && rnd.Next(2) > 0)
                        {
                            var periode = new Period()
                            {
                                From_UTC = prices.Min(p => p.ForecastHour_UTC),
                                To_UTC = prices.Max(p => p.ForecastHour_UTC).AddHours(1)
                            };
                            resultFromNew.Periods = new List<Period>();
                            resultFromNew.Periods.Add(periode);
                            resultFromNew.EarningPrMWh = (double)unit.MarginalPriceForHour(prices.First().ForecastHour_Local) - avgPrice;
                            resultFromNew.Unit = um;
                        }
                    }
                }
            }



            // Takes whichever result earns more per MWh. An exact tie, including two untouched
            // -999999 sentinels, is settled by a coin flip.
            var result = resultFromNew.EarningPrMWh > resultFromSimpleStart.EarningPrMWh ? resultFromNew : resultFromSimpleStart;
            if (resultFromNew.EarningPrMWh == resultFromSimpleStart.EarningPrMWh && rnd.Next(2) > 0)
            {
                result = resultFromNew;
            }
            if (result != resultFromSimpleStart)
            {
                // A pending move of another bid belongs only to an extension result, so it is
                // dropped when the new-period result wins.
                otherBlockMove = null;
            }
            var ok = false;
            if (result.Unit != null)
            {
                // Positive earning matters only when ExpectBoiler is set. Otherwise a result with
                // a period is added whatever its earning.
                ok = result.EarningPrMWh > 0;
            }
            if (result.Periods != null && (!ExpectBoiler || ok))
            {
                // A unit flagged for Spot gets a Spot bid even if Blok is also set; otherwise the
                // bid is a Block. The direction follows whether the unit produces or consumes.
                var block = new Block
                {
                    FromUtc = result.Periods[0].From_UTC,
                    ToUtc = result.Periods[0].To_UTC,
                    PowerUnit = result.Unit.Unit,
                    PowerUnitId = (short)result.Unit.Unit.PowerunitID,
                    Dirty = true,
                    IsOptimisticBid = pAllowMargin,
                    Id = PlanToOptimize.GetNextInternalBlockId(),
                    Direction = result.Unit.Unit.ProducingConsuming == ProducingConsuming.PRODUCING ? MarketDirection.Export : MarketDirection.ImportProductionConsumption,
                    MarketType = result.Unit.Spot ? MarketType.Spot : MarketType.Block,
                };

                if (result.Unit.Unit.ProducingConsuming == ProducingConsuming.PRODUCING)
                {
                    block.PlantType = (PlantType)PlanToOptimize.Site.ProductionPlantTypeValue;
                }
                else
                {
                    block.PlantType = (PlantType)PlanToOptimize.Site.ConsumptionPlantTypeValue;
                }
                // An extension keeps the MW of the bid it extends. A new period uses the unit's
                // default MW for its market, direction and start hour.
                if (result == resultFromSimpleStart)
                {
                    block.Mw = (decimal)resultFromSimpleStart.EffetMW;
                }
                else
                {
                    block.Mw = block.PowerUnit.GetMarketDefaultMW(block.MarketType, block.Direction, block.FromLocal);
                }
                // Starts from the block's default bid price; the site check below may replace it.
                block.Price = (decimal)block.GetDefaultBlockBidPrice();

                if (PlanToOptimize.Site.PowerplantId == 345)
                { block.Price = block.PowerUnit.MarginalPrice; }  // let planner calulate the bid pr on DK markets
                if (block.PowerUnit.ProducingConsuming == ProducingConsuming.PRODUCING)
                {
                    if (PlanToOptimize.Site.IsAlvavel)
                    {
                        // On IsAlvavel sites a producer block is added only if IsPlanBlockLikely
                        // passes. Otherwise nothing is added and the caller advances its cursor.
                        if (block.IsPlanBlockLikely())
                        {
                            // The deferred move runs just before AddBlock, so a stored bid is
                            // moved only together with the extension that relies on it.
                            otherBlockMove?.Invoke();
                            PlanToOptimize.AddBlock(block, newBlockId, !block.PowerUnit.OptimizeSettings.PreferPriHoursOnBlokSpot, false, SplitBlockBids);
                        }
                        else
                        {
                            return false;
                        }

                    }
                    else
                    {
                        otherBlockMove?.Invoke();
                        PlanToOptimize.AddBlock(block, newBlockId, !block.PowerUnit.OptimizeSettings.PreferPriHoursOnBlokSpot, false, SplitBlockBids);
                    }
                }
                else
                {
                    // A new consumer Block shorter than 3 hours is not added. Extensions are not
                    // checked by this length rule.
                    if (block.MarketType == MarketType.Block && block.DurationInHours < 3 && result == resultFromNew)
                    {
                        return false;
                    }




                    // When IsPlanBlockLikely fails on these sites, nothing is added and the
                    // method returns false, so the caller advances its hour cursor.
                    if (PlanToOptimize.Site.IsAlvavel)
                    {
                        if (block.IsPlanBlockLikely())
                        {
                            // Consumer MW is reset to the absolute DefaultSpotBlokMW when
                            // UseDefaultBlokSpotMW is set, and to MaxMw otherwise.
                            block.Mw = Convert.ToDecimal(block.PowerUnit.OptimizeSettings.UseDefaultBlokSpotMW ? Math.Abs(block.PowerUnit.OptimizeSettings.DefaultSpotBlokMW) : (double)block.PowerUnit.MaxMw);
                            otherBlockMove?.Invoke();
                            PlanToOptimize.AddBlock(block, newBlockId, true, false, SplitBlockBids);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        block.Mw = Convert.ToDecimal(block.PowerUnit.OptimizeSettings.UseDefaultBlokSpotMW ? Math.Abs(block.PowerUnit.OptimizeSettings.DefaultSpotBlokMW) : (double)block.PowerUnit.MaxMw);
                        otherBlockMove?.Invoke();
                        PlanToOptimize.AddBlock(block, newBlockId, true, false, SplitBlockBids);
                    }
                }
                // Reaching this return means AddBlock was called, so the caller refreshes the tank
                // estimate and tries the same hour again.
                return true;
            }
            return false;
        }
    }
}
