/*
 * Extension methods on Block for planning. They judge whether a block is likely to end up in the
 * plan, copy blocks, and split a block at local day ends. They turn a block into per-hour MWh, gas
 * MWh and heat figures. They resize balance-market and large-plant blocks, round FNR volumes,
 * compute the edit deadline for each market type and derive a default block bid price. Clone is
 * shared by SplitMeInto24HDuration and GetDefaultBlockBidPrice, and GetHoursGasMWh builds on
 * GetHoursMWh. AdjustBalanceMarketToRemainingCapacity, AdjustMWforTemp and RoundMwFNR overwrite Mw
 * in place, so when they apply to the same block the last call decides its Mw.
 */
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Unit = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Unit;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.Planning
{
  public static class BlockExtention
  {
    /// <summary>
    /// A rejected block is never likely. Spot and activation blocks count whenever they are not
    /// rejected. Block bids count only when the spot forecast beats the bid by at least
    /// BlockBidPricePrognosisMargin. Any other market type gives false.
    /// </summary>
    public static bool IsPlanBlockLikely(this Block block)
    {
      if ((block.MarketType == MarketType.Spot || block.MarketType == MarketType.Spot15M) && block.Status != Status.Rejected)
      {
        return true;
      }

      if ((block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution) && block.PowerUnit.ProducingConsuming == ProducingConsuming.Producing &&
          block.Status != Status.Rejected)
      {
        // A producing unit sells, so the average spot price must exceed the bid price. For
        // example, spot 50, price 40 and margin 5 give 10 >= 5, which is true.
        return (block.AverageSpotPriceValue - block.Price) >= (decimal)block.PowerUnit.OptimizeSettings.BlockBidPricePrognosisMargin;
      }

      if ((block.MarketType == MarketType.Block || block.MarketType == MarketType.BlockDAH15MResolution) && block.PowerUnit.ProducingConsuming == ProducingConsuming.Consuming &&
          block.Status != Status.Rejected)
      {
        // For consuming units the sign flips. For example, price 60, spot 50 and margin 5 give
        // true.
        return (block.Price - block.AverageSpotPriceValue) >= (decimal)block.PowerUnit.OptimizeSettings.BlockBidPricePrognosisMargin;
      }

      if ((block.MarketType == MarketType.ManuelReserveActivation || block.MarketType == MarketType.mFRREnergy15Activation ||
           block.MarketType == MarketType.IntradayActivation || block.MarketType == MarketType.Intraday15Activation) &&
          block.Status != Status.Rejected)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Copies the block's fields into a new Block. PowerUnit and other reference values are
    /// assigned, not copied, while MergedAwayPlans is rebuilt by cloning each entry recursively
    /// with the same cloneId. A null BetingetId becomes 0.
    /// </summary>
    public static Block Clone(this Block block, bool cloneId = false)
    {
      var newBlock = new Block
      {
        FromUtc = block.FromUtc,
        ToUtc = block.ToUtc,
        MarketType = block.MarketType,
        InsertInit = block.InsertInit,
        InsertDateLocal = block.InsertDateLocal,
        Deleted = block.Deleted,
        Dirty = block.Dirty,
        Mw = block.Mw,
        PowerUnitId = block.PowerUnitId,
        PowerUnit = block.PowerUnit,
        Price = block.Price,
        Status = block.Status,
        Direction = block.Direction,
        BetingetId = block.BetingetId ?? 0,
        BetingetTriggerOnAcceptOrReject = block.BetingetTriggerOnAcceptOrReject,
        IsFNRBaseLoad = block.IsFNRBaseLoad,
        IgnoreHeat = block.IgnoreHeat,
        Comment = block.Comment,
        OperatingModeId = block.OperatingModeId,
        PbaBidId = block.PbaBidId,
      };
      // With cloneId set, the copy keeps the Id and Guid of the source. Otherwise the Guid stays
      // as new Block sets it, and the Id is lowered by 1000 from its initial value.
      if (cloneId)
      {
        newBlock.Id = block.Id;
        newBlock.Guid = block.Guid;
      }
      else
      {
        newBlock.Id -= 1000;
      }
      newBlock.ActivationCut = block.ActivationCut;
      newBlock.ActivationPrice = block.ActivationPrice;
      newBlock.BlockPlanblockIdFk = block.BlockPlanblockIdFk;
      newBlock.PortfolioId = block.PortfolioId;
      newBlock.ActivationMsgId = block.ActivationMsgId;
      newBlock.PlantType = block.PlantType;
      // A PlantType of 0 is filled from the site's production or consumption plant type value,
      // depending on whether the unit produces. The value is converted through its GetHashCode.
      // This step needs a non-null PowerUnit and Site.
      if ((int)newBlock.PlantType == 0)
      {
        if (newBlock.PowerUnit.ProducingConsuming == ProducingConsuming.Producing)
        {
          newBlock.PlantType = (PlantType)(newBlock.PowerUnit.Site.ProductionPlantTypeValue.GetHashCode());
        }
        else
        {
          newBlock.PlantType = (PlantType)(newBlock.PowerUnit.Site.ConsumptionPlantTypeValue.GetHashCode());
        }
      }
      newBlock.PbaBidMsgId = block.PbaBidMsgId;
      newBlock.PbaBidPrice = block.PbaBidPrice;
      newBlock.OffsprungPb = block.OffsprungPb;
      newBlock.PbaBidMw = block.PbaBidMw;
      newBlock.SpecialRegulated = block.SpecialRegulated;
      newBlock.ActivatedMwh = block.ActivatedMwh;
      newBlock.RegPowerGrpId = block.RegPowerGrpId;
      newBlock.InBreakDown = block.InBreakDown;
      newBlock.Currency = block.Currency;
      newBlock.LinkedBlockBidIdGuid = block.LinkedBlockBidIdGuid;
      newBlock.InterfaceId1 = block.InterfaceId1;
      newBlock.InterfaceId2 = block.InterfaceId2;
      newBlock.Locked = block.Locked;
      newBlock.GeoId = block.GeoId;
      // Only a non-empty list is copied. A null or empty MergedAwayPlans leaves the clone's list
      // as new Block sets it.
      if (block.MergedAwayPlans != null && block.MergedAwayPlans.Count > 0)
      {
        newBlock.MergedAwayPlans = new List<Block>();
        foreach (var mergedAwayPlan in block.MergedAwayPlans)
        {
          newBlock.MergedAwayPlans.Add(Clone(mergedAwayPlan, cloneId));
        }
      }

      return newBlock;
    }

    /// <summary>
    /// Cuts the block at each Danish local day end given by GetDKLocalDayEndhourInUTC. A block that
    /// runs past one day end yields two parts: the first ends at that day end and the second starts
    /// there. The parts are clones made without cloneId. A block whose FromUtc equals its ToUtc
    /// gives an empty list.
    /// </summary>
    public static List<Block> SplitMeInto24HDuration(this Block block)
    {
      List<Block> res = new List<Block>();

      var me = Clone(block, true);
      // The loop ends only when FromUtc reaches ToUtc exactly, so the block must not start after
      // it ends.
      while (me.FromUtc != me.ToUtc)
      {
        var part = Clone(me, false);
        // A part that reaches or passes the day end is cut there. A part that ends earlier keeps
        // its ToUtc and becomes the last part.
        if (part.ToUtc >= part.FromUtc.GetDKLocalDayEndhourInUTC())
        {
          part.ToUtc = part.FromUtc.GetDKLocalDayEndhourInUTC();
        }
        res.Add(part);
        me.FromUtc = part.ToUtc;
      }
      return res;
    }

    /// <summary>
    /// Turns each hour's MWh from GetHoursMWh into gas MWh by dividing the absolute value by an
    /// efficiency factor. The factor is the operating mode's when OperatingModeId is set and
    /// matched, otherwise the unit's UnitData.PowerEfficiencyFactor. For example, -20 MWh at factor
    /// 0.4 gives 50. Unit 707, units that do not use gas and consuming units get 0 for every hour.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursGasMWh(this Block block)
    {
      var result = block.GetHoursMWh();

      var oreGasMwh = new Dictionary<DateTime, double>();

      // With no operating mode and no positive unit efficiency, the result is empty rather than a
      // 0 per hour.
      if ((!block.OperatingModeId.HasValue || block.OperatingModeId <= 0) && !(block.PowerUnit.UnitData?.PowerEfficiencyFactor > 0))
      {
        return oreGasMwh;
      }

      // om starts as a default OperatingMode. If the lookup finds no matching ID it becomes null,
      // and each hour then falls back to the unit's efficiency factor.
      OperatingMode om = new OperatingMode();

      if (block.OperatingModeId.HasValue && block.OperatingModeId > 0 && block.PowerUnit.OperatingModes != null)
      {
        om = block.PowerUnit.OperatingModes.FirstOrDefault(x => x.ID == block.OperatingModeId);
      }

      foreach (DateTime hour in result.Keys)
      {
        if (block.PowerUnitId == 707)
        {
          oreGasMwh.Add(hour, 0);
          continue;
        }

        if (!block.PowerUnit.UsesGas)
        {
          oreGasMwh.Add(hour, 0);
          continue;
        }

        if ((block.OperatingModeId.HasValue && block.OperatingModeId > 0) && om != null && block.PowerUnit.ProducingConsuming == ProducingConsuming.Producing)
        {
          oreGasMwh.Add(hour, Math.Abs(result[hour]) / om.PowerEfficiencyFactor);
        }
        else
        {
          if (block.PowerUnit.ProducingConsuming == ProducingConsuming.Producing && block.PowerUnit.UnitData?.PowerEfficiencyFactor > 0)
          {
            oreGasMwh.Add(hour, Math.Abs(result[hour]) / (double)block.PowerUnit.UnitData.PowerEfficiencyFactor);
          }
          else
          {
            oreGasMwh.Add(hour, 0);
          }
        }
      }

      return oreGasMwh;
    }

    /// <summary>
    /// Returns HeatEffect times the part of each hour the block covers, keyed by whole UTC hours
    /// starting from FromUtc truncated to the hour. For example, HeatEffect 6 from 10:30 to 12:15
    /// gives 10:00 -&gt; 3, 11:00 -&gt; 6 and 12:00 -&gt; 1.5.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursHeatMWh(this Block block)
    {
      Dictionary<DateTime, double> result = new Dictionary<DateTime, double>();

      //  Efficency er uden for kilen i nedenstående while nøgle.
      //  Brug af [bloc.ToUTC] i selve while betingelsen giver problemer når blokken løber lige op til næste døgn på grun af sommer og vintertid.
      DateTime end = block.ToUtc;

      DateTime start = new DateTime(block.FromUtc.Year, block.FromUtc.Month, block.FromUtc.Day, block.FromUtc.Hour, 0, 0);
      // tell stops the loop after 100000 iterations.
      int tell = 0;
      for (; start < end && tell++ < 100000; start = start.AddHours(1))
      {
        DateTime s = start < block.FromUtc ? block.FromUtc : start;
        DateTime e = (start.AddHours(1) > block.ToUtc) ? block.ToUtc : start.AddHours(1);
        result.Add(start, (double)block.HeatEffect * ((e - s).TotalSeconds / 3600));
      }
      return result;
    }

    /// <summary>
    /// Gives one signed MW or MWh value per hour, starting at FromUtc itself, not truncated to the
    /// hour. Buy blocks are negated. Which formula applies depends on comparing only the
    /// hour-of-day fields of FromUtc and ToUtc.
    /// </summary>
    public static Dictionary<DateTime, double> GetHoursMWh(this Block block, bool pUseInstalledEffect = false)
    {
      Dictionary<DateTime, double> result = new Dictionary<DateTime, double>();

      DateTime start = block.FromUtc;

      int tell = 0;
      for (; start < block.ToUtc && tell++ < 100000; start = start.AddHours(1))
      { //=> foreach (= for each) hour in block 
        DateTime aStart = start < block.FromUtc ? block.FromUtc : start;
        DateTime aEnd = (start.AddHours(1) > block.ToUtc) ? block.ToUtc : start.AddHours(1);
        // When the hour difference is below 1, each hour gets the full Mw and pUseInstalledEffect
        // is ignored. For example, a 10 MW sell from 08:00 to 10:30 gives 08:00, 09:00 and 10:00
        // -> 10 each. When From hour 22 and To hour 01:30 give 21, the branches below prorate
        // instead: 22:00, 23:00 and 00:00 -> 10 each, and 01:00 -> 5.
        if (block.FromUtc.Hour - block.ToUtc.Hour < 1)
        {
          if (block.Direction == Brivero.Chp.CHPEnums.MarketDirection.Buy)
          {
            result.Add(aStart, -1 * (double)block.Mw);
          }
          else
          {
            result.Add(aStart, (double)block.Mw);
          }
        }
        else if (block.Direction == Brivero.Chp.CHPEnums.MarketDirection.Buy)
        {
          result.Add(start, (pUseInstalledEffect ? -1 * block.PowerUnit.MaxEffect : -1 * (double)block.Mw) * (aEnd - aStart).TotalHours);
        }
        else
        {
          result.Add(start, (pUseInstalledEffect ? block.PowerUnit.MaxEffect : (double)block.Mw) * (aEnd - aStart).TotalHours);
        }
      }

      return result;
    }

    /// <summary>
    /// Two colors give a vertical gradient across pRect, one color gives a solid brush, and any
    /// other count gives white. The returned Brush is a new GDI+ object that the caller must
    /// dispose.
    /// </summary>
    public static System.Drawing.Brush BackgroundColorBrush(this Block block, Rectangle pRect)
    {
      List<Color> lColors = block.BackgroundColor;
      if (lColors.Count == 2)
      {
        return new LinearGradientBrush(pRect, lColors[0], lColors[1], LinearGradientMode.Vertical);
      }
      else if (lColors.Count == 1)
      {
        return new SolidBrush(lColors[0]);
      }
      else
      {
        return new SolidBrush(Color.White);
      }
    }

    /// <summary>
    /// Ændrer blokkens MW i forhold til kapaciteten i det enkelte timeslot.
    /// </summary>
    public static void AdjustBalanceMarketToRemainingCapacity(this Block block, List<Block> dayPlan)
    {
      // Only BalanceMarket blocks on producing units are changed. Any other block returns with Mw
      // untouched.
      if (block.MarketType != MarketType.BalanceMarket)
      {
        return;
      }

      if (block.PowerUnit.ProducingConsuming == ProducingConsuming.Producing)
      {
        /** BalanceMarket blok. Hvis jeg producerer og sælger skal jeg sæt min BalanceMarketblok til max produktion minus mw der bliver brugt af de andre blokke
         Hvis jeg producerer og køber skal jeg sætte min BalanceMarket blok til produktionen som wder bruges af de andre blokke.
   */

        if ((block.PowerUnit.ProducingConsuming == ProducingConsuming.Producing && block.Direction == Brivero.Chp.CHPEnums.MarketDirection.Sell)
        || (block.PowerUnit.ProducingConsuming == ProducingConsuming.Consuming && block.Direction == Brivero.Chp.CHPEnums.MarketDirection.Buy))
        {
          // Selling sets Mw to the remaining headroom. For example, MaxMw 50 with 30 MW of sure
          // production over the window gives 20. Buying sets Mw to that 30.
          block.Mw = block.PowerUnit.MaxMw - GetMwProductionInBlockTimeWindow(block, dayPlan);
        }
        else
        {
          block.Mw = GetMwProductionInBlockTimeWindow(block, dayPlan);
        }
      }
    }

    /// <summary>
    /// Sums Mw over the IsSureProduction blocks on the same power unit whose span fully covers this
    /// block's span. Blocks that overlap only part of it are not counted. The block itself counts
    /// if it is in dayPlan and marked IsSureProduction.
    /// </summary>
    private static decimal GetMwProductionInBlockTimeWindow(Block block, List<Block> dayPlan)
    {
      return dayPlan.Where(x => x.IsSureProduction
                && x.FromUtc <= block.FromUtc
                && x.ToUtc >= block.ToUtc
                && x.PowerUnitId == block.PowerUnitId).Sum(x => x.Mw);
    }

    /// <summary>
    /// Remove all decimals beyond first after the comma
    /// </summary>
    public static void RoundMwFNR(this Block block)
    {
      // Math.Round on a decimal rounds half to even. For example, 2.25 becomes 2.2 and 2.35
      // becomes 2.4. Other market types are left as they are.
      if (block.MarketType == MarketType.FNRD1 || block.MarketType == MarketType.FNRD2)
      {
        block.Mw = Math.Round(block.Mw, 1);
      }
    }

    /// <summary>
    /// Applies to large-plant blocks on the listed day-ahead, intraday and balance markets, unless
    /// the user fixed the Mw. It replaces Mw with the average MW looked up per hour from the unit's
    /// TemperatureMW table by forecast temperature. The hours run from FromUtc up to and including
    /// ToUtc. For example, hours mapping to 40 and 44 MW give 42.
    /// </summary>
    public static void AdjustMWforTemp(this Block block)
    {
      List<MarketType> la = new List<MarketType>()
      { MarketType.Block, MarketType.BlockDAH15MResolution, MarketType.Spot, MarketType.Spot15M, MarketType.Intraday, MarketType.Intraday15, MarketType.BalanceMarket };
      if (block.PowerUnit.Site.IsLargePlant && la.Contains(block.MarketType) && !block.MwUserDecidedMode)
      {
        List<double> temps = new List<double>();
        for (DateTime t = block.FromUtc; t <= block.ToUtc; t = t.AddHours(1))
        {
          decimal temperature = block.PowerUnit.Site.Controller.DayPlan.GetTemperatureForecast(t);
          // Forecasts at or below -9999 are skipped, and so are temperatures that are not exactly
          // a key in TemperatureMW. Units 705 and 706 add their current Mw for each valid hour, so
          // their average stays unchanged.
          if (temperature > -9999)
          {
            if (block.PowerUnit.PowerunitID == 705 || block.PowerUnit.PowerunitID == 706)
            {
              temps.Add(Convert.ToDouble(block.Mw));
            }
            else if (block.PowerUnit.TemperatureMW.ContainsKey(temperature))
            {
              temps.Add(block.PowerUnit.TemperatureMW[temperature]);
            }
          }
        }

        // If no hour is usable, Mw stays as it was.
        if (temps.Count > 0)
        {
          block.Mw = Convert.ToDecimal(temps.Average());
        }

        // This applies whether or not the average was taken. Unless IndependantBidsForDT is set,
        // any Mw below 47 is raised by 10, so 42 becomes 52 while 47 stays 47.
        if (!DataManager.Instance.IndependantBidsForDT && block.Mw < 47)
        {
          block.Mw = block.Mw + 10;
        }
      }
    }

    /// <summary>
    /// Calculates the deadline for editing this block. If the
    /// block is after, then we must block the requested
    /// action.
    /// </summary>
    /// <param name="block">This block</param>
    /// <param name="nowLocal">The current local time; DateTime.MinValue means now.</param>
    /// <returns>True if the given action is forbidden for this block.</returns>
    public static bool DeadLineForEditHasPassed(this Block block, DateTime nowLocal)
    {
      // The UTC deadline is converted back to local time before comparing. For example, a Spot
      // block starting tomorrow at 00:00 local time becomes uneditable after 11:30 today.
      DateTime now = nowLocal == DateTime.MinValue ? DateTime.Now : nowLocal;
      return now > block.GetDeadLineForEditingUTC().ToLocalTime();
    }

    /// <summary>
    /// Works in local time from FromLocal or startTimeLocal and converts the result to UTC. Units
    /// with TreLedsTarif always lock one minute before start, ahead of any market-type rule.
    /// </summary>
    public static DateTime GetDeadLineForEditingUTC(this Block block, DateTime? startTimeLocal = null)
    {
      DateTime deadLine;
      DateTime start = block.FromLocal;
      if (startTimeLocal.HasValue)
      {
        start = startTimeLocal.Value;
      }

      if (block.PowerUnit != null && block.PowerUnit.TreLedsTarif)
      {
        deadLine = start.AddMinutes(-1);
        var localDeadLine = new DateTime(deadLine.Ticks, DateTimeKind.Local);
        return localDeadLine.ToUniversalTime();
      }

      // Fixed-offset markets subtract minutes from the start: 57 for ManuelReserve and
      // mFRREnergy15, 59 for Intraday and 45 for IntradayBEB. Day-ahead markets use a set clock
      // time on an earlier day. Breakdown locks one minute before its own end, and any other type
      // one minute before start.
      switch (block.MarketType)
      {
        case MarketType.ManuelReserve:
        case MarketType.mFRREnergy15:
          deadLine = start.AddMinutes(-57);
          break;
        case MarketType.Intraday:
          deadLine = start.AddMinutes(-59);
          break;
        case MarketType.IntradayBEB:
          deadLine = start.AddMinutes(-45);
          break;
        case MarketType.ManuelReserveAvailable:
          deadLine = start.AddDays(-1);
          // The time of day of start is dropped. For example, a start at 03:00 on the 10th gives
          // 09:15 on the 9th.
          deadLine = new DateTime(deadLine.Year, deadLine.Month, deadLine.Day, 09, 15, 0);
          break;
        case MarketType.Spot:
        case MarketType.Block:
        case MarketType.Hour:
        case MarketType.Spot15M:
        case MarketType.PriceDependentDAH15:
        case MarketType.PriceDependentDAH30:
        case MarketType.BlockDAH15MResolution:
          deadLine = start.AddDays(-1);
          deadLine = new DateTime(deadLine.Year, deadLine.Month, deadLine.Day, 11, 30, 0);
          break;
        case MarketType.ManuelReserveExtra:
          deadLine = start.AddDays(-1);
          deadLine = new DateTime(deadLine.Year, deadLine.Month, deadLine.Day, 14, 57, 0);
          break;
        case MarketType.PrimaryReserve:
          // These use the same pattern through Date: 14:45 the day before, 17:30 the day before
          // for FNRD1, and 14:30 two days before for FNRD2.
          deadLine = start.Date.AddDays(-1).AddHours(14).AddMinutes(45);
          break;
        case MarketType.FNRD1:
          deadLine = start.Date.AddDays(-1).AddHours(17).AddMinutes(30);
          break;
        case MarketType.FNRD2:
          deadLine = start.Date.AddDays(-2).AddHours(14).AddMinutes(30);
          break;
        case MarketType.HeatProduction:
        case MarketType.AccuBalance:
          // These markets get the latest possible deadline.
          deadLine = DateTime.MaxValue;
          break;
        case MarketType.Breakdown:
          deadLine = block.ToLocal.AddMinutes(-1);
          break;
        default:
          deadLine = start.AddMinutes(-1);
          break;
      }

      // The ticks are re-wrapped as Local so that ToUniversalTime treats the value as local time.
      // A Utc-kind value would otherwise come back unchanged.
      var local = new DateTime(deadLine.Ticks, DateTimeKind.Local);
      return local.ToUniversalTime();
    }

    /// <summary>
    /// Adds up per-hour shares of the unit's GetDefaultPrice for a Block-market clone, adds
    /// BlockBidPriceAdd and converts to int. Unit 707 is priced through unit 705 of the same site.
    /// If that unit is missing, only BlockBidPriceAdd is returned.
    /// </summary>
    public static int GetDefaultBlockBidPrice(this Block block)
    {
      decimal sum = 0;
      Unit unit = (Unit)block.PowerUnit;
      if (unit.PowerunitID == 707)
      {
        unit = unit.Site.Units.FirstOrDefault(p => p.PowerunitID == 705);
      }

      if (unit == null)
      {
        return Convert.ToInt32(sum + (decimal)block.PowerUnit.OptimizeSettings.BlockBidPriceAdd);
      }

      // Each pass clones the whole block and does not use hour, so it adds the same share once per
      // local hour. For example, a price of 120 on a 3-hour block adds 40 three times.
      for (DateTime hour = block.FromLocal; hour < block.ToLocal; hour = hour.AddHours(1))
      {
        var newBlock = Clone(block);
        newBlock.MarketType = MarketType.Block;
        var total = unit.GetDefaultPrice(newBlock);
        total = total / (decimal)block.DurationInHours;
        sum += total;
      }

      // Convert.ToInt32 rounds the decimal to the nearest int, with halves to even, so 40.5 gives
      // 40.
      return Convert.ToInt32(sum + (decimal)block.PowerUnit.OptimizeSettings.BlockBidPriceAdd);
    }
  }
}
