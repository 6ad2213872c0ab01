/*
 * Holds one day's report rows as a list of 24-hour series, each identified by a Name that matches
 * one of the string constants, and derives daily figures from them. Row getters search GridRows by
 * name and return null when no row matches. Total and average properties take the matching row's
 * DataSum or DataAverage and round the result. The gas-boiler and engine rows must be present,
 * because First throws when no row matches, while the oil-boiler and oil-comparison rows are
 * optional and yield 0 when missing. Every read recomputes from the current GridRows, so rows
 * added later are reflected.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.GUI.UserControls.Reports
{
  public class DaySummaryBindingObject
  {
    /// <summary>
    /// These values are the keys matched against DaySummaryDataHelper.Name; the comparison uses ==,
    /// so it is ordinal and case-sensitive.
    /// </summary>
    public static readonly string GasBoilerHeatProductionDataName = "GasBoilerHeatProductionData";
    public static readonly string GasBoilerHeatProductionPriceDataName = "GasBoilerHeatProductionPriceData";

    public static readonly string OilBoilerHeatProductionDataName = "OilBoilerHeatProductionData";
    public static readonly string OilBoilerHeatProductionPriceDataName = "OilBoilerHeatProductionPriceData";

    public static readonly string EngineHeatProductionDataName = "EngineHeatProductionData";
    public static readonly string EngineHeatProductinoPriceDataName = "EngineHeatProductionPriceData";

    public static readonly string TotalEarningsVsGasBoiler = "TotalEarningsVsGasBoiler";
    public static readonly string TotalEarningsVsOilBoiler = "TotalEarningsVsOilBoiler";

    /// <summary>
    /// The readonly modifier fixes only the list reference, so callers fill it after construction;
    /// if two rows share a name, every lookup picks the first one added.
    /// </summary>
    public readonly List<DaySummaryDataHelper> GridRows = new List<DaySummaryDataHelper>();

    public DateTime Date { get; set; }

    public DaySummaryDataHelper GasBoilerHeatProductionData
    {
      get
      {
        return GridRows.FirstOrDefault(x => x.Name == GasBoilerHeatProductionDataName);
      }
    }
    public DaySummaryDataHelper EngineHeatProductionData
    {
      get
      {
        return GridRows.FirstOrDefault(x => x.Name == EngineHeatProductionDataName);
      }
    }
    public DaySummaryDataHelper EngineHeatProductionPriceData
    {
      get
      {
        return GridRows.FirstOrDefault(x => x.Name == EngineHeatProductinoPriceDataName);
      }
    }
    public DaySummaryDataHelper GasBoilerHeatProductionPriceData
    {
      get
      {
        return GridRows.FirstOrDefault(x => x.Name == GasBoilerHeatProductionPriceDataName);
      }
    }
    public DaySummaryDataHelper OilBoilerHeatProductionPriceData
    {
      get
      {
        return GridRows.FirstOrDefault(x => x.Name == OilBoilerHeatProductionPriceDataName);
      }
    }

    public double TotalHeatProductionForDay
    {
      // The gas and oil parts are already rounded to whole units but the engine part is not, so
      // the sum is rounded once more; for example 100.4 + 50 + 0.3 gives 150.7, then 151.
      get { return Math.Round(TotalGasBoilerHeatProduction + TotalEngineHeatProduction + TotalOilBoilerHeatProduction, 0); }
    }
    public double TotalEngineHeatProduction
    {
      get { return GridRows.First(x => x.Name == EngineHeatProductionDataName).DataSum(); }
    }
    public double TotalGasBoilerHeatProduction
    {
      get { return Math.Round(GridRows.First(x => x.Name == GasBoilerHeatProductionDataName).DataSum(), 0); }
    }
    public double AvgGasBoilerHeatProductionPrice
    {
      // Zero hours are skipped by DataAverage, so this is the mean over hours with a nonzero
      // price, kept to two decimals.
      get { return Math.Round(GridRows.First(x => x.Name == GasBoilerHeatProductionPriceDataName).DataAverage(), 2); }
    }
    public double TotalOilBoilerHeatProduction
    {
      // The list is searched twice: first to test that the row exists, then to fetch it for the
      // sum.
      get { return GridRows.FirstOrDefault(x => x.Name == OilBoilerHeatProductionDataName) != null ? Math.Round(GridRows.First(x => x.Name == OilBoilerHeatProductionDataName).DataSum(), 0) : 0; }
    }
    public double AvgOilBoilerHeatProductionPrice
    {
      get { return GridRows.FirstOrDefault(x => x.Name == OilBoilerHeatProductionPriceDataName) != null ? Math.Round(GridRows.First(x => x.Name == OilBoilerHeatProductionPriceDataName).DataAverage(), 2) : 0; }
    }

    public double TotalProductionValueEngineVsGK
    {
      // The sum of the hourly values is rounded to two decimals rather than to whole units like
      // the production totals.
      get { return Math.Round(GridRows.FirstOrDefault(x => x.Name == TotalEarningsVsGasBoiler).DataSum(), 2); }
    }
    public double TotalProductionValueEngineVsOK
    {
      get { return GridRows.FirstOrDefault(x => x.Name == TotalEarningsVsOilBoiler) != null ? Math.Round(GridRows.First(x => x.Name == TotalEarningsVsOilBoiler).DataSum(), 2) : 0; }
    }
  }
}
