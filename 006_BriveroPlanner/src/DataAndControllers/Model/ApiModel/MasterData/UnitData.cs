/*
 * Holds a unit's master data for planning, including efficiency factors, costs, tariffs, start and
 * stop times and file paths. Two groups of values are derived. UseFormulaV is a bool view over
 * HeatPriceCalculationFormula. UnitStartCost1 to UnitStartCost4 read positions 0 to 3 of the
 * StartCosts list and fall back to 0 when the list is null or too short.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class UnitData
    {
        public decimal PowerEfficiencyFactor { get; set; }
        public decimal TotalEfficiencyFactor { get; set; }
        public bool UsesGas { get; set; }
        public decimal OperationMaintenanceCost { get; set; }
        public double? PowerDistributionTax { get; set; }

        public Brivero.Pbas.MasterDataApi.DTOs.HeatPriceCalculationFormula HeatPriceCalculationFormula { get; set; }

        /// <summary>
        /// Reads true only when the formula is V. Writing true stores V and writing false stores E.
        /// Any formula value other than V reads as false and is replaced by E when false is written
        /// back.
        /// </summary>
        public bool UseFormulaV
        {
            get { return HeatPriceCalculationFormula == Brivero.Pbas.MasterDataApi.DTOs.HeatPriceCalculationFormula.V; }
            set
            {
                HeatPriceCalculationFormula = value
                    ? Brivero.Pbas.MasterDataApi.DTOs.HeatPriceCalculationFormula.V
                    : Brivero.Pbas.MasterDataApi.DTOs.HeatPriceCalculationFormula.E;
            }
        }
        
        public List<int> StartCosts { get; set; }
        /// <summary>
        /// Example: StartCosts of [500, 800] gives UnitStartCost1 = 500 and UnitStartCost2 = 800,
        /// while UnitStartCost3 and UnitStartCost4 are 0; a null or empty list gives 0 for all
        /// four.
        /// </summary>
        public int UnitStartCost1 => StartCosts != null && StartCosts.Any() ? StartCosts[0] : 0;
        public int UnitStartCost2 => StartCosts != null && StartCosts.Count > 1 ? StartCosts[1] : 0;
        public int UnitStartCost3 => StartCosts != null && StartCosts.Count > 2 ? StartCosts[2] : 0;
        public int UnitStartCost4 => StartCosts != null && StartCosts.Count > 3 ? StartCosts[3] : 0;
        /// <summary>
        /// These four settable values are separate from the StartCosts list and from the
        /// UnitStartCost properties, and nothing here keeps them in step.
        /// </summary>
        public int StartCosts1 { get; set; }
        public int StartCosts2 { get; set; }
        public int StartCosts3 { get; set; }
        public int StartCosts4 { get; set; }
        public bool HeatToTank { get; set; }

        public double? GasCorrectionFactor { get; set; }
        public string PowerCCPath { get; set; }
        public string EffectPath { get; set; }
        public int StartTime { get; set; }
        public int StopTime { get; set; }
        public double? SystemTariff { get; set; }
        public double? TradeAppendix { get; set; }
        public double? DistributionEl { get; set; }

        public System.Guid? MarginalPriceCompareUnitId { get; set; }
        public double InternalPowerUsage { get; set; }
    }
}
