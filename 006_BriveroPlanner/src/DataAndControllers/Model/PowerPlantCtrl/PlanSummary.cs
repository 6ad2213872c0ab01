/*
 * Summarises a plan over a local time span: energy amounts, heat prices, start cost and total
 * earning, plus text forms for display. Every money text takes its currency label from MoneyUnit.
 * If MoneyUnit is null, the concatenation leaves the label part empty.
 */
using Brivero.Chp.CHPEnums;
using System;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
    public class PlanSummary
    {
        #region Properties
        public DateTime FromLocal { get; set; }
        public DateTime ToLocal { get; set; }
        public string MoneyUnit { get; set; }

        /// <summary>
        /// Elproduktion
        /// </summary>
        public double Power { get; set; }
        /// <summary>
        /// el forbrug
        /// </summary>
        public double Consumption { get; set; }
        /// <summary>
        /// benattelse
        /// </summary>
        public decimal? Usage { get; set; }
        /// <summary>
        /// Kedler
        /// </summary>
        public double HeatGasBoiler { get; set; }
        /// <summary>
        /// El kedler
        /// </summary>
        public double HeatElectricBoiler { get; set; }
        /// <summary>
        /// Varmekilder
        /// </summary>
        public double HeatGasEngine { get; set; }

        public double Heat
        {
            get { return HeatElectricBoiler + HeatGasEngine; }
        }


        public double AvgHeatPrice { get; set; }
        public double HeatPriceEngine { get; set; }
        public double HeatPriceGasBoilers { get; set; }
        public double StartCost { get; set; }

        public double TotalEarning { get; set; }
        #endregion Properties

        #region GUI string properties
        public string AvgHeatPriceTxt
        {
            get { return GetMoneyMwhString(AvgHeatPrice); }
        }
        public string HeatPriceEngineTxt
        {
            get { return GetMoneyMwhString(HeatPriceEngine); }
        }
        public string HeatPriceGasBoilerTxt
        {
            get { return GetMoneyMwhString(HeatPriceGasBoilers); }
        }
        public string TotalEarningTxt
        {
            get { return GetMoneyString(TotalEarning); }
        }
        #endregion GUI string properties
        #region Methods
        /// <summary>
        /// Formats with group separators and no decimals under the current culture. For example,
        /// 1234.6 with MoneyUnit EUR gives "1,235 EUR/MWh" in an English culture.
        /// </summary>
        public string GetMoneyMwhString(double value)
        {
            return value.ToString("#,##0") + " " + GetMoneyMwhString();
        }

        /// <summary>
        /// Gives the unit label on its own, such as EUR/MWh; the value overload appends it as well.
        /// </summary>
        public string GetMoneyMwhString()
        {
            return MoneyUnit + "/MWh";
        }

        /// <summary>
        /// Uses the same rounding and grouping as above but with the bare currency label, so
        /// 1500000 gives "1,500,000 EUR".
        /// </summary>
        public string GetMoneyString(double value)
        {
            return value.ToString("#,##0") + " " + MoneyUnit;
        }

        #endregion Methods

    }
}
