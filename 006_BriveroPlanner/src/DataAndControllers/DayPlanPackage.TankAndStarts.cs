/*
 * Answers tank and start questions for a day plan from the package's tank estimates and plans.
 * Tank methods read TankDataEstimate and choose between accepted values (Value) and values that
 * also include unaccepted blocks (PossibleValue). They compare these with the site's planning
 * limits and its boiler start level. TankCanCopeWith adds the forecast to these estimates to
 * decide whether extra heat stays under the upper limit. Start methods count a plan as a start
 * only when no other plan of the same unit ends exactly at its begin, and GetTotalStartCost prices
 * the starts that PowerUnitsStarts finds.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using NodaTime;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
    {
        /// <summary>
        /// Looks up the estimate whose timestamp equals pTimeUTC exactly, so a time between
        /// estimate points gives 0. With unaccepted blocks PossibleValue is read first and Value is
        /// the fallback; otherwise only Value is read.
        /// </summary>
        public double TankValueAtTime(DateTime pTimeUTC, bool pIncludeProduction = true, bool pIncludeUnacceptedBlocks = false)
        {
            var lastEstimate = TankDataEstimate.Where(p=> p.TimeStampUTC == pTimeUTC).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            if (lastEstimate != null && pIncludeUnacceptedBlocks)
            {
                return lastEstimate.PossibleValue ?? lastEstimate.Value ?? 0;
            }
            else
            {
                return lastEstimate?.Value ?? 0;
            }
        }
        /// <summary>
        /// Uses the same exact-timestamp lookup but returns the tank content above the boiler start
        /// level. For example, a Value of 70 with BoilerStartAt 20 gives 50, and content below that
        /// level gives a negative number. Returns 0 when there is no estimate or the chosen value
        /// is null.
        /// </summary>
        public double UsableTankValueAtTime(DateTime pTimeUTC, bool pIncludeProduction, bool pIncludeUnacceptedBlocks = false)
        {
            var lastEstimate = TankDataEstimate.Where(p => p.TimeStampUTC == pTimeUTC).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            // PossibleValue is used only when it is set; otherwise the accepted Value is tried.
            if (lastEstimate != null && pIncludeUnacceptedBlocks && lastEstimate.PossibleValue != null)
            {
                return lastEstimate.PossibleValue.Value - Site.OptimizeSettingsNew.BoilerStartAt;
            }
            else if (lastEstimate != null && lastEstimate.Value.HasValue)
            {
                return lastEstimate.Value.Value - Site.OptimizeSettingsNew.BoilerStartAt;
            }
            return 0;
        }
        /// <summary>
        /// Decides whether adding pHeatToAdd at pWhenToAcceptHeatUTC keeps the tank under its upper
        /// planning limit. Without automatic heat usage the tank is not checked and the answer is
        /// yes.
        /// </summary>
        public bool TankCanCopeWith(DateTime pWhenToAcceptHeatUTC, DateTime pWhenToDontCareUTC, double pHeatToAdd, int pDuration = 1)
        {
            if (!AutoHeatUsage)
                return true;
            // Estimates start two hours before the accept time. The forecast row must start
            // exactly at that same moment; without one, forecast production counts as 0.
            var tankDataEsimateAtEvening = TankDataEstimate.Where(p => p.TimeStampUTC >= pWhenToAcceptHeatUTC.AddHours(-2)).OrderBy(p => p.TimeStampUTC);
            var forecastForTimeInterval = ForecastData.Where(p=> p.PeriodStart_UTC == pWhenToAcceptHeatUTC.AddHours(-2)).FirstOrDefault();
            var prodForThatTimeIntervall = forecastForTimeInterval?.ExpectedAbPlantMWh == null ? 0 : (double)forecastForTimeInterval.ExpectedAbPlantMWh;
            var prodReal = pHeatToAdd;
            // If the tank already goes over the limit later, the heat is refused unless, strictly
            // between the accept time and that first overflow, the tank is drained (PossibleValue
            // at or below 0) or the boiler runs.
            if (tankDataEsimateAtEvening.Where(p => p.PossibleValue > Site.SiteData.TankUpperLimitPlan).Count() > 0)
            {
                var firstOverLimit = tankDataEsimateAtEvening.Where(p => p.PossibleValue > Site.SiteData.TankUpperLimitPlan)
                    .OrderBy(p => p.TimeStampUTC)
                    .First();
                if (tankDataEsimateAtEvening.Where(p => p.PossibleValue <= 0 || p.BoilerProd > 0)
                    .Where(p => p.TimeStampUTC > pWhenToAcceptHeatUTC && p.TimeStampUTC < firstOverLimit.TimeStampUTC)
                    .Count() == 0)
                    return false;
            }
            var lista = tankDataEsimateAtEvening.ToList();
            double boilerProd = 0;
            foreach (var item in tankDataEsimateAtEvening)
            {
                // Heat larger than the upper limit is capped just below it; for example, 120 with
                // a limit of 100 becomes 99.9.
                if(Site.SiteData.TankUpperLimitPlan < prodReal)
                {
                    prodReal = (double)Site.SiteData.TankUpperLimitPlan - 0.1;
                }
                // With an upper limit of 3 or more, the forecast production is not subtracted from
                // the added heat.
                if (Site.SiteData.TankUpperLimitPlan >= 3)
                {
                    prodForThatTimeIntervall = 0;
                }
                boilerProd = item.BoilerProd ?? 0;
                if (item.PossibleValue == null)
                    continue;
                // Overflow test for each estimate: rounded PossibleValue minus boiler production,
                // plus rounded heat minus forecast. For example, with limit 100, boiler 5 and heat
                // 30, a PossibleValue of 95 gives 120 and the heat is refused, while 60 gives 85
                // and the check goes on. Math.Round rounds halves to even.
                if (!(Math.Round((double)item.PossibleValue) - boilerProd + (Math.Round(prodReal) - prodForThatTimeIntervall) > Site.SiteData.TankUpperLimitPlan))
                {
                    // Once the tank minus boiler production reaches the lower limit or the boiler
                    // start level, later points are not checked and the heat is accepted.
                    if (item.PossibleValue - boilerProd <= Site.SiteData.TankLowerLimitPlan)
                    {
                        return true;
                    }
                    else if (item.PossibleValue - boilerProd <= Site.OptimizeSettingsNew.BoilerStartAt)
                    {
                        return true;
                    }
                    if (item.BoilerProd != null)
                        boilerProd = item.BoilerProd.Value;
                }
                else
                    return false;
            }
            // Reached when every estimate passed without overflow, or when no estimate had a
            // PossibleValue.
            return true;
        }
        /// <summary>
        /// Finds the first estimate strictly after pStartFromUTC where the tank counts as empty.
        /// DateTime.MaxValue means the estimates contain no such point.
        /// </summary>
        public DateTime TankEmptyTime(bool pIncludeProduction, DateTime pStartFromUTC, bool pIncludeUnacceptedBlocks = false)
        {
            double emptyValue = 0;
            // Empty means 0 unless the site has a maximum tank capacity; then it is the lower
            // planning limit.
            if (Site.SiteData.MaxTankCapacity != null)
            {
                emptyValue = Site.SiteData.TankLowerLimitPlan.Value;
            }
            TankDataWrap res = null;
            if (pIncludeUnacceptedBlocks)
            {
                res = TankDataEstimate.Where(p =>
                {
                    if (p.TimeStampUTC > pStartFromUTC)
                    {
                        // && binds before ||, so a point also counts when the boiler produces
                        // there, whatever the tank level.
                        if (p.PossibleValue != null && p.PossibleValue <= emptyValue || p.BoilerProd != null && p.BoilerProd > 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            }
            else
            {
                res = TankDataEstimate.Where(p =>
                {
                    if (p.TimeStampUTC > pStartFromUTC)
                    {
                        // Accepted values only; boiler production is not looked at in this branch.
                        if (p.Value != null && p.Value <= emptyValue)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            }
            if (res != null)
                return res.TimeStampUTC.AddHours(0);
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Works like TankEmptyTime for the full side: returns the earliest estimate after
        /// pStartFromUTC that is strictly above the full level, or DateTime.MaxValue.
        /// </summary>
        public DateTime TankFullTime(DateTime pStartFromUTC, bool pIncludeUnacceptedBlocks = false)
        {
            // Full defaults to 100 and becomes the upper planning limit when a maximum tank
            // capacity is set.
            double fullValue = 100;
            if (Site.SiteData.MaxTankCapacity != null)
            {
                fullValue = Site.SiteData.TankUpperLimitPlan.Value;
            }
            TankDataWrap res = null;
            if (pIncludeUnacceptedBlocks)
            {
                res = TankDataEstimate.Where(p =>
                {
                    if (p.TimeStampUTC > pStartFromUTC)
                    {
                        if (p.PossibleValue != null)
                            return p.PossibleValue > fullValue;
                        else
                            return false;
                    }
                    else
                        return false;
                }).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            }
            else
            {
                res = TankDataEstimate.Where(p =>
                {
                    if (p.TimeStampUTC > pStartFromUTC)
                    {
                        if (p.Value != null)
                            return p.Value > fullValue;
                        else
                            return false;
                    }
                    else
                        return false;
                }).OrderBy(p => p.TimeStampUTC).FirstOrDefault();
            }
            if (res != null)
                return res.TimeStampUTC;
            return DateTime.MaxValue;
        }
        /// <summary>
        /// Sums start costs in time order. The site start cost is charged once per distinct start
        /// time, and the unit cost once for each unit starting then. For example, units A and B
        /// both at 06:00 and A again at 12:00 give site+A, then B, then site+A. Both costs are
        /// computed from lastRunTime and the start time.
        /// </summary>
        public double GetTotalStartCost(Site plant, DateTime fromUtc, DateTime toUtc, DateTime lastRunTime,
            bool isForSure = false)
        {
            double plantCost = 0;
            var startsList = PowerUnitsStarts(plant, fromUtc,
                toUtc, isForSure).OrderBy(x => x.StartUTC).ToList();
            // MinValue and a fresh Unit make the first start take the first branch.
            DateTime previousStartUTC = DateTime.MinValue;
            Unit powerUnitPrevious = new Unit();
            foreach (var item in startsList)
            {
                if (previousStartUTC < item.StartUTC)
                {
                    plantCost += item.Powerunit.Site.GetPlantStartCost(lastRunTime, item.StartUTC);
                    plantCost += item.Powerunit.GetUnitStartCost(lastRunTime, item.StartUTC);
                }
                else if (previousStartUTC == item.StartUTC && item.Powerunit != powerUnitPrevious)
                {
                    plantCost += item.Powerunit.GetUnitStartCost(lastRunTime, item.StartUTC);
                }
                powerUnitPrevious = item.Powerunit;
                previousStartUTC = item.StartUTC;
            }
            return plantCost;
        }
        /// <summary>
        /// Returns all starts and its pu
        /// </summary>
        public List<PowerunitStartHelper> PowerUnitsStarts(Site pPlant, DateTime pFromUTC,
            DateTime pToUTC, bool isForSure)
        {
            var lista = new List<PowerunitStartHelper>();
            // Only electricity-producing units other than the ElMK type are considered. Candidate
            // plans come from the plant controller's day plan and must lie fully inside the
            // window. They must be Accepted, or NotSet when isForSure is false.
            foreach (var pu in pPlant.Units.Where(x => x.ProducesElectricity && x.UnitType.id != (int)PBASTypes.PowerUnitTypes.ElMK))
            {
                var plansForDayAndPu = pPlant.Controller.DayPlan.Plans.ToList()
                    .Where(p => (p.MarketType == MarketType.Block 
                    || p.MarketType == MarketType.BlockDAH15MResolution
                    || p.MarketType == MarketType.Spot
                    || p.MarketType == MarketType.Spot15M)
                    && ((p.Status == Status.Accepted || (p.Status == Status.NotSet && !isForSure)) && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC 
                    && p.PowerUnitId == pu.PowerunitID && p.PowerUnit.UnitType.id != (int)PBASTypes.PowerUnitTypes.ElMK)).ToList();
                foreach (var plan in plansForDayAndPu)
                {
                    // The predecessor is searched in this package's Plans: any non-rejected block
                    // or spot plan of the unit that ends exactly when this plan starts.
                    // Back-to-back plans therefore form one run, and only its first plan is a
                    // start.
                    var compareTo = Plans.Where(p => (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution || p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M)
                    && (p.Status != Status.Rejected && p.ToUtc == plan.FromUtc && p.PowerUnitId == pu.PowerunitID && p.PowerUnit.UnitType.id != (int)PBASTypes.PowerUnitTypes.ElMK)).Select(p => p.Id);
                    var lastPlan = compareTo.Any();
                    if (!lastPlan)//If it has started on previous day. No cost for PU
                    {
                        PowerunitStartHelper elm = new PowerunitStartHelper();
                        elm.Powerunit = pu;
                        elm.StartUTC = plan.FromUtc;
                        lista.Add(elm);
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// Counts the starts of one unit on a local calendar day, with Tariff plans also counted as
        /// candidates. No plan status is filtered, and a Tariff plan is never taken as a
        /// predecessor. For example, plans 08–10, 10–12 and 14–16 give 2 starts.
        /// </summary>
        public int NumberOfStarts(DateTime pDayLocal, Unit pPuw)
        {
            var plans = Plans.Where(p => (p.MarketType == MarketType.Block 
            || p.MarketType == MarketType.BlockDAH15MResolution 
            || p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M || p.MarketType == MarketType.Tariff)
            && (p.FromLocal.Date == pDayLocal.Date && p.PowerUnitId == pPuw.PowerunitID)).ToList();
            int starts = 0;
            foreach (var plan in plans)
            {
                var compareTo = Plans.Where(p => (p.MarketType == MarketType.Block 
                || p.MarketType == MarketType.BlockDAH15MResolution 
                || p.MarketType == MarketType.Spot || p.MarketType == MarketType.Spot15M)
                && (p.ToUtc == plan.FromUtc && p.PowerUnitId == pPuw.PowerunitID)).Select(p => p.Id);
                var lastPlan = compareTo.Any();
                if (!lastPlan)//If it has started on previous day. No cost for PU
                {
                    starts++;
                }
            }
            return starts;
        }
    }
}
