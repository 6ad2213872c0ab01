/*
 * Turns stored gas nominations, measured heat-and-gas logs and each plant's day plan into hourly
 * GasUsageGridHelper rows in _dataToShow, then refreshes the plant selector from GetPlantFilter.
 * Past hours take their numbers straight from _dataInDbAlvavel and _actualDataAlvavel. The
 * estimated days work out boiler gas from the plant's TankDataEstimate and its first non-electric
 * unit, and engine gas from the non-declined blocks in DayPlan.Plans, each scaled by fixed
 * per-plant factors. The fields _showFrom, _calcFrom and both source lists must be filled before
 * the call, and the day plan is refreshed or, for plant 229, replaced along the way. Any exception
 * is logged and shown to the user, and rows added before it are kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasUsageList : XtraUserControl
    {
        #region ALVAVEL

        /// <summary>
        /// Rebuilds the grid rows for one plant, or for every loaded plant when plantId is null.
        /// For each plant it adds hourly rows from _showFrom up to _calcFrom, built from measured
        /// and reported values. It then adds four days of estimated rows from _calcFrom onward. The
        /// per-plant rows are only added when DataManager.Instance.IsALVAVEL is set; the tank
        /// estimate refresh and the plant selector update run either way.
        /// </summary>
        private void LoadData(int? plantId = null)
        {
            // The wait cursor stays on until the end of the method. Because the catch block
            // swallows exceptions, the reset after it runs on both the normal and the failing
            // path.
            Cursor = Cursors.WaitCursor;
            // Plants in this list get a BoilerUsage of 0 on every estimated row. It is applied
            // last, so it also overrides measured values copied in for older hours. 251, 306, 307,
            // 310, 311 and 325 also sit in plantIdsEngineReverse, so their engine figure is still
            // computed.
            var plantIdsForecastBoilerZero = new List<int>();
            plantIdsForecastBoilerZero.Add(311);
            plantIdsForecastBoilerZero.Add(307);
            plantIdsForecastBoilerZero.Add(306);
            plantIdsForecastBoilerZero.Add(297);
            plantIdsForecastBoilerZero.Add(251);
            plantIdsForecastBoilerZero.Add(310);
            plantIdsForecastBoilerZero.Add(325);


            // Plants here get EngineUsage 0 on every estimated row, while their boiler figure is
            // kept as computed or measured.
            var plantIdsToAllZeroEnginesZero = new List<int>();
            plantIdsToAllZeroEnginesZero.Add(228);
            plantIdsToAllZeroEnginesZero.Add(226);

            // Plants here get both EngineUsage and BoilerUsage set to 0 on every estimated row.
            // This replaces whatever the per-plant factors below or the measured logs produced for
            // them.
            var plantIdsCalc = new List<int>();
            plantIdsCalc.Add(305);
            plantIdsCalc.Add(296);
            plantIdsCalc.Add(259);


            // Plants here use a factor of 1 in both engine passes. The Contains check comes after
            // the explicit id branches, so an id also listed in an earlier branch would take that
            // branch's factor; none of the current entries are.
            var plantIdsEngineReverse = new List<int>();
            plantIdsEngineReverse.Add(251);
            plantIdsEngineReverse.Add(233);
            plantIdsEngineReverse.Add(266);
            plantIdsEngineReverse.Add(303);
            plantIdsEngineReverse.Add(316);
            plantIdsEngineReverse.Add(325);
            plantIdsEngineReverse.Add(318);
            plantIdsEngineReverse.Add(310);
            plantIdsEngineReverse.Add(311);
            plantIdsEngineReverse.Add(262);
            plantIdsEngineReverse.Add(324);
            plantIdsEngineReverse.Add(256);
            plantIdsEngineReverse.Add(252);
            plantIdsEngineReverse.Add(254);
            plantIdsEngineReverse.Add(253);
            plantIdsEngineReverse.Add(305);
            plantIdsEngineReverse.Add(306);
            plantIdsEngineReverse.Add(307);
            plantIdsEngineReverse.Add(229);
            plantIdsEngineReverse.Add(231);
            try
            {
                // The list is emptied even when only one plant is requested, so a call with
                // plantId leaves rows for that plant alone.
                _dataToShow.Clear();
                // Reloads the user's plants before LoadedPlants is read below.
                DataManager.Instance.LoadUserPlants();

                // ToList takes a snapshot to iterate, while allPlants is used only for the id
                // lookup.
                var allPlantsList = DataManager.Instance.LoadedPlants.ToList();
                var allPlants = DataManager.Instance.LoadedPlants;
                if (plantId.HasValue)
                {
                    // If no loaded plant has this id, FirstOrDefault yields null and the list
                    // holds that single null. The first member access on it in the loop then
                    // throws and ends up in the catch below.
                    var plant = allPlants.FirstOrDefault(site => site.PowerplantId == plantId);
                    allPlantsList = new List<Site> { plant };
                }
                // The catch sits outside this loop, so an exception for one plant also stops every
                // plant after it.
                foreach (var plant in allPlantsList)
                {
                    // The estimated-day loop looks up one TankDataEstimate entry per UTC hour and
                    // reads its HeatUsage and PlantProduction. The estimate is therefore refreshed
                    // first whenever it holds fewer than 120 entries. This refresh runs for every
                    // plant in the list, whether or not IsALVAVEL is set.
                    if (plant.Controller.DayPlan.TankDataEstimate.Count() < 120)
                    {
                        plant.Controller.TriggerPlanUpdated(this, false, true, false);
                        plant.Controller.DayPlan.UpdateTankDataEstimate(true, false, true, true, null,
                            null, -99999, true, true, updatingAllPlants: true);
                    }
                    // Without IsALVAVEL only the tank refresh above happens and no rows are built,
                    // so _dataToShow stays empty.
                    if (!DataManager.Instance.IsALVAVEL)
                        continue;


                    var dictDataInDb = new Dictionary<DateTime, BRIVEROGasNomination>();
                    var dictActualData = new Dictionary<DateTime, V_ALVAVEL_HeatAndGasLog>();

                    // Both lookups are keyed by local hour and filtered to this plant.
                    // ToDictionary throws on a repeated hour, which aborts the whole load through
                    // the catch. A log row with no HourLocal also throws, from .Value.
                    dictDataInDb = _dataInDbAlvavel.Where(nomination => nomination.PowerplantID == plant.PowerplantId).ToDictionary(nomination => nomination.HourLocal, nomination => nomination);
                    dictActualData = _actualDataAlvavel.Where(log => log.PowerPlantID == plant.PowerplantId).ToDictionary(log => log.HourLocal.Value, log => log);

                    var heatForecast = plant.Controller.DayPlan.ForecastData;
                    // Temperatures are keyed by the UTC period start and are looked up below with
                    // the UTC loop variable, not the local hour. Forecast rows without a
                    // temperature are left out, so those hours show no AvgTemp.
                    var temperatures = heatForecast.Where(forecast => forecast.ForecastTemp.HasValue)
                        .ToDictionary(forecast => forecast.PeriodStart_UTC, forecast => forecast.ForecastTemp.GetValueOrDefault());
                    // Past days run from _showFrom up to but not including _calcFrom. Each local
                    // day becomes a UTC span that is walked hour by hour, so a day on which the
                    // clocks move gives 23 or 25 rows instead of 24; a spring-forward day spans 23
                    // UTC hours.
                    for (var day = _showFrom; day < _calcFrom; day = day.AddDays(1))
                    {
                        var fromOffset = day.ToUniversalTime();
                        var toOffset = day.AddDays(1).ToUniversalTime();
                        for (var hour = fromOffset; hour < toOffset; hour = hour.AddHours(1))
                        {
                            // Nominations and logs are keyed by local time, so each UTC hour is
                            // converted back before lookup. In the repeated hour of an autumn
                            // changeover, two UTC hours give the same local time and read the same
                            // nomination and log.
                            var localHour = hour.ToLocalTime();
                            // Past rows leave EngineUsage and BoilerUsage null; only the estimated
                            // days below fill them. An hour with no nomination or log gets null in
                            // the matching columns.
                            var usageGridData = new GasUsageGridHelper
                            {
                                PlantName = plant.SiteData.DisplayName,
                                GasDay = day.Date,
                                HourLocal = localHour,
                                PlantID = plant.PowerplantId,
                                LastUpdateEstimate = (dictDataInDb.ContainsKey(localHour)) ? dictDataInDb[localHour].LastUpdate : (DateTime?) null,
                                EngineUsage = null,
                                BoilerUsage = null,
                                ActualBoilerUsage = (dictActualData.ContainsKey(localHour)) ? (double?) dictActualData[localHour].GasUsageBoiler : null,
                                ActualEngineUsage = (dictActualData.ContainsKey(localHour)) ? (double?) dictActualData[localHour].GasUsageEngine : null,
                                ReportedBoilerUsage = (dictDataInDb.ContainsKey(localHour)) ? dictDataInDb[localHour].ExpectedGasUsageBoilerMWh : null,
                                ReportedEngineUsage = (dictDataInDb.ContainsKey(localHour)) ? dictDataInDb[localHour].ExpectedGasUsageEnginesMWh : null,
                                AvgTemp = (temperatures.ContainsKey(hour)) ? (double?) temperatures[hour] : null,
                            };
                            // The Estimate columns prefer the measured value and fall back to the
                            // reported one. With ActualBoilerUsage null and ReportedBoilerUsage
                            // 2.4, EstimateActualBoilerUsage is 2.4; with neither present it stays
                            // null.
                            var estimateUsage = usageGridData;
                            estimateUsage.EstimateActualBoilerUsage = estimateUsage.ActualBoilerUsage ?? estimateUsage.ReportedBoilerUsage;
                            estimateUsage.EstimateActualEngineUsage = estimateUsage.ActualEngineUsage ?? estimateUsage.ReportedEngineUsage;
                            _dataToShow.Add(estimateUsage);
                        }
                    }

                    // Plant 229 has its plan replaced with the blocks for the four estimated days.
                    // The 229 boiler branch below sums the Mw of these non-declined blocks,
                    // weighted by their coverage of the current hour.
                    if (plant.PowerplantId == 229)
                    {
                        // Every other plant keeps the Plans its controller already holds, and both
                        // engine passes below read Plans for each plant.
                        plant.Controller.DayPlan.Plans = new System.Collections.Concurrent.ConcurrentBag<Block>(plant.Controller.GetBlocks(_calcFrom, _calcFrom.AddDays(4)));
                    }
                    // The estimated section always covers four local days starting at _calcFrom,
                    // each again walked in UTC hours as in the past-days loop.
                    for (var day = _calcFrom; day < _calcFrom.AddDays(4); day = day.AddDays(1))
                    {
                        var fromOffset = day.ToUniversalTime();
                        var toOffset = day.AddDays(1).ToUniversalTime();
                        var heat = plant.Controller.DayPlan.GetHeatUsage(fromOffset, toOffset);

                        double heatALVAVEL = Convert.ToDouble(heat);

                        double heatPerHour = heatALVAVEL / ((toOffset - fromOffset).TotalHours);
                        var tankValueAtFrom = plant.Controller.DayPlan.UsableTankValueAtTime(fromOffset, true, false);
                        Dictionary<DateTime, double> heatProduction = plant.Controller.DayPlan.GetHeatProductionFromPowerUnits(fromOffset, toOffset);
                        Dictionary<DateTime, double> heatProductionReserve = plant.Controller.DayPlan.GetHeatProductionFromAlternatives(fromOffset, toOffset);

                        Dictionary<DateTime, double> gasUsage =
                            plant.Controller.DayPlan.GetGasUsageFromPowerUnits(fromOffset, toOffset);

                        // Each hour starts with zero engine and boiler gas. The boiler part is
                        // computed first and the engine part after it, because a counted block in
                        // the engine pass clears the boiler figure.
                        for (var hour = fromOffset; hour < toOffset; hour = hour.AddHours(1))
                        {
                            // hourLocal is used for the nomination, log and coverage lookups,
                            // while the UTC hour matches tank entries and temperatures.
                            var hourLocal = hour.ToLocalTime();
                            double gasUsageHour = 0;
                            double gasUsageHourBoiler = 0;

                            // The first unit that does not produce electricity is taken as the
                            // boiler. A plant without one keeps a boiler figure of 0 for every
                            // hour.
                            var firstBoilerUnit = plant.Units.Where(unit => !unit.ProducesElectricity).FirstOrDefault();

                            if (firstBoilerUnit != null)
                            {
                                // The tank entry is matched by converting its local timestamp to
                                // UTC and comparing it with the hour. HeatUsage and
                                // PlantProduction are read with .Value, so an hour with no entry
                                // or a null value throws into the catch.
                                var tankDataWrap = plant.Controller.DayPlan.TankDataEstimate.Where(tankData => tankData.TimeStampLocal.ToUniversalTime() == hour).FirstOrDefault();
                                double gasProductionBoiler = 0;
                                gasProductionBoiler = tankDataWrap.HeatUsage.Value;
                                var efficiency = (double)firstBoilerUnit.UnitData.TotalEfficiencyFactor;
                                // The heat asked of the boiler is capped at the unit's MaxMw: with
                                // HeatUsage 7 and MaxMw 5, the value 5 is used.
                                if (gasProductionBoiler > (double)firstBoilerUnit.MaxMw)
                                {
                                    gasProductionBoiler = (double)firstBoilerUnit.MaxMw;
                                }
                                // Heat is turned into gas by dividing by the efficiency times
                                // 0.011 / 0.012157. With efficiency 0.9 the divisor is about 0.9 ×
                                // 0.9048 = 0.8143, so 4 MW of heat gives about 4.91.
                                var gasUsageThisBoiler = gasProductionBoiler * (1 / (efficiency * 0.011 / 0.012157));

                                // Each plant id picks one fixed multiplier, and the first matching
                                // branch wins. The result is taken as an absolute value, so a
                                // negative intermediate becomes positive. For plant 254 the 4.91
                                // above becomes 9.82; ids not listed use 1.
                                if (plant.PowerplantId == 258 || plant.PowerplantId == 231)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.05);
                                }
                                else if (plant.PowerplantId == 304)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.95);
                                }
                                else if (plant.PowerplantId == 254)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 2);
                                }
                                else if (plant.PowerplantId == 224 || plant.PowerplantId == 313)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.65);
                                }
                                else if (plant.PowerplantId == 253)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 2.35);
                                }
                                else if (plant.PowerplantId == 262)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.1);
                                }
                                else if (plant.PowerplantId == 256 || plant.PowerplantId == 319 || plant.PowerplantId == 257 ||
                                         plant.PowerplantId == 298 || plant.PowerplantId == 315 || plant.PowerplantId == 299)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.2);
                                }
                                else if (plant.PowerplantId == 309)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.3);
                                }
                                else if (plant.PowerplantId == 302)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.35);
                                }
                                else if (plant.PowerplantId == 263)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.45);
                                }
                                else if (plant.PowerplantId == 325)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 0.6);
                                }
                                else if (plant.PowerplantId == 296 || plant.PowerplantId == 230)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 0.9);
                                }
                                else if (plant.PowerplantId == 265 || plant.PowerplantId == 264 || plant.PowerplantId == 318)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 0.95);
                                }
                                else if (plant.PowerplantId == 259 || plant.PowerplantId == 250 ||
                                         plant.PowerplantId == 312 || plant.PowerplantId == 233)
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1.02);
                                }
                                else if (plant.PowerplantId == 229)
                                {
                                    // First throws when the plant has no electricity-producing
                                    // unit, which ends the load through the catch.
                                    var powerUnit = plant.Units.Where(unit => unit.ProducesElectricity).First();
                                    var plans = plant.Controller.DayPlan.Plans.Where(block => block.Status != Status.Declined).ToList();
                                    // Sums the Mw of each non-declined block, weighted by its
                                    // coverage of this local hour, over the Plans set for 229
                                    // above.
                                    var mwaGenerated = Convert.ToDouble(plans.Select(plan => Convert.ToDouble(plan.Mw) * GetCoverageFraction(plan, hourLocal, hourLocal.AddHours(1))).Sum());
                                    // With 10 MW of fully covering blocks, a PowerEfficiencyFactor
                                    // of 1.2 and a TotalEfficiencyFactor of 0.8 give 4. Less a
                                    // capped boiler heat of 3 this leaves 1, which at efficiency
                                    // 0.9 is about 1.23 gas and, after the 0.5 factor, about 0.61.
                                    // A negative difference is floored at 0 first.
                                    double mwaPower = mwaGenerated * Convert.ToDouble(powerUnit.UnitData.PowerEfficiencyFactor -
                                                                                       powerUnit.UnitData.TotalEfficiencyFactor);
                                    var powerMinusHeat = mwaPower - gasProductionBoiler;
                                    var heatAfterPower = powerMinusHeat < 0 ? 0 : (mwaPower - gasProductionBoiler);
                                    gasUsageThisBoiler = heatAfterPower * (1 / (efficiency * 0.011 / 0.012157));

                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * .5);
                                }
                                else
                                {
                                    gasUsageHourBoiler += Math.Abs(gasUsageThisBoiler * 1);
                                }

                                // The plant's own production for the hour is subtracted and the
                                // result floored at 0. Boiler gas of 4.91 against a
                                // PlantProduction of 6 gives 0; against 3 it gives 1.91.
                                double gasProductionTotal = tankDataWrap.PlantProduction.Value;
                                gasUsageHourBoiler = gasUsageHourBoiler - gasProductionTotal;
                                if (gasUsageHourBoiler < 0)
                                {
                                    gasUsageHourBoiler = 0;
                                }
                            }

                            // Engine gas is summed over every electricity-producing unit, and a
                            // plant with none keeps 0. Each unit re-reads the non-declined blocks,
                            // so a plant with two power units counts every block once per unit.
                            foreach (var powerUnit in plant.Units.Where(unit => unit.ProducesElectricity).ToList())
                            {
                                // The constant is numerically equal to 0.011 / 0.012157, the ratio
                                // used in the boiler formula above.
                                var gasAmountByOutput = Convert.ToDouble(powerUnit.UnitData.TotalEfficiencyFactor) * 0.9048284938718434;
                                var plans = plant.Controller.DayPlan.Plans.Where(block => block.Status != Status.Declined).ToList();
                                foreach (var plan in plans)
                                {
                                    double gasAmount = 0;
                                    // Plant 319 skips the division by 12 that every other plant
                                    // gets in this pass.
                                    if (plant.PowerplantId == 319)
                                    {
                                        gasAmount = (Convert.ToDouble(plan.Mw) * Convert.ToDouble(powerUnit.UnitData.TotalEfficiencyFactor / powerUnit.UnitData.PowerEfficiencyFactor));
                                    }
                                    else
                                    {
                                        gasAmount = (Convert.ToDouble(plan.Mw) * Convert.ToDouble(powerUnit.UnitData.TotalEfficiencyFactor / powerUnit.UnitData.PowerEfficiencyFactor) / 12);
                                    }

                                    // Weights the amount by the block's coverage fraction of this
                                    // local hour, as returned by GetCoverageFraction.
                                    gasAmount *= GetCoverageFraction(plan, hourLocal, hourLocal.AddHours(1));

                                    var planApproved = true;

                                    // A block whose AverageSpotPriceValue does not exceed its
                                    // Price is not approved here. It still counts when its status
                                    // is Accepted or its market type is Tariff.
                                    if (plan.AverageSpotPriceValue - plan.Price <= 0)
                                    {
                                        planApproved = false;
                                    }

                                    if (planApproved || plan.Status == Status.Accepted || plan.MarketType == MarketType.Tariff)
                                    {
                                        // Because TotalEfficiencyFactor cancels, gasAmount /
                                        // gasAmountByOutput reduces to Mw × coverage / (12 ×
                                        // PowerEfficiencyFactor × 0.9048), without the 12 for
                                        // plant 319. For plant 258, 12 MW fully covering the hour
                                        // with PowerEfficiencyFactor 0.4 gives 1 / 0.4 / 0.9048 ≈
                                        // 2.76, times 10.2 ≈ 28.2. Plants that match no branch add
                                        // nothing.
                                        if (plant.PowerplantId == 319 || plant.PowerplantId == 323)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 2.75;
                                        }
                                        else if (plant.PowerplantId == 296 || plant.PowerplantId == 302)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 8.9;
                                        }
                                        else if (plant.PowerplantId == 315)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 9.85;
                                        }
                                        else if (plant.PowerplantId == 230)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 9.58;
                                        }
                                        else if (plant.PowerplantId == 255 || plant.PowerplantId == 259 || plant.PowerplantId == 257 || plant.PowerplantId == 258)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.2;
                                        }
                                        else if (plantIdsEngineReverse.Contains(plant.PowerplantId))
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 1;
                                        }
                                        else if (plant.PowerplantId == 313)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 23;
                                        }
                                        else if (plant.PowerplantId == 265)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 11.6;
                                        }
                                        else if (plant.PowerplantId == 304)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 13.5;
                                        }
                                        else if (plant.PowerplantId == 250)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 7.3;
                                        }
                                        else if (plant.PowerplantId == 309)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.25;
                                        }
                                        else if (plant.PowerplantId == 298)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.8;
                                        }
                                        else if (plant.PowerplantId == 299)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.67;
                                        }
                                        else if (plant.PowerplantId == 312)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.6;
                                        }
                                        else if (plant.PowerplantId == 263 || plant.PowerplantId == 264 || plant.PowerplantId == 224)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.5;
                                        }
                                        // Any counted block clears the boiler figure for the hour,
                                        // whatever its coverage of the hour, since this check does
                                        // not look at gasAmount.
                                        if (gasUsageHourBoiler > 0)
                                        {
                                            gasUsageHourBoiler = 0;
                                        }
                                    }
                                }
                                // A second pass over the same non-declined blocks adds Buy blocks
                                // and subtracts all others, using the same per-plant factors. This
                                // pass ignores approval and divides by 12 for every plant, 319
                                // included. For a plant other than 319, a counted non-Buy block
                                // therefore nets to zero across both passes, and a counted Buy
                                // block is added twice.
                                foreach (var plan in plant.Controller.DayPlan.Plans.Where(block => block.Status != Status.Declined).ToList())
                                {
                                    var gasAmount = Convert.ToDouble(plan.Mw) * Convert.ToDouble(powerUnit.UnitData.TotalEfficiencyFactor / powerUnit.UnitData.PowerEfficiencyFactor) / 12;

                                    gasAmount *= GetCoverageFraction(plan, hourLocal, hourLocal.AddHours(1));

                                    if (plan.Direction == MarketDirection.Buy)
                                    {
                                        if (plant.PowerplantId == 319 || plant.PowerplantId == 323)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 2.75;
                                        }
                                        else if (plant.PowerplantId == 296 || plant.PowerplantId == 302)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 8.9;
                                        }
                                        else if (plant.PowerplantId == 315)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 9.85;
                                        }
                                        else if (plant.PowerplantId == 230)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 9.58;
                                        }
                                        else if (plant.PowerplantId == 255 || plant.PowerplantId == 259 || plant.PowerplantId == 257 || plant.PowerplantId == 258)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.2;
                                        }
                                        else if (plantIdsEngineReverse.Contains(plant.PowerplantId))
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 1;
                                        }
                                        else if (plant.PowerplantId == 313)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 23;
                                        }
                                        else if (plant.PowerplantId == 265)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 11.6;
                                        }
                                        else if (plant.PowerplantId == 304)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 13.5;
                                        }
                                        else if (plant.PowerplantId == 250)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 7.3;
                                        }
                                        else if (plant.PowerplantId == 309)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.25;
                                        }
                                        else if (plant.PowerplantId == 298)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.8;
                                        }
                                        else if (plant.PowerplantId == 299)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.67;
                                        }
                                        else if (plant.PowerplantId == 312)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.6;
                                        }
                                        else if (plant.PowerplantId == 263 || plant.PowerplantId == 264 || plant.PowerplantId == 224)
                                        {
                                            gasUsageHour += gasAmount / gasAmountByOutput * 10.5;
                                        }
                                    }
                                    else
                                    {
                                        // These subtractions can push gasUsageHour below zero; the
                                        // row built below floors it at 0.
                                        if (plant.PowerplantId == 319 || plant.PowerplantId == 323)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 2.75;
                                        }
                                        else if (plant.PowerplantId == 296 || plant.PowerplantId == 302)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 8.9;
                                        }
                                        else if (plant.PowerplantId == 315)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 9.85;
                                        }
                                        else if (plant.PowerplantId == 230)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 9.58;
                                        }
                                        else if (plant.PowerplantId == 255 || plant.PowerplantId == 259 || plant.PowerplantId == 257 || plant.PowerplantId == 258)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.2;
                                        }
                                        else if (plantIdsEngineReverse.Contains(plant.PowerplantId))
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 1;
                                        }
                                        else if (plant.PowerplantId == 313)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 23;
                                        }
                                        else if (plant.PowerplantId == 265)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 11.6;
                                        }
                                        else if (plant.PowerplantId == 304)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 13.5;
                                        }
                                        else if (plant.PowerplantId == 250)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 7.3;
                                        }
                                        else if (plant.PowerplantId == 309)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.25;
                                        }
                                        else if (plant.PowerplantId == 298)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.8;
                                        }
                                        else if (plant.PowerplantId == 299)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.67;
                                        }
                                        else if (plant.PowerplantId == 312)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.6;
                                        }
                                        else if (plant.PowerplantId == 263 || plant.PowerplantId == 264 || plant.PowerplantId == 224)
                                        {
                                            gasUsageHour -= gasAmount / gasAmountByOutput * 10.5;
                                        }
                                    }
                                }
                            }

                            // EngineUsage is floored at 0 here because the subtractions above can
                            // make it negative. GasDay is the local day the hour was generated
                            // for.
                            var usageGridData = new GasUsageGridHelper
                            {
                                PlantName = plant.SiteData.DisplayName,
                                GasDay = day.Date,
                                HourLocal = hourLocal,
                                PlantID = plant.PowerplantId,
                                LastUpdateEstimate = (dictDataInDb.ContainsKey(hourLocal)) ? dictDataInDb[hourLocal].LastUpdate : (DateTime?) null,
                                EngineUsage = (gasUsageHour < 0) ? 0 : gasUsageHour,
                                BoilerUsage = (gasUsageHourBoiler < 0) ? 0 : gasUsageHourBoiler,
                                ActualBoilerUsage = (dictActualData.ContainsKey(hourLocal)) ? (double?) dictActualData[hourLocal].GasUsageBoiler : null,
                                ActualEngineUsage = (dictActualData.ContainsKey(hourLocal)) ? (double?) dictActualData[hourLocal].GasUsageEngine : null,
                                ReportedBoilerUsage = (dictDataInDb.ContainsKey(hourLocal)) ? dictDataInDb[hourLocal].ExpectedGasUsageBoilerMWh : null,
                                ReportedEngineUsage = (dictDataInDb.ContainsKey(hourLocal)) ? dictDataInDb[hourLocal].ExpectedGasUsageEnginesMWh : null,
                                AvgTemp = (temperatures.ContainsKey(hour)) ? (double?) temperatures[hour] : null,
                            };
                            var estimateUsage = usageGridData;
                            // Hours at least ten hours in the past show measured values wherever a
                            // log exists. With the clock at 14:00, an hour of 04:00 or earlier
                            // qualifies and 05:00 does not.
                            if (estimateUsage.HourLocal <= DateTime.Now.AddHours(-10))
                            {
                                if (estimateUsage.ActualBoilerUsage != null)
                                {
                                    estimateUsage.BoilerUsage = estimateUsage.ActualBoilerUsage;
                                }

                                if (estimateUsage.ActualEngineUsage != null)
                                {
                                    estimateUsage.EngineUsage = estimateUsage.ActualEngineUsage;
                                }
                            }

                            // The three id lists are applied after the measured values, so for
                            // these plants even a logged value is replaced by 0. A plant in both
                            // the engine-zero and boiler-zero lists ends with both columns at 0.
                            if (plantIdsToAllZeroEnginesZero.Contains(plant.PowerplantId))
                            {
                                estimateUsage.EngineUsage = 0;
                            }
                            if (plantIdsCalc.Contains(plant.PowerplantId))
                            {
                                estimateUsage.EngineUsage = 0;
                                estimateUsage.BoilerUsage = 0;
                            }
                            if (plantIdsForecastBoilerZero.Contains(plant.PowerplantId))
                            {
                                estimateUsage.BoilerUsage = 0;
                            }
                            // Every estimated hour adds exactly one row, even when both figures
                            // end up at zero.
                            _dataToShow.Add(estimateUsage);
                        }
                    }
                }
                // The plant selector is rebuilt after the loop, also when IsALVAVEL is off, and is
                // shown only when the filter offers at least two entries.
                var plantList = GetPlantFilter();
                plantEdit.DataSource = plantList.ToList();
                editPlantSelector.Visibility = (plantList.Count >= 2) ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                // Any exception is logged with this type and method name and shown as a generic
                // warning box. Rows already added to _dataToShow stay there.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(@"Der er sket en fejl.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        #endregion ALVAVEL
    }
}
