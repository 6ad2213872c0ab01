/*
 * Site master data for planning: address and location, planning flags, data paths, tank limits,
 * start costs, and the nested financial data and optimize settings. Start costs live in a keyed
 * dictionary. StartCost is a view over that dictionary's int.MaxValue entry, and the numbered
 * StartCost fields are separate plain properties.
 */
using Brivero.Pbas.MasterDataApi.DTOs;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
  public class SiteData
  {
    public string Address { get; set; }
    public string Zipcode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }

    public bool? BriveroPlanning { get; set; }
    public int? SolarPanelArea { get; set; }
    public string DisplayName { get; set; }
    public string HeatUsagePath { get; set; }
    public string TankPath { get; set; }
    public int? NearestDmiPoint { get; set; }
    public bool? AnalogMesValuesOk { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public string PowerCcPath { get; set; }

    /// <summary>
    /// Anyone enumerating this map also sees the int.MaxValue entry that backs StartCost.
    /// </summary>
    public Dictionary<int, int> StartCosts { get; set; }

    /// <summary>
    /// Kept in StartCosts under int.MaxValue; 0 while StartCosts is null or has no such entry.
    /// </summary>
    public int StartCost
    {
      // Creates StartCosts on first use, so setting StartCost never meets a null dictionary. A
      // later set replaces the earlier int.MaxValue entry.
      set
      {
        (StartCosts ??= new Dictionary<int, int>())[int.MaxValue] = value;
      }
      get
      {
        return StartCosts != null && StartCosts.TryGetValue(int.MaxValue, out var startCost) ? startCost : 0;
      }
    }

    public int StartCost1 { get; set; }

    public int StartCost2 { get; set; }

    public int StartCost3 { get; set; }

    public int StartCost4 { get; set; }

    public double? MaxTankCapacity { get; set; }

    public double? TankLowerLimitPlan { get; set; }
    public double? TankUpperLimitPlan { get; set; }

    public SiteFinancialDataV1 SiteFinancialDataV1 { get; set; }
    public SiteOptimizeSettings SiteOptimizeSetting { get; set; }
  }

  /// <summary>
  /// An alternative heat source with an optional maximum heat effect. SiteId refers to its site,
  /// and SiteDataV1 carries an array of these.
  /// </summary>
  public class SiteAlternativeHeatSourceV1
  {
    public int Id { get; set; }
    public double? MaxHeatEffect { get; set; }
    public string Name { get; set; }
    public int SiteId { get; set; }
  }
}
