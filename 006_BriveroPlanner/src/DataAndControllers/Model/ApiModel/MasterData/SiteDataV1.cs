/*
 * The full site record in the master data API model. It covers identity, address and location,
 * planning and prospect flags, heat and power data paths, tank and water tank limits, solar
 * settings, running report options and last-update audit fields. It also nests financial data,
 * optimize settings and alternative heat sources. Most numeric settings are nullable, so an unset
 * value stays null rather than reading as zero, while the flags and report settings typed as bool
 * or int default to false or 0.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
  public class SiteDataV1
  {
    public Guid? PumaId { get; set; }
    public bool Active { get; set; }
    public string Address { get; set; }
    public bool? AnalogMesValuesOk { get; set; }
    public double? BoilerEfficiencyFactor { get; set; }
    public bool BoilerUsesGas { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public string DisplayName { get; set; }
    public double? HeatForecastCorrectionFactor { get; set; }
    public string HeatUsagePath2 { get; set; }
    public string HeatUsagePath { get; set; }
    public DateTime? LastUpdate { get; set; }
    public string LastUpdateUser { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public double? MaxTankCapacity { get; set; }
    public string Name { get; set; }
    public int? NearestDmiPoint { get; set; }
    public bool? BriveroPlanning { get; set; }
    public bool? BriveroPlanningProspect { get; set; }
    public string PowerCcPath { get; set; }
    public int PowerPlantId { get; set; }
    /// <summary>
    /// The running report settings are non-nullable, so when unset they read as 0, false or a null
    /// string.
    /// </summary>
    public int RunningReportDateSpan { get; set; }
    public bool RunningReportHeatProdBoilers { get; set; }
    public string RunningReportMwFormat { get; set; }
    public bool RunningReportTurbines { get; set; }
    public double? SolarEfficiency { get; set; }
    public int? SolarPanelArea { get; set; }
    public SiteFinancialDataV1 SiteFinancialDataV1 { get; set; }
    public SiteOptimizeSettings SiteOptimizeSetting { get; set; }
    public SiteAlternativeHeatSourceV1[] SiteAlterntiveHeatSources { get; set; }
    /// <summary>
    /// Tank limits come in two forms: integer TankLowerLimit and TankUpperLimit, and double ...Plan
    /// variants. SiteData carries only the Plan pair.
    /// </summary>
    public int? TankLowerLimit { get; set; }
    public double? TankLowerLimitPlan { get; set; }
    public string TankPath { get; set; }
    public int? TankUpperLimit { get; set; }
    public double? TankUpperLimitPlan { get; set; }
    public double? WaterTankCharge { get; set; }
    public double? WaterTankLowerLimit { get; set; }
    public double? WaterTankUpperLimit { get; set; }
    public string ZipCode { get; set; }
  }
}
