/*
 * Holds one day's production, consumption, heat, earnings and price figures for a plant and turns
 * them into display strings. The full constructor copies values from an EarningsSummary, a
 * DaySummaryPrices and a ProdConsSummary and converts the UTC day to local time; the empty
 * constructor leaves everything at defaults for callers to fill. The computed members read the
 * stored values on every access, so a later change to a property shows up in the texts at once.
 * The text members format amounts with "#,##0" plus MoneyUnit and join lines with "\n" and <b>
 * tags, taking their labels from the resource strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.DaySummaryModel;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
    public class DaySummary
    {
        #region Properties

        public DateTime DayLocal { get; set; }
        public Double Power { get; set; }
        public Double Consumption { get; set; }
        public Double HeatGasBoiler { get; set; }
        public Double HeatElectricBoiler { get; set; }
        public Double HeatGasEngine { get; set; }
        /// <summary>
        /// Sums only the electric boiler and the gas engine, so HeatGasBoiler is not part of it;
        /// the full constructor assigns HeatGasEngine but not HeatElectricBoiler.
        /// </summary>
        public Double Heat => this.HeatElectricBoiler + this.HeatGasEngine;
        public Decimal? Usage { get; set; }
        public String Info { get; set; }
        public Double EarningSpot { get; set; }
        public Double EarningBlok { get; set; }
        public Double EarningReg { get; set; }
        public Double EarningAvb { get; set; }
        public Double EarningFrq { get; set; }
        public Double AvgSpot { get; set; }
        public Decimal? AvgTemp { get; set; }
        public Boolean ForceValue { get; set; }
        public String MoneyUnit { get; set; }
        public Double AvgHeatPrice { get; set; }
        public Double HeatPriceEngine { get; set; }
        public Double HeatPriceGasBoilers { get; set; }
        /// <summary>
        /// Summed by TotalEarning; the empty constructor leaves it null, and summing a null list
        /// throws, so it must be assigned before TotalEarning or TotalEarningTxt2 is read.
        /// </summary>
        public List<Double> DKB { get; set; }
        public Double StartCost { get; set; }
        public List<DaySummaryReportItem> ReportItems { get; set; }

        public Boolean DayOpen
        {
            get
            {
                // The day counts as open until 13 hours before its local midnight, that is until
                // 11:00 on the previous day: at 10:59 that day this is true, from 11:00 it is
                // false. It compares against DateTime.Now, the machine's local clock.
                return this.DayLocal.Date.AddHours(-13) > DateTime.Now;
            }
        }

        public Double Percent
        {
            get
            {
                // Heat as a percentage of Usage: Heat 50 and Usage 200 give 25. With no Usage the
                // result is 0, while a Usage of zero gives infinity or NaN from the double
                // division rather than an exception.
                return this.Usage.HasValue ? ((Double)(this.Heat) * 100 / (Double)this.Usage.Value) : 0;
            }
        }

        public Double TotalEarning => this.DKB.Sum();

        /// <summary>
        /// Multi-line summary in which each earning line is bold; "#,##0" rounds to whole units
        /// with current-culture group separators (12345.6 shows as 12,346 in an English culture),
        /// and a missing AvgTemp prints " ?? ".
        /// </summary>
        public String TotalTxt => Resources.DaySummary2_RevenueOnSpot + " <b>" + this.SpotEarningTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_PotentialFromBlock + " <b>" + this.BlokEarningTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_RevenueOnAvb + " <b>" + this.AvbEarningTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_RevenueOnReg + " <b>" + this.RegEarningTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_RevenueOnFrq + " <b>" + this.FrqEarningTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_AvgSpotPrice + " " + this.AvgSpot.ToString("#,##0") + " " + this.MoneyUnit + "/MWh\n"
                                                                                          + Resources.DaySummary2_AvgTemperature + " " + (this.AvgTemp.HasValue ? this.AvgTemp.Value.ToString("0.0") : " ?? ") + " C\n"
                                                                                          + "<b>" + Resources.DaySummary2_AvgHeatPrice + " " + this.AvgHeatPriceTxt + "</b>\n"
                                                                                          + Resources.DaySummary2_HeatFromEngineAndElBoiler + " " + this.HeatFromElUnitsTxt + " (" + this.HeatPriceEngineTxt + ")";

        public String TotalEarningTxt2 => Resources.DaySummary2_EarningKVtoGK + " " + this.TotalEarning.ToString("#,##0") + " " + this.MoneyUnit + "\n"
                                                                                               + Resources.DaySummary2_HeatPrice + " " + this.HeatPriceEngineTxt + "\n"
                                                                                               + Resources.DaySummary2_HeatPriceGasBoilers + " " + this.HeatPriceGasBoilerTxt + "\n";

        public String SpotEarningTxt => this.EarningSpot.ToString("#,##0") + " " + this.MoneyUnit;
        public String BlokEarningTxt => this.EarningBlok.ToString("#,##0") + " " + this.MoneyUnit;
        public String RegEarningTxt => this.EarningReg.ToString("#,##0") + " " + this.MoneyUnit;
        public String AvbEarningTxt => this.EarningAvb.ToString("#,##0") + " " + this.MoneyUnit;
        public String FrqEarningTxt => this.EarningFrq.ToString("#,##0") + " " + this.MoneyUnit;
        public String AvgHeatPriceTxt => this.AvgHeatPrice.ToString("#,##0") + " " + this.MoneyUnit + "/MWh";
        public String HeatPriceEngineTxt => this.HeatPriceEngine.ToString("#,##0") + " " + this.MoneyUnit + "/MWh";
        public String HeatPriceGasBoilerTxt => this.HeatPriceGasBoilers.ToString("#,##0") + " " + this.MoneyUnit + "/MWh";
        /// <summary>
        /// Same sum as Heat, formatted in MWh with no currency.
        /// </summary>
        public String HeatFromElUnitsTxt => (this.HeatGasEngine + this.HeatElectricBoiler).ToString("#,##0") + " MWh";
        public String SpotTxt => this.AvgSpot.ToString("#,##0") + " " + this.MoneyUnit + "/MWh";
        public String TempTxt => (this.AvgTemp.HasValue ? this.AvgTemp.Value.ToString("0.0") : " ?? ") + " C";

        #endregion

        #region Ctor

        /// <summary>
        /// Usage and AvgTemp keep their nullability from the sources, and all three source objects
        /// are read directly, so each must be non-null.
        /// </summary>
        public DaySummary(DateTime dayUtc, EarningsSummary earnings, DaySummaryPrices prices, ProdConsSummary prodCon)
        {
            this.DayLocal = dayUtc.UTCToDKLocal();
            this.Power = prodCon.Production;
            this.Consumption = prodCon.Consumption;
            this.HeatGasEngine = prodCon.HeatGasEngine;
            this.Usage = prodCon.Usage;

            this.EarningSpot = earnings.EarningSpot;
            this.EarningBlok = earnings.EarningBlok;
            this.EarningReg = earnings.EarningReg;
            this.EarningAvb = earnings.EarningAvb;
            this.EarningFrq = earnings.EarningFrq;

            this.AvgSpot = prices.AvgSpot;
            this.AvgTemp = prices.AvgTemp;
            this.MoneyUnit = prices.MoneyUnit;
            this.AvgHeatPrice = prices.AvgHeatPrice;
            this.HeatPriceEngine = prices.HeatPriceEng;
            this.HeatPriceGasBoilers = prices.HeatPriceGBoiler;
            this.StartCost = prices.StartCost;
            this.DKB = prices.Dkb;
        }

        public DaySummary()
        {
        }
        #endregion
    }
}
