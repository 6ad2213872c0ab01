using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.DaySummaryModel
{
    /// <summary>
    /// A day's prices: heat prices, start cost, the hourly contribution margins (DKB), the average
    /// spot price and the average temperature, with the money unit they are given in.
    /// </summary>
    public class DaySummaryPrices
    {
        public DaySummaryPrices(string moneyUnit, double avgHeatPrice, double heatPriceEng, double heatPriceGBoiler,
            double startCost, List<double> dkb, double avgSpot, decimal? avgTemp)
        {
            MoneyUnit = moneyUnit;
            AvgHeatPrice = avgHeatPrice;
            HeatPriceEng = heatPriceEng;
            HeatPriceGBoiler = heatPriceGBoiler;
            StartCost = startCost;
            Dkb = dkb ?? new List<double>();
            AvgSpot = avgSpot;
            AvgTemp = avgTemp;
        }

        public string MoneyUnit { get; }

        public double AvgHeatPrice { get; }

        public double HeatPriceEng { get; }

        public double HeatPriceGBoiler { get; }

        public double StartCost { get; }

        public List<double> Dkb { get; }

        public double AvgSpot { get; }

        public decimal? AvgTemp { get; }
    }
}
