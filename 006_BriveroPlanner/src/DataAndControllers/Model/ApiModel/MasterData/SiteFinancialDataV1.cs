/*
 * Financial settings for one site, linked by SiteId: gas fees and pricing, boiler efficiency, O&M
 * costs, subsidy, public service obligation and start costs. Each record carries its own
 * last-update user and time.
 */
using Brivero.Puma.Api.Dto;
using System;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
  public class SiteFinancialDataV1
  {
    public Guid? PumaId { get; set; }
    public int SiteId { get; set; }
    public double? BoilerEfficiencyFactor { get; set; }
    public double? Co2AllowanceCost { get; set; }
    public double GasBrokerFee { get; set; }
    public double GasCorrectionPercentage { get; set; }
    public double? GasCost { get; set; }
    public int? GasFlowMax { get; set; }
    /// <summary>
    /// Kept as a raw int here, and GasUnitToUse below as a byte, whereas GasInfo types the same
    /// settings as enums.
    /// </summary>
    public int GasPriceToUse { get; set; }
    public double GasTransportCost { get; set; }
    public byte GasUnitToUse { get; set; }
    public DateTime? LastUpdate { get; set; }
    public string LastUpdateUser { get; set; }
    public double? OmCostBoiler { get; set; }
    public double? OmCostPower { get; set; }
    public double? PowerProductionSubsidy { get; set; }
    public float? PublicServiceObligation { get; set; }
    /// <summary>
    /// Unlike SiteData, StartCost in this class is a plain field and is not tied to this map's
    /// int.MaxValue key, so the two can differ.
    /// </summary>
    public Dictionary<int, int> StartCosts { get; set; }
    public int StartCost1 { get; set; }
    public int StartCost2 { get; set; }
    public int StartCost3 { get; set; }
    public int StartCost4 { get; set; }
    public int StartCost { get; set; }
  }
}
