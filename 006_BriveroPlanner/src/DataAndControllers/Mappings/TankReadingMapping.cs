/*
 * Converts two sources into TankReading objects: rows of T_PowerPlantDataLog are copied field by
 * field, while OnlineDataTimeSeries intervals become historic readings with only the timestamp and
 * tank value filled in. Both list paths check for a null argument and then build a fully
 * materialized list rather than a lazy sequence. The per-element work sits in two private static
 * PerformMapping overloads, so the class holds no state and one instance can be shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Mappings
{
  using Brivero.Planner.DataAndControllers.Model;
  using Brivero.Planner.DataAndControllers.Model.OnlineData;
  using Brivero.Planner.PBASServer;
  using Brivero.Chp.CHPEnums;

  /// <summary>
  /// Maps plant data logs and online data series to tank readings
  /// </summary>
  public class TankReadingMapping : IMap<T_PowerPlantDataLog, TankReading>, IMap<IEnumerable<T_PowerPlantDataLog>, IEnumerable<TankReading>>
  {
    #region IMap<T_PowerPlantDataLog,Model.OnlineData.TankReading> Members

    ///<summary>Executes mapping</summary>
    ///<param name="from"></param>
    ///<returns></returns>
    public TankReading Map(T_PowerPlantDataLog from)
    {
      // Only the argument itself is checked; the result is never null.
      if (from == null) throw new ArgumentNullException("from");

      return PerformMapping(from);
    }

    #endregion IMap<T_PowerPlantDataLog,Model.OnlineData.TankReading> Members

    #region IMap<IEnumerable<T_PowerPlantDataLog>,IEnumerable<Model.OnlineData.TankReading>> Members

    ///<summary>Executes mapping</summary>
    ///<param name="from"></param>
    ///<returns></returns>
    public IEnumerable<TankReading> Map(IEnumerable<T_PowerPlantDataLog> from)
    {
      if (from == null) throw new ArgumentNullException("from");
      
      // ToList runs the mapping immediately, so the returned list is a snapshot of the source at
      // call time and can be enumerated repeatedly.
      return from.Select(PerformMapping).ToList();
    }

    /// <summary>
    /// Performs the actual element mapping operation
    /// </summary>
    /// <param name="from">
    /// The from.
    /// </param>
    /// <returns>
    /// The mapped object
    /// </returns>
    private static TankReading PerformMapping(T_PowerPlantDataLog from)
    {
      // Each field is copied unchanged, with no unit or time-zone conversion, so TimeStampUtc
      // keeps the source UTC value.
      return new TankReading
             {
                 TimeStampUtc = from.TimeStampUTC,
                 HeatProductionValue = from.HeatProdValue,
                 HeatProductionValue2 = from.HeatProdValue2,
                 IsForecast = from.IsForecast,
                 IsHisValue = from.IsHisValue,
                 PowerPlantId = from.PowerPlantID,
                 TankValue = from.TankValue,
                 WaterTankValue = from.WaterTankValue
             };
    }

    /// <summary>
    /// Every interval of every series gets the same powerPlantId. Readings are appended series by
    /// series in input order, so an empty input gives an empty list, and two series covering the
    /// same times give duplicate timestamps.
    /// </summary>
    public IEnumerable<TankReading> Map(IEnumerable<OnlineDataTimeSeries> from, int powerPlantId)
    {
      if (from == null) throw new ArgumentNullException("from");

      List<TankReading> tankReadings = new List<TankReading>();
      foreach (var tankReading in from)
      {
        tankReadings.AddRange(PerformMapping(tankReading, powerPlantId));
      }

      return tankReadings;
    }

    /// <summary>
    /// Mapping of new v3 type Onlinedata objects
    /// </summary>
    /// <param name="from"></param>
    /// <param name="powerPlantId"></param>
    /// <returns></returns>
    private static IEnumerable<TankReading> PerformMapping(OnlineDataTimeSeries from, int powerPlantId)
    {
      List<TankReading> tankReadings = new List<TankReading>();
      // One reading per interval is stamped with the interval's start time; the interval's length
      // is not kept.
      foreach (OnlineDataTimeInterval interval in from.Intervals)
      {
        // Values the series does not carry are set to zero or false, and IsHisValue marks the
        // reading as historic. For example, an interval starting at 06:00 with value 42 becomes a
        // historic reading at 06:00 with TankValue 42 and zero heat production.
        tankReadings.Add(
          new TankReading()
          {
            TimeStampUtc = interval.StartTime,
            HeatProductionValue = (double?)0.0,
            HeatProductionValue2 = (double?)0.0,
            IsForecast = (bool?)false,
            IsHisValue = true,
            PowerPlantId = powerPlantId,
            TankValue = interval.Value,
            WaterTankValue = (double?)0.0,
          }
          );

      }
      return tankReadings;

    }
    #endregion IMap<IEnumerable<T_PowerPlantDataLog>,IEnumerable<Model.OnlineData.TankReading>> Members
  }
}
