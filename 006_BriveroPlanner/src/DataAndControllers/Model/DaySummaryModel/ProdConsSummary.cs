namespace Brivero.Planner.DataAndControllers.Model.DaySummaryModel
{
    /// <summary>
    /// A day's power production and consumption in MWh, heat from units other than gas boilers,
    /// and the measured usage.
    /// </summary>
    public class ProdConsSummary
    {
        public ProdConsSummary(double production, double consumption, double heatGasEngine, decimal? usage)
        {
            Production = production;
            Consumption = consumption;
            HeatGasEngine = heatGasEngine;
            Usage = usage;
        }

        public double Production { get; }

        public double Consumption { get; }

        public double HeatGasEngine { get; }

        public decimal? Usage { get; }
    }
}
