/*
 * Works out heat quantities and heat prices for the day plan's blocks, covering engines that
 * produce electricity and the site's gas and oil boilers. The engine price methods weight each
 * plan's averaged heat price by its HeatProduction and add the site's start cost from
 * GetTotalStartCost. GetWeightedAverageHeatPrice combines engine and boiler cost, and falls back
 * to the engine-only average when GetAverageHeatPriceGasBoilers returns zero. The MWh totals step
 * through the window one UTC hour at a time and add the Mw of every plan that covers that whole
 * hour. Mwdx and Fnrdx look at one local calendar day ahead and return null until
 * DayPlanInitialLoaded is set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using MarketType = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.MarketType;
using Status = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Status;

namespace Brivero.Planner.DataAndControllers
{
    /// <summary>
    /// Holder styr på alle beregningerne af planen for en dag frem for et bestemt anlæg 
    /// </summary>
    public partial class DayPlanPackage
    {
        #region Calculations

        /// <summary>
        /// Gennemsnitspris for MWh varme (gasbaserede motorer)
        /// </summary>
        public double GetAveragePricePerMWhHeatEngines(DateTime pFromUTC, DateTime pToUTC, DateTime lastRun)
        {
            // Result stays 0 when there are no plans at all, and also when nothing below adds any
            // MWh.
            double gennemsnitspris = 0;
            if (Plans.Count == 0)
                return gennemsnitspris;

            var cost = 0d;
            var sumMWh = 0d;
            // Only units that produce electricity are priced here, and units whose UnitType id is
            // 4 are left out.
            foreach (var pu in Site.Units.Where(p => p.ProducesElectricity && p.UnitType.id != 4))
            {
                var totMWHPu = 0d;
                var priceMWh = 0d;
                // Because && binds tighter than ||, the Rejected check applies only to Block and
                // BlockDAH15MResolution. Every other listed market type counts whatever its
                // status. A plan must lie wholly inside the window to be counted.
                var planer = Plans.Where(p => p.PowerUnitId == pu.PowerunitID && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC &&
                                              (p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M ||
                                               (p.MarketType == MarketType.Block ||
                                                p.MarketType == MarketType.BlockDAH15MResolution) && p.Status != Status.Rejected
                                               || p.MarketType == MarketType.Tariff ||
                                               p.MarketType == MarketType.ManuelReserveActivation ||
                                               p.MarketType == MarketType.mFRREnergy15Activation ||
                                               p.MarketType == MarketType.IntradayActivation ||
                                               p.MarketType == MarketType.Intraday15Activation)).ToList();

                
                foreach (var plan in planer)
                {
                    totMWHPu = plan.HeatProduction;
                    // The plan's price is the mean of the HeatPrice values that HeatPriceForPeriod
                    // returns for the plan's local span. That mean is then weighted by the plan's
                    // HeatProduction.
                    priceMWh = plan.PowerUnit.HeatPriceForPeriod(plan.FromLocal, plan.ToLocal).Average(x => x.HeatPrice).Value;
                    cost = cost + totMWHPu * priceMWh;
                    sumMWh = sumMWh + totMWHPu;

                    if (plan.Guid != null)
                    {
                        // Plans whose OffsprungPb equals this plan's Guid are added too. They are
                        // not filtered by window, market type or status.
                        var restPlans = Plans.Where(x => x.OffsprungPb == plan.Guid).ToList();
                        foreach (var restPlan in restPlans)
                        {
                            cost = cost + restPlan.PowerUnit.HeatPriceForPeriod(restPlan.FromLocal, restPlan.ToLocal)
                                       .Average(x => x.HeatPrice).Value *
                                   restPlan.HeatProduction;
                            sumMWh = sumMWh + restPlan.HeatProduction;
                        }
                    }
                }
            }

            if (sumMWh > 0)
                gennemsnitspris = (cost + GetTotalStartCost(Site, pFromUTC, pToUTC, lastRun, false)) / sumMWh;
            // Math.Round with no mode rounds to the nearest even whole number, so 366.5 becomes
            // 366.
            return Math.Round(gennemsnitspris, 0);
        }

        /// <summary>
        /// Samlet MWh gas
        /// </summary>
        public double GetTotalMWhHeatGasBoiler(DateTime pFromUTC, DateTime pToUTC, int? pUnitID = null)
        {
            var totalMWh = 0.0;

            var fromUTC = pFromUTC;
            // The window is walked in one-hour steps from pFromUTC. A window that is not a whole
            // number of hours still processes its last partial hour as a full hour.
            while (fromUTC < pToUTC)
            {
                // Tank estimate rows stamped inside the current hour add their GasUsageBoilerMax.
                // Null values are skipped.
                foreach (var tbp in TankDataEstimate.Where(p => p.TimeStampUTC >= fromUTC && p.TimeStampUTC < fromUTC.AddHours(1)))
                {
                    if (tbp.GasUsageBoilerMax != null)
                        totalMWh = totalMWh + tbp.GasUsageBoilerMax.Value;
                }

                // Precedence makes this "HeatProduction on a unit whose name lacks olie" OR "any
                // AccuBalance plan". A plan counts for every hour it fully covers.
                foreach (var plan in Plans.Where(p => (pUnitID != null ? p.PowerUnitId == pUnitID : true) && p.FromUtc <= fromUTC && p.ToUtc >= fromUTC.AddHours(1) &&
                                                      (p.MarketType == MarketType.HeatProduction &&
                                                       !p.PowerUnit.Name.ToLower().Contains("olie") ||
                                                       p.MarketType == MarketType.AccuBalance)))
                {
                    // Mw is added once per covered hour. A 2 MW plan spanning three hours
                    // therefore adds 6 MWh in total.
                    if (plan.Mw != 0M)
                    {
                        totalMWh = totalMWh + (double) plan.Mw;
                    }
                    else if (
                        _ødrift.Where(ød => ød.HourUTC == fromUTC).FirstOrDefault() !=
                        null)
                    {
                        totalMWh = totalMWh + _ødrift.Where(ød => ød.HourUTC == fromUTC)
                                       .Select(ød => ød.Value).FirstOrDefault();
                    }
                    else
                    {
                        totalMWh = totalMWh + 0;
                    }
                }

                fromUTC = fromUTC.AddHours(1);
            }
            return totalMWh;
        }
        
        /// <summary>
        /// Samlet MWh varme olie
        /// </summary>
        public double GetTotalMWhHeatOilBoiler(DateTime pFromUTC, DateTime pToUTC, int? pUnitID = null)
        {
            var totalMWh = 0.0;

            var fromUTC = pFromUTC;
            while (fromUTC < pToUTC)
            {                
                // This mirrors the gas total but keeps HeatProduction units whose name contains
                // olie. AccuBalance plans still count, so they appear in both totals.
                foreach (var plan in Plans.Where(p => (pUnitID != null ? p.PowerUnitId == pUnitID : true) && p.FromUtc <= fromUTC && p.ToUtc >= fromUTC.AddHours(1) &&
                                                      (p.MarketType == MarketType.HeatProduction && p.PowerUnit.Name.ToLower().Contains("olie") || p.MarketType == MarketType.AccuBalance)))
                {
                    // Mw is added for each hour the plan fully covers, including when it is zero.
                    totalMWh = totalMWh + (double) plan.Mw;
                }

                fromUTC = fromUTC.AddHours(1);
            }
            return totalMWh;
        }
        
        /// <summary>
        /// Vægtet gennemsnitspris for MWh varme
        /// </summary>
        public double GetWeightedAverageHeatPrice(DateTime pFromUTC, DateTime pToUTC, DateTime lastRun)
        {
            double heatPrice = 0;
            if (Plans.Count == 0)
                return heatPrice;

            var cost = 0d;
            var sumMWh = 0d;
            foreach (var pu in Site.Units.Where(p => p.ProducesElectricity && p.UnitType.id != 4))
            {
                var totMWHPu = 0d;
                var priceMWh = 0d;
                // This uses the same engine filter as GetAveragePricePerMWhHeatEngines, but it
                // does not follow offspring plans.
                var planer = Plans.Where(p => p.PowerUnitId == pu.PowerunitID && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC &&
                                              (p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M ||
                                               (p.MarketType == MarketType.Block ||
                                                p.MarketType == MarketType.BlockDAH15MResolution) && p.Status != Status.Rejected
                                               || p.MarketType == MarketType.Tariff ||
                                               p.MarketType == MarketType.ManuelReserveActivation ||
                                               p.MarketType == MarketType.mFRREnergy15Activation ||
                                               p.MarketType == MarketType.IntradayActivation ||
                                               p.MarketType == MarketType.Intraday15Activation)).ToList();

                foreach (var plan in planer)
                {
                    totMWHPu = totMWHPu + plan.HeatProduction;
                    priceMWh = plan.PowerUnit.HeatPriceForPeriod(plan.FromLocal, plan.ToLocal).Average(x => x.HeatPrice)
                        .Value;
                    cost = cost + plan.HeatProduction * priceMWh;
                }

                sumMWh = sumMWh + totMWHPu;
            }

            double cost2 = 0;
            double sumMWh2 = 0;
            // Boiler units are those with UnitType id 8 whose name does not contain olie.
            foreach (var unit in Site.Units.Where(p => p.UnitType.id == 8 && !p.Name.ToLower().Contains("olie")))
            {
                double totalBoilerProduction = 0;
                // Every plan of the unit inside the window counts, whatever its market type.
                foreach (var plan in Plans.Where(x => x.FromUtc >= pFromUTC && x.ToUtc <= pToUTC &&
                                                      x.PowerUnitId ==
                                                      unit
                                                          .PowerunitID))
                {
                    totalBoilerProduction = totalBoilerProduction + plan.HeatProduction;
                }

                // Boiler cost uses the unit's single HeatPrice value, not a price looked up for
                // the period.
                cost2 = cost2 + totalBoilerProduction * unit.HeatPrice.HeatPrice;
                sumMWh2 = sumMWh2 + totalBoilerProduction;
            }
            
            double gennemsidspris=0;
            // Start cost is added to the engine cost only, before the two groups are combined.
            cost = cost + GetTotalStartCost(Site, pFromUTC, pToUTC, lastRun, false);

            // When no boiler Mw is planned in the window, the result is the engine-only average,
            // which itself includes start cost. Otherwise it is the blended average computed
            // below.
            if (GetAverageHeatPriceGasBoilers(pFromUTC, pToUTC) == 0)
            {
                gennemsidspris = GetAveragePricePerMWhHeatEngines(pFromUTC, pToUTC, lastRun);
            }
            else
            {
                // Example: engines 10 MWh costing 3000 plus a start cost of 500, and a boiler at 5
                // MWh × 400 = 2000, give 5500 / 15 ≈ 366.67, which rounds to 367.
                gennemsidspris = (sumMWh + sumMWh2) != 0 ? (cost + cost2) / (sumMWh2 + sumMWh) : 0;
            }

            return Math.Round(gennemsidspris, 0);
        }
        
        /// <summary>
        /// Gennemsnitlig varmepris for gaskedler for denne time
        /// </summary>
        public double GetAverageHeatPriceGasBoilerForHour(DateTime pFromUTC)
        {
            try
            {
                double heatprice = 0;
                double sumMWh = 0;
                foreach (var unit in Site.Units.Where(p => p.UnitType.id == 8 && !p.Name.ToLower().Contains("olie")))
                {
                    double totalBoilerProduction = 0;
                    // Reads the controller's current DayPlan plans rather than this package's
                    // Plans. It keeps the plans that cover the whole hour starting at pFromUTC.
                    IList<Block> plans =
                        (from p in Site.Controller.DayPlan.Plans.ToList()
                            where p.FromUtc <= pFromUTC && p.ToUtc >= pFromUTC.AddHours(1) &&
                                  p.PowerUnitId ==
                                  unit
                                      .PowerunitID
                            select p).ToList();
                    foreach (var plan in plans)
                    {
                        totalBoilerProduction = totalBoilerProduction + (double) plan.Mw;
                    }

                    if (_ødrift == null)
                    {
                        // Creating an empty list lets the lookup below run without a null check.
                        _ødrift = new List<Helper>();
                    }
                    // When no Mw is planned for the unit, the first _ødrift value for this hour is
                    // used as its production.
                    if (totalBoilerProduction==0)
                    {
                        if (_ødrift.Where(ød => ød.HourUTC == pFromUTC).Count() > 0)
                        {
                            totalBoilerProduction = totalBoilerProduction + _ødrift.Where(x => x.HourUTC == pFromUTC)
                                                        .FirstOrDefault().Value;
                        }
                    }

                    heatprice = heatprice + totalBoilerProduction * unit.HeatPrice.HeatPrice;
                    sumMWh = sumMWh + totalBoilerProduction;
                }

                // Returns the MWh-weighted mean boiler price, or 0 when no boiler produces in the
                // hour.
                if (sumMWh > 0)
                {
                    return heatprice / sumMWh;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged with the type and method name, and the method then
                // returns 0.
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName,
                    MethodBase.GetCurrentMethod().Name);
            }

            return 0;
        }
        
        /// <summary>
        /// Gennemsnitlig varmepris for gaskedler i perioden
        /// </summary>
        public double GetAverageHeatPriceGasBoilers(DateTime pFromUTC, DateTime pToUTC, int? pUnitID = null)
        {
            try
            {
                double heatprice = 0;
                double sumMWh = 0;
                foreach (var unit in Site.Units.Where(p => p.UnitType.id == 8 && !p.Name.ToLower().Contains("olie")))
                {
                    double totalBoilerProduction = 0;
                    var plans =
                        (from p in Site.Controller.DayPlan.Plans.ToList() where p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC &&
                                                                              p.PowerUnitId ==
                                                                              unit
                                                                                  .PowerunitID select p).ToList();
                    foreach (var plan in plans)
                    {
                        totalBoilerProduction = totalBoilerProduction + (double)plan.Mw;
                    }

                    heatprice = heatprice + totalBoilerProduction * unit.HeatPrice.HeatPrice;
                    sumMWh = sumMWh + totalBoilerProduction;
                }

                // The zero returned here when there is no boiler production is what
                // GetWeightedAverageHeatPrice checks for.
                if (sumMWh > 0)
                {
                    return heatprice / sumMWh;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and the method returns 0, which callers cannot tell
                // apart from "no boiler production".
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName,
                    MethodBase.GetCurrentMethod().Name);
            }

            return 0;
        }

        /// <summary>
        /// Varme, der skal suppleres med lokale varmeproduktionsanlæg. Udtrykt i MWH, Time
        /// </summary>
        public decimal GetHeatUsage(DateTime pFromUTC, DateTime pToUTC)
        {
            decimal usage = 0.0m;
            try
            {
                // Only forecast periods that start inside [pFromUTC, pToUTC) count. With none,
                // usage stays 0.
                if (ForecastData.Where(p => p.PeriodStart_UTC >= pFromUTC && p.PeriodStart_UTC < pToUTC).Count() > 0)
                {
                    // Each period adds ExpectedAbPlantMWh minus ExpectedAbPlantMWh2, with a null
                    // second value treated as 0. A null first value makes the term null, and Sum
                    // skips it.
                    usage = ForecastData.Where(p => p.PeriodStart_UTC >= pFromUTC && p.PeriodStart_UTC < pToUTC).Sum(p =>
                        (p.ExpectedAbPlantMWh) - (p.ExpectedAbPlantMWh2 != null ? p.ExpectedAbPlantMWh2 : 0.0m)).Value;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and 0 is returned.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName,
                    MethodBase.GetCurrentMethod().Name);
            }

            return usage;
        }

        /// <summary>
        /// Counts FNRD1 plans that start in [fromUtc, toUtc). Returns null until the day plan is
        /// loaded, so callers can tell "not loaded" apart from zero.
        /// </summary>
        private int? GetFNRD1HourCount(DateTime fromUtc, DateTime toUtc)
        {
            if (DayPlanInitialLoaded)
            {
                return Plans.Count(p => p.MarketType == MarketType.FNRD1 && p.FromUtc >= fromUtc && p.FromUtc < toUtc);
            }

            return null;
        }

        #endregion

        #region MWDX/FNRD1, X-dag

        /// <summary>
        /// Sum over alle planlagte perioder, der ligger på dagen +x-dage. 
        /// </summary>
        /// <param name="daysAhead"></param>
        /// <returns></returns>
        public double? Mwdx(int daysAhead)
        {
            double? value = null;
            try
            {
                if (DayPlanInitialLoaded)
                {
                    // The window is local midnight of today plus daysAhead up to the next local
                    // midnight, converted to UTC. It can therefore span 23 or 25 hours on
                    // clock-change days.
                    var startDayX = DateTime.Today.AddDays(daysAhead).ToUniversalTime();
                    var endDayX = DateTime.Today.AddDays(1 + daysAhead).ToUniversalTime();
                    // PlanCalculator.GetTotalMWh gets a snapshot copy of Plans over that window.
                    value = PlanCalculator.GetTotalMWh(startDayX, endDayX, Plans.ToList());
                }
            }
            catch
            {
            }

            // Stays null when the plan is not loaded or when any exception was thrown, because the
            // empty catch swallows it.
            return value;
        }

        /// <summary>
        /// Hvor mange FNRD1 er planlagt for DA.
        /// </summary>
        public int? Fnrdx(int daysAhead)
        {
            if (DayPlanInitialLoaded)
            {
                // Uses the same local-day window as Mwdx. The count comes from GetFNRD1HourCount.
                var startDayX = DateTime.Today.AddDays(daysAhead).ToUniversalTime();
                var endDayX = DateTime.Today.AddDays(1 + daysAhead).ToUniversalTime();
                var value = GetFNRD1HourCount(startDayX, endDayX);
                return value;
            }

            return null;
        }

        #endregion
    }
}
