/*
 * Holds one site's gas cost settings: broker fee, transport, CO2 allowance, correction percentage,
 * cost, flow limit and unit. The gas price source is also exposed as a plain integer.
 */
using Brivero.Pbas.MasterDataApi.DTOs;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
  public class GasInfo
  {
    public decimal BrokerFee { get; set; }
    public decimal TransportCost { get; set; }
    public decimal CO2AllowanceCost { get; set; }
    public double CorrectionPercentage { get; set; }
    public GasPriceSource GasPriceSource { get; set; }
    /// <summary>
    /// Reads and writes GasPriceSource through an int cast, so both properties share one stored
    /// value. A value that no enum member names is still accepted and kept.
    /// </summary>
    public int GasPriceToUse
    {
      get
      {
        return (int)GasPriceSource;
      }
      set
      {
        GasPriceSource = (GasPriceSource)value;
      }
    }

    public double GasCost { get; set; }
    public int? GasFlowMax { get; set; }
    public GasUnitToUse GasUnitToUse { get; set; }
  }
}
