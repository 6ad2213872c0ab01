/*
 * Computes money earned and hourly energy totals for a site's planned blocks across spot, block,
 * reserve, activation and heat markets. Each method filters the given block list by market type,
 * status, unit and time window. It then either sums money (price times MW times hours, often minus
 * the unit's marginal price) or fills a dictionary keyed by hour with MWh of power, heat or gas.
 * Hour dictionaries are seeded with zero for each hour of the window, so block hours outside it
 * are dropped, and hours that UnitAvailabilityTools reports as breakdown for the unit are skipped.
 * Most methods log exceptions through DataManager and return a fallback (zero, the sum so far, or
 * null) instead of throwing, and two of them serialize on a shared static lock.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerUnit;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.OptimizeEngine;
using Brivero.Planner.PBASServer;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Brivero.Planner.DataAndControllers
{
  /// <summary>
  /// Stateless apart from the shared lock; every member is static and works only on the block list,
  /// site and window passed in.
  /// </summary>
  public class PlanCalculator
  {
    /// <summary>
    /// Shared by GetHoursTotalHeatMWh and GetTotalMWhConsumption, so a call to either waits for any
    /// running call of the other on any thread.
    /// </summary>
    private static object _locker = new object();

    /// <summary>
    /// Sums four groups of blocks in the window that belong to unitId (or to any unit when it is
    /// null): spot blocks hour by hour, block bids hour by hour with the bid price as a floor,
    /// accepted reserve-availability blocks, and accepted reserve activations. Any exception is
    /// logged and the result is 0.
    /// </summary>
    public static double GetTotalEarning(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      Site plant,
      bool noMarginalPriceAdjust = false,
      int? unitId = null)
    {
      double num1;
      try
      {
        double num2 = 0.0;
        // An empty list returns 0 before the site's spot prices are looked up.
        if (plans.Count == 0)
          return num2;
        // Spot prices for the site's geographic area; every hour below searches this list for the
        // entry whose forecast hour equals that hour.
        List<SpotPriceData> forGeoId = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(plant.GeoIdInt);
        // Only blocks lying wholly inside the window count, and rejected ones are left out, so a
        // block straddling fromUtc or toUtc adds nothing.
        foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p => (!unitId.HasValue || p.PowerUnitId == unitId.Value) && p.MarketType == MarketType.Spot && p.Status != Status.Rejected && p.FromUtc >= fromUtc && p.ToUtc <= toUtc)))
        {
          // Steps in whole hours from the block start; the last step may cover only part of an
          // hour.
          for (DateTime dt = block.FromUtc; dt < block.ToUtc; dt = dt.AddHours(1.0))
          {
            double num3 = 0.0;
            // With no price entry for the hour the price stays 0, so with marginal adjustment the
            // hour contributes a loss equal to the marginal price.
            SpotPriceData spotPriceData = forGeoId.FirstOrDefault<SpotPriceData>((Func<SpotPriceData, bool>) (p => p.ForecastHour_UTC == dt));
            if (spotPriceData != null)
              num3 = spotPriceData.GetPriceToUse(block.PowerUnit);
            // The marginal price is looked up by the local time of the hour, while the spot price
            // is matched on UTC.
            if (!noMarginalPriceAdjust)
              num3 -= (double) block.PowerUnit.MarginalPriceForHour(dt.ToLocalTime());
            // A trailing partial hour is prorated. Example: a 2 MW block from 10:00 to 11:30 UTC
            // at spot 50 and marginal 20 adds 30 × 2 = 60 for 10:00 and 0.5 × 30 × 2 = 30 for
            // 11:00, 90 in all.
            if (dt.AddHours(1.0) > block.ToUtc)
              num2 += (block.ToUtc - dt).TotalHours * num3 * (double) block.Mw;
            else
              num2 += num3 * (double) block.Mw;
          }
        }
        // Block bids use the same hourly walk as spot, but the price is raised to the bid price
        // where the spot price is lower.
        foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p => (!unitId.HasValue || p.PowerUnitId == unitId.Value) && p.MarketType == MarketType.Block && p.Status != Status.Rejected && p.FromUtc >= fromUtc && p.ToUtc <= toUtc)))
        {
          for (DateTime dt = block.FromUtc; dt < block.ToUtc; dt = dt.AddHours(1.0))
          {
            double num4 = 0.0;
            SpotPriceData spotPriceData = forGeoId.FirstOrDefault<SpotPriceData>((Func<SpotPriceData, bool>) (p => p.ForecastHour_UTC == dt));
            if (spotPriceData != null)
              num4 = spotPriceData.GetPriceToUse(block.PowerUnit);
            // Example: spot 40 against a bid price of 45 is counted as 45 before the marginal
            // price is taken off.
            if (num4 < (double) block.Price)
              num4 = (double) block.Price;
            if (!noMarginalPriceAdjust)
              num4 -= (double) block.PowerUnit.MarginalPriceForHour(dt.ToLocalTime());
            if (dt.AddHours(1.0) > block.ToUtc)
              num2 += (block.ToUtc - dt).TotalHours * num4 * (double) block.Mw;
            else
              num2 += num4 * (double) block.Mw;
          }
        }
        // Reserve availability and preliminary reserve count only when accepted, and are paid as a
        // fixed rate with no marginal price deducted.
        foreach (Block block in ((IEnumerable<Block>) plans).Where<Block>((Func<Block, bool>) (p => (!unitId.HasValue || p.PowerUnitId == unitId.Value) && (p.MarketType == MarketType.ManuelReserveAvailable || p.MarketType == MarketType.PreliminaryReserve) && p.Status == Status.Accepted && p.FromUtc >= fromUtc && p.ToUtc <= toUtc)))
        {
          decimal? activationPrice = block.ActivationPrice;
          // A block without an activation price earns nothing here.
          double num5 = (double) activationPrice.GetValueOrDefault();
          // Counts the whole block length at once instead of walking hours.
          if (block.FromUtc >= fromUtc && block.FromUtc < toUtc)
            num2 += num5 * block.DurationInHours * (double) block.Mw;
        }
        // Activations fall back to the block's own price when no activation price is set, and are
        // charged the marginal price at the block's local start only.
        foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p => (!unitId.HasValue || p.PowerUnitId == unitId.Value) && (p.MarketType == MarketType.ManuelReserveActivation || p.MarketType == MarketType.mFRREnergy15Activation) && p.Status == Status.Accepted && p.FromUtc >= fromUtc && p.ToUtc <= toUtc)))
        {
          decimal? activationPrice = block.ActivationPrice;
          // Example: no activation price and Price 120 with marginal 30 gives 90 per MWh; a 2 MW
          // block of 0.25 h then adds 45.
          double num6 = !activationPrice.HasValue ? (double) block.Price : (double) block.ActivationPrice.Value;
          if (!noMarginalPriceAdjust)
            num6 -= (double) block.PowerUnit.MarginalPriceForHour(block.FromLocal);
          if (block.FromUtc >= fromUtc && block.FromUtc < toUtc)
            num2 += num6 * block.DurationInHours * (double) block.Mw;
        }
        num1 = num2;
      }
      catch (Exception ex)
      {
        // Any failure discards everything summed so far; the caller gets 0.
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        num1 = 0.0;
      }
      return num1;
    }

    /// <summary>
    /// Spot earning per block from its average spot and marginal prices, with the sign flipped for
    /// consuming units. An exception is logged and the total summed before it is returned.
    /// </summary>
    public static double GetSpotEarning(DateTime pFromUTC, DateTime pToUTC, List<Block> pPlans)
    {
      double num1 = 0.0;
      if (pPlans.Count == 0)
        return num1;
      try
      {
        // Spot blocks count in any status except rejected, block bids only when accepted, and only
        // blocks wholly inside the window.
        foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p => (p.MarketType == MarketType.Spot || p.MarketType == MarketType.Block && p.Status == Status.Accepted) && p.Status != Status.Rejected && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC)))
        {
          decimal aver = pPlan.AverageSpotPriceValue;
          decimal averageMarginalPriceValue = pPlan.AverageMarginalPriceValue;
          // For an electricity-producing unit that has a start cost, either per run or on the
          // site, a bid price above the marginal price replaces it. Example: spot 60, marginal 30,
          // bid 40 gives 60 − 40 = 20 per MWh instead of 30.
          if (pPlan.PowerUnit.ProducesElectricity && pPlan.Price > averageMarginalPriceValue && (pPlan.PowerUnit.OptimizeSettings.StartCostPerRun > 0.0 || pPlan.PowerUnit.Site.SiteData.SiteFinancialDataV1.StartCost > 0))
            averageMarginalPriceValue = pPlan.Price;
          // Producers earn spot minus cost; consumers earn cost minus spot, so buying below the
          // marginal value is counted positive.
          if (pPlan.PowerUnit.ProducingConsuming == ProducingConsuming.Producing)
            num1 += Convert.ToDouble((aver - averageMarginalPriceValue) * pPlan.Mw * (decimal) pPlan.DurationInHours);
          else
            num1 += Convert.ToDouble((averageMarginalPriceValue - aver) * pPlan.Mw * (decimal) pPlan.DurationInHours);
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
      }
      return num1;
    }

    /// <summary>
    /// Earning from accepted activation blocks wholly in the window: preliminary activation price
    /// minus the block's average marginal price, times duration and MW. An exception is logged and
    /// the sum so far returned.
    /// </summary>
    public static double GetRegPowerEarning(DateTime pFromUTC, DateTime pToUTC, List<Block> pPlans)
    {
      double num1 = 0.0;
      if (pPlans.Count == 0)
        return num1;
      try
      {
        foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p => (p.MarketType == MarketType.ManuelReserveActivation || p.MarketType == MarketType.mFRREnergy15Activation) && p.Status == Status.Accepted && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC)))
        {
          // The difference is computed in decimal and converted to double only when multiplied.
          decimal num2 = pPlan.PreliminaryActivationPrice - pPlan.AverageMarginalPriceValue;
          if (pPlan.FromUtc >= pFromUTC)
          {
            if (pPlan.FromUtc < pToUTC)
              num1 += (double) num2 * pPlan.DurationInHours * (double) pPlan.Mw;
          }
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
      }
      return num1;
    }

    /// <summary>
    /// Fixed availability pay for accepted manual-reserve-available blocks wholly inside the
    /// window, with no cost deducted.
    /// </summary>
    public static double GetAvbEarning(DateTime pFromUTC, DateTime pToUTC, List<Block> pPlans)
    {
      double num = 0.0;
      if (pPlans.Count == 0)
        return num;
      try
      {
        foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p => p.MarketType == MarketType.ManuelReserveAvailable && p.Status == Status.Accepted && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC)))
        {
          double fixedEarning = Convert.ToDouble(pPlan.ActivationPrice);
          if (pPlan.FromUtc >= pFromUTC)
          {
            if (pPlan.FromUtc < pToUTC)
              num += fixedEarning * pPlan.DurationInHours * (double) pPlan.Mw;
          }
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
      }
      return num;
    }

    /// <summary>
    /// Pay for accepted preliminary reserve at its activation price plus accepted FNRD1 and FNRD2
    /// blocks at half their price; each counts only when wholly inside the window.
    /// </summary>
    public static double GetFrqPowerEarning(DateTime pFromUTC, DateTime pToUTC, List<Block> pPlans)
    {
      double num = 0.0;
      if (pPlans.Count == 0)
        return num;
      try
      {
        foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p => p.MarketType == MarketType.PreliminaryReserve && p.Status == Status.Accepted && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC)))
        {
          double fixedEarning = Convert.ToDouble(pPlan.ActivationPrice);
          if (pPlan.FromUtc >= pFromUTC)
          {
            if (pPlan.FromUtc < pToUTC)
              num += fixedEarning * pPlan.DurationInHours * (double) pPlan.Mw;
          }
        }
        // FNRD blocks are read from Price, not from ActivationPrice.
        foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p => (p.MarketType == MarketType.FNRD1 || p.MarketType == MarketType.FNRD2) && p.Status == Status.Accepted && p.FromUtc >= pFromUTC && p.ToUtc <= pToUTC)))
        {
          // Example: Price 100 for 4 h at 2 MW adds 50 × 4 × 2 = 400.
          decimal num1 = pPlan.Price / 2M;
          if (pPlan.FromUtc >= pFromUTC)
          {
            if (pPlan.FromUtc < pToUTC)
              num += (double) num1 * pPlan.DurationInHours * (double) pPlan.Mw;
          }
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
      }
      return num;
    }

    /// <summary>
    /// Value of one hour of engine heat against gas-boiler heat: average boiler heat price minus
    /// the engines' heat-weighted heat price, times engine heat MWh in the hour. With isForSure
    /// set, undetermined block bids are left out. Returns 0 after logging on any exception.
    /// </summary>
    public static double GetEngineEarningsVsGasBoilersForHour(
      DateTime fromUtc,
      List<Block> plans,
      Site plant,
      bool isForSure = false)
    {
      try
      {
        // Rounded to whole units, and 0 when no electricity-producing unit has heat that covers
        // the whole hour.
        double hoursPricePerMwhHeat = PlanCalculator.GetAveragePricePerMWhHeatEnginesForHour(fromUtc, plans, plant);
        double num1 = 0.0;
        // Boilers are picked by unit type ids 8 and 18; with none the boiler price stays 0 and the
        // result is negative whenever engines make heat.
        List<Unit> list = plant.Units.Where<Unit>((Func<Unit, bool>) (x => x.UnitType.id == 8 || x.UnitType.id == 18)).ToList<Unit>();
        if (list.Count > 0)
        {
          foreach (Unit unit in list)
            num1 += unit.HeatPrice.HeatPrice;
          num1 /= (double) list.Count;
        }
        double num2 = 0.0;
        // Four 15-minute slots starting at fromUtc.
        for (DateTime dt = fromUtc; dt < fromUtc.AddHours(1.0); dt = dt.AddMinutes(15.0))
        {
          foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p =>
          {
            // A block counts for a slot only when it starts at or before the slot and ends after
            // the slot's end; a block ending exactly at the slot's end is not counted for that
            // slot.
            if (p.FromUtc <= dt && p.ToUtc > dt.AddMinutes(15.0))
            {
              // Counts spot, tariff, activation and intraday blocks in any status. Block bids
              // count when accepted, or when undetermined and isForSure is false.
              if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status != Status.Accepted && (p.Status != Status.Undetermined || isForSure)) && p.MarketType != MarketType.Tariff && p.MarketType != MarketType.ManuelReserveActivation && p.MarketType != MarketType.mFRREnergy15Activation && p.MarketType != MarketType.IntradayActivation)
                return p.MarketType == MarketType.Intraday15Activation;
              return true;
            }
            return false;
          })))
            num2 += (double) block.HeatEffect * 15.0 / 60.0;
        }
        // Example: boiler 300, engines 200, a 4 MW heat block covering the hour gives four slots
        // of 1 MWh and earns (300 − 200) × 4 = 400.
        return (num1 - hoursPricePerMwhHeat) * num2;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        return 0.0;
      }
    }

    /// <summary>
    /// Sums the hourly comparison from fromUtc in one-hour steps while before toUtc; each hour logs
    /// and adds 0 on its own failure.
    /// </summary>
    public static double GetEngineEarningsVsGasBoilers(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      Site plant,
      bool isForSure = false)
    {
      double earnings = 0.0;
      // A window that is not a whole number of hours still runs a full last hour starting before
      // toUtc.
      for (DateTime fromUtc1 = fromUtc; fromUtc1 < toUtc; fromUtc1 = fromUtc1.AddHours(1.0))
        earnings += PlanCalculator.GetEngineEarningsVsGasBoilersForHour(fromUtc1, plans, plant, isForSure);
      return earnings;
    }

    /// <summary>
    /// Same comparison as the gas-boiler version but against units of type id 11. Block bids count
    /// in any status except rejected, and there is no isForSure switch.
    /// </summary>
    public static double GetEngineEarningsVsOilBoilersForHour(
      DateTime pFromUTC,
      List<Block> pPlans,
      Site pPlant)
    {
      try
      {
        double hoursPricePerMwhHeat = PlanCalculator.GetAveragePricePerMWhHeatEnginesForHour(pFromUTC, pPlans, pPlant);
        double num1 = 0.0;
        // With no units of this type the boiler price is 0.
        List<Unit> list = pPlant.Units.Where<Unit>((Func<Unit, bool>) (x => x.UnitType.id == 11)).ToList<Unit>();
        if (list.Count > 0)
        {
          foreach (Unit unit in list)
            num1 += unit.HeatPrice.HeatPrice;
          num1 /= (double) list.Count;
        }
        double num2 = 0.0;
        for (DateTime dt = pFromUTC; dt < pFromUTC.AddHours(1.0); dt = dt.AddMinutes(15.0))
        {
          foreach (Block pPlan in pPlans.Where<Block>((Func<Block, bool>) (p =>
          {
            if (p.FromUtc <= dt && p.ToUtc > dt.AddMinutes(15.0))
            {
              // Spot, tariff, activation and intraday blocks pass in any status; block bids pass
              // unless rejected.
              if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status == Status.Rejected) && p.MarketType != MarketType.Tariff && p.MarketType != MarketType.ManuelReserveActivation && p.MarketType != MarketType.mFRREnergy15Activation && p.MarketType != MarketType.IntradayActivation)
                return p.MarketType == MarketType.Intraday15Activation;
              return true;
            }
            return false;
          })))
            num2 += (double) pPlan.HeatEffect * 15.0 / 60.0;
        }
        // Equal to (boiler price − engine price) × heat MWh.
        return num1 * num2 - hoursPricePerMwhHeat * num2;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        return 0.0;
      }
    }

    /// <summary>
    /// Heat-weighted average heat price of electricity-producing units for the hour starting at
    /// pFromUTC, rounded to whole units. Each unit's heat is weighted by the first heat price of
    /// its period. pUnitID is not read.
    /// </summary>
    public static double GetAveragePricePerMWhHeatEnginesForHour(
      DateTime pFromUTC,
      List<Block> pPlans,
      Site pPlant,
      int? pUnitID = null)
    {
      double num1 = 0.0;
      if (pPlans.Count == 0)
        return num1;
      try
      {
        double num2 = 0.0;
        double num3 = 0.0;
        // Each unit's heat sums HeatEffect over its blocks that span the whole hour.
        foreach (Unit pu in pPlant.Units.Where<Unit>((Func<Unit, bool>) (p => p.ProducesElectricity)))
        {
          double num4 = 0.0;
          foreach (Block block in pPlans.Where<Block>((Func<Block, bool>) (p =>
          {
            // A block must start at or before the hour and end at or after its end; blocks
            // covering part of the hour add nothing.
            if (p.PowerUnitId == pu.PowerunitID && p.FromUtc <= pFromUTC && p.ToUtc >= pFromUTC.AddHours(1.0))
            {
              if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status == Status.Rejected) && p.MarketType != MarketType.Tariff && p.MarketType != MarketType.ManuelReserveActivation && p.MarketType != MarketType.mFRREnergy15Activation && p.MarketType != MarketType.IntradayActivation)
                return p.MarketType == MarketType.Intraday15Activation;
              return true;
            }
            return false;
          })))
          {
            if ((block.ToUtc - block.FromUtc).TotalHours < 1.0)
              num4 += (double) block.HeatEffect * (block.ToUtc - block.FromUtc).TotalHours;
            else
              num4 += (double) block.HeatEffect;
          }
          // The heat price is asked for in local time; with no entry, or a null first entry, the
          // unit's heat is weighted at 0 but still enters the divisor.
          List<HeatPriceHelper> heatPriceHelperList = pu.HeatPriceForPeriod(pFromUTC.ToLocalTime(), pFromUTC.AddHours(1.0).ToLocalTime());
          double num5 = 0.0;
          // Only the first entry is used even when the period yields several.
          if (heatPriceHelperList.Any<HeatPriceHelper>() && heatPriceHelperList.First<HeatPriceHelper>().HeatPrice.HasValue)
            num5 = heatPriceHelperList.First<HeatPriceHelper>().HeatPrice.Value;
          num2 += num4 * num5;
          num3 += num4;
        }
        // With no heat from any unit the average stays 0 instead of dividing by zero.
        if (num3 > 0.0)
          num1 = num2 / num3;
        // Example: unit A 5 MW heat at 200 and unit B 3 MW at 280 give (1000 + 840) / 8 = 230.
        return Math.Round(num1, 0);
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        return 0.0;
      }
    }

    /// <summary>
    /// Average heat price of oil boilers, weighted by the MW they have planned in the site
    /// controller's day plan over the whole window. Returns 0 when nothing is planned or on a
    /// logged exception; pUnitID is not read.
    /// </summary>
    public static double GetAverageHeatPriceOilBoilers(
      DateTime pFromUTC,
      DateTime pToUTC,
      Site pPlant,
      int? pUnitID = null)
    {
      double num1 = 0.0;
      try
      {
        double num2 = 0.0;
        double num3 = 0.0;
        // Oil boilers are type id 8 units whose lower-cased name contains "olie".
        foreach (Unit pu in pPlant.Units.Where<Unit>((Func<Unit, bool>) (p =>
        {
          if (p.UnitType.id == 8)
            return p.Name.ToLower().Contains("olie");
          return false;
        })))
        {
          double num4 = 0.0;
          // Blocks are taken from the site's own day plan, not from a passed list, and must cover
          // the whole window; market type and status are not checked.
          foreach (Block block in pPlant.Controller.DayPlan.Plans.Where<Block>((Func<Block, bool>) (x => x.FromUtc <= pFromUTC && x.ToUtc >= pToUTC && x.PowerUnitId == pu.PowerunitID)).ToList<Block>())
            num4 += (double) block.Mw;
          num2 += num4 * pu.HeatPrice.HeatPrice;
          num3 += num4;
        }
        if (num3 > 0.0)
          num1 = num2 / num3;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
      }
      return num1;
    }

    /// <summary>
    /// Builds an hourly plant summary from pFromUTC up to and including pToUTC plus one day. It
    /// gives signed MWh, whether each hour is certain, whether a deviation is expected, and a
    /// derated MW, for power-market blocks of the given units. Returns null after logging on any
    /// exception.
    /// </summary>
    public static Dictionary<DateTime, BigPlantHour> GetHoursTotalMWh(
      DateTime pFromUTC,
      DateTime pToUTC,
      UpDownMarketEnm pUpDown,
      List<Block> pPlans,
      List<int> pPowerUnitIds = null,
      bool pIncludeUndetermined = true)
    {
      try
      {
        // Only these power markets feed the summary; reserve and heat blocks are left out here.
        List<MarketType> pMarkets = new List<MarketType>()
        {
          MarketType.Block,
          MarketType.BlockDAH15MResolution,
          MarketType.Spot,
          MarketType.Spot15M,
          MarketType.BalanceMarket,
          MarketType.IntradayActivation,
          MarketType.Intraday15Activation
        };
        // Keys are pFromUTC plus whole hours, so only block hours that equal one of them are
        // counted.
        Dictionary<DateTime, BigPlantHour> dictionary = new Dictionary<DateTime, BigPlantHour>();
        UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
        DateTime dateTime = pFromUTC;
        int num = 0;
        // The end is inclusive and extended by a day; the counter caps the table at 100000 hours
        // in case of a very long window.
        for (; dateTime <= pToUTC.AddDays(1.0) && num++ < 100000; dateTime = dateTime.AddHours(1.0))
          dictionary.Add(dateTime, new BigPlantHour()
          {
            HourUTC = dateTime,
            MWh = 0.0,
            ExpectDT = false,
            IsForSure = true
          });
        // A null pPowerUnitIds means all units. Rejected blocks are always dropped, and
        // undetermined or other non-accepted ones are dropped when pIncludeUndetermined is false.
        foreach (Block block in pPlans.Where<Block>((Func<Block, bool>) (p =>
        {
          if (pMarkets.Contains(p.MarketType))
          {
            if (pPowerUnitIds == null || pPowerUnitIds.Contains(p.PowerUnitId))
            {
              if (p.Status != Status.Rejected)
                return pIncludeUndetermined || p.Status == Status.Accepted;
              return false;
            }
          }
          return false;
        })))
        {
          // Each hour of the block is checked against the seeded keys and against breakdown for
          // that unit.
          Dictionary<DateTime, double> hoursMwh = block.GetHoursMWh();
          foreach (DateTime key in hoursMwh.Keys)
          {
            // The breakdown check uses the key as it is, with no UTC conversion.
            if (dictionary.ContainsKey(key) && !availabilityTools.InBreakDown(pPlans, key, block.PowerUnit))
            {
              // The unit and operating mode are overwritten per block, so the last matching block
              // for the hour sets them.
              dictionary[key].PowerUnitID = new int?(block.PowerUnitId);
              dictionary[key].OperatingModeId = block.OperatingModeId;
              // Up adds the hour's MWh and any other direction subtracts it; Math.Abs makes the
              // sign depend only on Direction.
              dictionary[key].MWh = dictionary[key].MWh + Math.Abs(hoursMwh[key]) * (block.Direction == MarketDirection.Up ? 1.0 : -1.0);
              // Only a non-accepted plain Block bid clears IsForSure; other markets, including
              // BlockDAH15MResolution, leave it as it was.
              if (block.MarketType == MarketType.Block && block.Status != Status.Accepted)
                dictionary[key].IsForSure = false;
              // First set from whether this block is an intraday activation; the next step then
              // forces it true for any block without ByPass, and a later block for the same hour
              // overwrites both.
              dictionary[key].ExpectDT = block.MarketType == MarketType.IntradayActivation || block.MarketType == MarketType.Intraday15Activation;
              if (!block.ByPass)
                dictionary[key].ExpectDT = true;
              // For non-intraday blocks DeratedMW is replaced by the accepted upward
              // preliminary-reserve MW of the unit at that hour.
              if (block.MarketType != MarketType.IntradayActivation && block.MarketType != MarketType.Intraday15Activation)
              {
                dictionary[key].DeratedMW = PlanCalculator.GetPriMWInHour(block.PowerUnitId, key, MarketDirection.Up, pPlans, true);
              }
              else
              {
                // Intraday activations only add to DeratedMW when downward; the multiplier is then
                // always +1, and upward intraday blocks leave it untouched.
                if (block.Direction == MarketDirection.Down)
                  dictionary[key].DeratedMW += Math.Abs(hoursMwh[key]) * (block.Direction == MarketDirection.Up ? -1.0 : 1.0);
              }
            }
          }
        }
        return dictionary;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        // A failure yields null instead of a partial table, so callers must handle null.
        return (Dictionary<DateTime, BigPlantHour>) null;
      }
    }

    /// <summary>
    /// Hourly MWh for one unit, one direction and the given markets, from fromUTC up to but not
    /// including toUTC, or up to forceToLocal when given. Returns null after logging on any
    /// exception.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursTotalMWh(
      DateTime fromUTC,
      DateTime toUTC,
      List<Block> plans,
      List<MarketType> markets,
      MarketDirection direction,
      int powerUnitId,
      bool includeUndetermined,
      DateTime? forceToLocal = null)
    {
      try
      {
        Dictionary<DateTime, double> dictionary = new Dictionary<DateTime, double>();
        UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
        DateTime dateTime = fromUTC;
        int num = 0;
        // forceToLocal is read as a local time and replaces the end of the window after conversion
        // to UTC.
        if (forceToLocal.HasValue)
          toUTC = forceToLocal.Value.ToUniversalTime();
        // Same 100000-hour cap as the other hourly tables.
        while (dateTime < toUTC && num++ < 100000)
        {
          dictionary.Add(dateTime, 0.0);
          dateTime = dateTime.AddHours(1.0);
        }
        // Spot and Spot15M blocks of the unit and direction pass whatever their status when their
        // market is in the list; rejected and breakdown blocks are dropped just below.
        foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p => markets.Contains(p.MarketType) && p.Direction == direction && p.PowerUnitId == powerUnitId && (includeUndetermined || p.Status == Status.Accepted || (markets.Contains(MarketType.Spot) && p.MarketType == MarketType.Spot) || (markets.Contains(MarketType.Spot15M) && p.MarketType == MarketType.Spot15M)))))
        {
          // Breakdown blocks in the market list and rejected blocks contribute nothing.
          if (block.MarketType != MarketType.Breakdown && block.Status != Status.Rejected)
          {
            Dictionary<DateTime, double> hoursMwh = block.GetHoursMWh();
            foreach (DateTime key in hoursMwh.Keys)
            {
              // Hours outside the seeded window are skipped.
              if (dictionary.ContainsKey(key))
              {
                // Direction is already fixed by the filter, so the absolute MWh is simply added.
                if (!availabilityTools.InBreakDown(plans, key.ToUniversalTime(), block.PowerUnit))
                  dictionary[key] += Math.Abs(hoursMwh[key]);
              }
            }
          }
        }
        return dictionary;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        return (Dictionary<DateTime, double>) null;
      }
    }

    /// <summary>
    /// Hourly heat MWh sent to the tank from the window's blocks, optionally for one unit only.
    /// With unacceptedBlock set, non-rejected bids that are still open also count, and
    /// probabilityMargin can hold back block bids unlikely to win. Returns null after logging on
    /// any exception.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursTotalHeatMWh(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      bool unacceptedBlock = false,
      int probabilityMargin = -99999,
      int? unitId = null)
    {
      try
      {
        Dictionary<DateTime, double> dictionary = new Dictionary<DateTime, double>();
        UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
        DateTime dateTime = fromUtc;
        int num = 0;
        // Hours from fromUtc up to but not including toUtc, capped at 100000.
        for (; dateTime < toUtc && num++ < 100000; dateTime = dateTime.AddHours(1.0))
          dictionary.Add(dateTime, 0.0);
        // The filtering and summing run under the shared lock, so this call and
        // GetTotalMWhConsumption never run at the same time.
        lock (PlanCalculator._locker)
        {
          // After the market filter, only blocks whose unit sends heat to the tank remain.
          List<Block> list = plans.Where<Block>((Func<Block, bool>) (p =>
          {
            // Spot, Spot15M, heat production, accumulator balance, tariff, intraday and
            // reserve-activation blocks pass in any status. Balance-market, block and hour-type
            // bids pass when accepted, or when unacceptedBlock is set and they are not rejected;
            // every other market is dropped.
            if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && p.MarketType != MarketType.HeatProduction && p.MarketType != MarketType.AccuBalance && p.MarketType != MarketType.Tariff && p.MarketType != MarketType.IntradayActivation && p.MarketType != MarketType.Intraday15Activation && p.MarketType != MarketType.ManuelReserveActivation && p.MarketType != MarketType.mFRREnergy15Activation && (!unacceptedBlock || p.MarketType != MarketType.BalanceMarket || p.Status == Status.Rejected) && (p.Status != Status.Accepted || p.MarketType != MarketType.BalanceMarket) && (!unacceptedBlock || (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status == Status.Rejected)) && (p.Status != Status.Accepted || p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution) && (!unacceptedBlock || (p.MarketType != MarketType.Hour && p.MarketType != MarketType.PriceDependentDAH30 && p.MarketType != MarketType.PriceDependentDAH15 || p.Status == Status.Rejected)))
              return p.Status == Status.Accepted && (p.MarketType == MarketType.Hour || p.MarketType == MarketType.PriceDependentDAH30 || p.MarketType == MarketType.PriceDependentDAH15);
            return true;
          })).ToList<Block>().Where<Block>((Func<Block, bool>) (bid => bid.PowerUnit.UnitData.HeatToTank)).ToList<Block>();
          foreach (Block block in list)
          {
            // Blocks flagged to ignore heat add nothing.
            if (!block.IgnoreHeat)
            {
              // With a unitId, blocks of any other unit are skipped.
              int? nullable1 = unitId;
              if (nullable1.HasValue)
              {
                int powerunitId = block.PowerUnit.PowerunitID;
                nullable1 = unitId;
                int valueOrDefault = nullable1.GetValueOrDefault();
                if (!(powerunitId == valueOrDefault & nullable1.HasValue))
                  continue;
              }
              // Units of type ids 9, 8 and 18 count only when a unitId is given. The sentinel
              // −99999 turns the margin test off; otherwise a block bid counts only when its
              // average spot price beats its price plus the margin, e.g. price 40 and margin 5
              // need an average above 45.
              if ((block.PowerUnit.UnitType.id != 9 && block.PowerUnit.UnitType.id != 8 && block.PowerUnit.UnitType.id != 18 || unitId.HasValue) && (block.MarketType != MarketType.Block && block.MarketType != MarketType.BlockDAH15MResolution || probabilityMargin == -99999 || block.AverageSpotPriceValue > block.Price + (decimal) probabilityMargin))
              {
                // Heat hours outside the window or in the unit's breakdown are dropped.
                Dictionary<DateTime, double> heatMwh = block.GetHoursHeatMWh();
                foreach (DateTime key in heatMwh.Keys)
                {
                  if (dictionary.ContainsKey(key) && !availabilityTools.InBreakDown(plans, key, block.PowerUnit))
                    dictionary[key] += heatMwh[key];
                }
              }
            }
          }
        }
        return dictionary;
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, MethodBase.GetCurrentMethod().DeclaringType?.ToString(), MethodBase.GetCurrentMethod().Name);
        return (Dictionary<DateTime, double>) null;
      }
    }

    /// <summary>
    /// Hourly heat MWh that one unit's heat-production blocks send to the tank, from fromUtc up to
    /// but not including toUtc, skipping breakdown hours. There is no catch here, so exceptions
    /// reach the caller.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursTotalHeatMWhFromBoiler(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      int powerunitId)
    {
      Dictionary<DateTime, double> dictionary = new Dictionary<DateTime, double>();
      UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
      DateTime dateTime = fromUtc;
      int num = 0;
      for (; dateTime < toUtc && num++ < 100000; dateTime = dateTime.AddHours(1.0))
        dictionary.Add(dateTime, 0.0);
      // Status is not checked, so rejected heat-production blocks are also counted.
      foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p =>
      {
        if (p.MarketType == MarketType.HeatProduction)
          return p.PowerUnitId == powerunitId;
        return false;
      })).ToList<Block>().Where<Block>((Func<Block, bool>) (bid => bid.PowerUnit.UnitData.HeatToTank)).ToList<Block>())
      {
        // Block hours without a seeded key are ignored.
        Dictionary<DateTime, double> heatMwh = block.GetHoursHeatMWh();
        foreach (DateTime key in heatMwh.Keys)
        {
          if (dictionary.ContainsKey(key))
          {
            if (!availabilityTools.InBreakDown(plans, key, block.PowerUnit))
              dictionary[key] += heatMwh[key];
          }
        }
      }
      return dictionary;
    }

    /// <summary>
    /// Hourly gas MWh of producing units from fromUtc up to but not including toUtc, skipping
    /// breakdown hours. There is no catch, so exceptions reach the caller.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursTotalGasMWh(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      bool includeUnacceptedBlock = false,
      int pBlockBidProbabilityMargin = -99999)
    {
      Dictionary<DateTime, double> dictionary = new Dictionary<DateTime, double>();
      UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
      DateTime dateTime = fromUtc;
      int num = 0;
      for (; dateTime < toUtc && num++ < 100000; dateTime = dateTime.AddHours(1.0))
        dictionary.Add(dateTime, 0.0);
      // Spot, Spot15M and tariff blocks pass in any status. Block bids pass when accepted, or when
      // includeUnacceptedBlock is set and they are not rejected; all other markets are dropped.
      foreach (Block plan in plans.Where<Block>((Func<Block, bool>) (p =>
      {
        if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && p.MarketType != MarketType.Tariff && (!includeUnacceptedBlock || (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status == Status.Rejected)))
          return p.Status == Status.Accepted && (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution);
        return true;
      })).ToList<Block>())
      {
        // Only producing units count, and block bids must pass the same margin test as heat, with
        // −99999 disabling it.
        if (plan.MarketType != MarketType.Breakdown && plan.PowerUnit.ProducingConsuming == ProducingConsuming.Producing && (plan.MarketType != MarketType.Block && plan.MarketType != MarketType.BlockDAH15MResolution || pBlockBidProbabilityMargin == -99999 || plan.AverageSpotPriceValue > plan.Price + (decimal) pBlockBidProbabilityMargin))
        {
          Dictionary<DateTime, double> hoursGasMwh = plan.GetHoursGasMWh();
          foreach (DateTime key in hoursGasMwh.Keys)
          {
            if (dictionary.ContainsKey(key))
            {
              if (!availabilityTools.InBreakDown(plans, key.ToUniversalTime(), plan.PowerUnit))
                dictionary[key] += Math.Abs(hoursGasMwh[key]);
            }
          }
        }
      }
      return dictionary;
    }

    /// <summary>
    /// Net MWh of producing units for blocks that start inside the window: upward hours add and
    /// downward hours subtract, and breakdown hours are skipped. Hours of a block that start before
    /// toUtc are counted even past toUtc.
    /// </summary>
    public static double GetTotalMWh(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      int? unitId = null)
    {
      double num = 0.0;
      UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
      if (plans.Count == 0)
        return num;
      // A block with no PowerUnit fails the producing test and is skipped.
      foreach (Block block in plans.Where<Block>((Func<Block, bool>) (p => (!unitId.HasValue || p.PowerUnitId == unitId.Value) && p.FromUtc >= fromUtc && p.FromUtc < toUtc && p.PowerUnit?.ProducingConsuming == ProducingConsuming.Producing)).ToList<Block>())
      {
        // Spot, activation, tariff and intraday blocks count in any status; block and hour-type
        // bids count unless rejected.
        if (block.MarketType == MarketType.Spot || block.MarketType == MarketType.Spot15M || (block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution || block.MarketType == MarketType.Hour || block.MarketType == MarketType.PriceDependentDAH30 || block.MarketType == MarketType.PriceDependentDAH15) && block.Status != Status.Rejected || (block.MarketType == MarketType.ManuelReserveActivation || block.MarketType == MarketType.mFRREnergy15Activation || block.MarketType == MarketType.Tariff || block.MarketType == MarketType.IntradayActivation || block.MarketType == MarketType.Intraday15Activation))
        {
          foreach (KeyValuePair<DateTime, double> keyValuePair in block.GetHoursMWh())
          {
            if (!availabilityTools.InBreakDown(plans, keyValuePair.Key, block.PowerUnit))
            {
              // Any direction other than Up subtracts.
              if (block.Direction == MarketDirection.Up)
                num += keyValuePair.Value;
              else
                num -= keyValuePair.Value;
            }
          }
        }
      }
      return num;
    }

    /// <summary>
    /// MWh of consuming units for spot and non-rejected block bids starting inside the window,
    /// optionally for one unit, with breakdown hours skipped. All hours are added with no direction
    /// sign.
    /// </summary>
    public static double GetTotalMWhConsumption(
      DateTime fromUtc,
      DateTime toUtc,
      List<Block> plans,
      int? unitId = null)
    {
      double num = 0.0;
      UnitAvailabilityTools availabilityTools = new UnitAvailabilityTools();
      // Takes the shared lock, so it waits for any running GetHoursTotalHeatMWh call.
      lock (PlanCalculator._locker)
      {
        if (plans.Count == 0)
          return num;
        // A block with no PowerUnit does not compare equal to Consuming and is skipped.
        foreach (Block block in from p in plans
                                where (!unitId.HasValue || p.PowerUnitId == unitId.Value) && p.FromUtc >= fromUtc && p.FromUtc < toUtc && p.PowerUnit?.ProducingConsuming == ProducingConsuming.Consuming
                                select p)
        {
          // Hour-type, tariff and activation markets are not counted here, unlike in GetTotalMWh.
          if (block.MarketType == MarketType.Spot || block.MarketType == MarketType.Spot15M || (block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution) && block.Status != Status.Rejected)
          {
            foreach (KeyValuePair<DateTime, double> keyValuePair in block.GetHoursMWh())
            {
              if (!availabilityTools.InBreakDown(plans, keyValuePair.Key, block.PowerUnit))
                num += keyValuePair.Value;
            }
          }
        }
      }
      return num;
    }

    /// <summary>
    /// Heat MWh over the window in 15-minute slots from the same block set as the oil-boiler
    /// comparison, optionally for one unit, rounded to whole MWh.
    /// </summary>
    public static double GetTotalMWhHeatNoGasBoiler(
      DateTime pFromUTC,
      DateTime pToUTC,
      List<Block> pPlans,
      int? pUnitID = null)
    {
      double num1 = 0.0;
      if (pPlans.Count == 0)
        return num1;
      // Slots start at pFromUTC and step 15 minutes while before pToUTC.
      for (DateTime dateTime = pFromUTC; dateTime < pToUTC; dateTime = dateTime.AddMinutes(15.0))
      {
        foreach (Block block in pPlans.Where<Block>((Func<Block, bool>) (p =>
        {
          // As in the hourly versions, a block must end after the slot's end to count for it.
          if ((!pUnitID.HasValue || p.PowerUnitId == pUnitID.Value) && p.FromUtc <= dateTime && p.ToUtc > dateTime.AddMinutes(15.0))
          {
            if (p.MarketType != MarketType.Spot && p.MarketType != MarketType.Spot15M && (p.MarketType != MarketType.Block && p.MarketType != MarketType.BlockDAH15MResolution || p.Status == Status.Rejected) && p.MarketType != MarketType.Tariff && p.MarketType != MarketType.ManuelReserveActivation && p.MarketType != MarketType.mFRREnergy15Activation && p.MarketType != MarketType.IntradayActivation)
              return p.MarketType == MarketType.Intraday15Activation;
            return true;
          }
          return false;
        })))
          num1 += (double) block.HeatEffect * 15.0 / 60.0;
      }
      // Rounding to 0 decimals; e.g. 12.6 MWh returns 13.
      return Math.Round(num1, 0);
    }

    /// <summary>
    /// MW of preliminary reserve a unit holds in the given direction at pHourUTC, summed over
    /// blocks that start at or before that instant and end after it. With pAcceptedOnly only
    /// accepted blocks count; no match gives 0.
    /// </summary>
    private static double GetPriMWInHour(
      int pUnitID,
      DateTime pHourUTC,
      MarketDirection direction,
      List<Block> pPlans,
      bool pAcceptedOnly = false)
    {
      // Mw is decimal and is converted to double only after the sum.
      return (double) pPlans.Where<Block>((Func<Block, bool>) (p =>
      {
        if (p.PowerUnitId == pUnitID && p.MarketType == MarketType.PreliminaryReserve && p.Direction == direction && p.FromUtc <= pHourUTC && p.ToUtc > pHourUTC)
          return !pAcceptedOnly || p.Status == Status.Accepted;
        return false;
      })).Sum<Block>((Func<Block, Decimal>) (p => p.Mw));
    }
  }
}
