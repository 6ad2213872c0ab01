/*
 * Builds a read-only heat report for one plant's day. The constructor has BuildRows fill grid rows
 * from the plant controller's day plan and the summary, binds those rows to the grid, and then
 * writes totals, average boiler prices and engine earnings into three labels. Every row is created
 * through AddRow, so rows land in the shared _report.GridRows list in the order they are added.
 * Any exception while building or formatting is logged, and the labels it did not reach keep their
 * existing text. The report items memo is filled afterwards either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.Reports
{
    /// <summary>
    /// Heat day report of one plant: hour by hour the heat from engines, gas boilers and oil boilers,
    /// their heat prices and the engines' earnings against the boilers, with the day totals and the
    /// day summary's report items.
    /// </summary>
    public partial class DaySummaryReport : XtraUserControl
    {
        /// <summary>
        /// Holds the report date and the rows. The totals and averages read in the constructor come
        /// from this object after BuildRows has filled its rows.
        /// </summary>
        private readonly DaySummaryBindingObject _report = new DaySummaryBindingObject();

        public DaySummaryReport(DaySummary summary, Site plant)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // The date must be set before BuildRows, because BuildRows derives the UTC window of
            // the local day from it.
            _report.Date = summary.DayLocal.Date;
            try
            {
                BuildRows(summary, plant);
                gridHours.DataSource = _report.GridRows;
                lblTotals.Text = string.Format("Varmeproduktion i alt: {0:N0} MWh (motorer {1:N0}, gaskedler {2:N0}, oliekedler {3:N0})",
                    _report.TotalHeatProductionForDay, _report.TotalEngineHeatProduction, _report.TotalGasBoilerHeatProduction, _report.TotalOilBoilerHeatProduction);
                lblPrices.Text = string.Format("Gns. varmepris gaskedler: {0:N2} {2}   Gns. varmepris oliekedler: {1:N2} {2}",
                    _report.AvgGasBoilerHeatProductionPrice, _report.AvgOilBoilerHeatProductionPrice, summary.MoneyUnit + "/MWh");
                lblEarnings.Text = string.Format("Motorernes indtjening mod gaskedler: {0:N2} {2}   mod oliekedler: {1:N2} {2}",
                    _report.TotalProductionValueEngineVsGK, _report.TotalProductionValueEngineVsOK, summary.MoneyUnit);
            }
            catch (Exception ex)
            {
                // A failure here does not stop the control from being built; the grid and labels
                // may then be only partly filled.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            // Each report item becomes its part name above its value, with items separated by a
            // blank line. Bare "\n" breaks are then widened to Environment.NewLine so the memo
            // shows them as line breaks.
            if (summary.ReportItems != null)
                memoItems.Text = string.Join(Environment.NewLine + Environment.NewLine, summary.ReportItems.Select(i => i.ReportPart + Environment.NewLine + i.ReportValue)).Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Returns the new row so the caller can fill its Hours afterwards. The grid shows rows in
        /// the order of these calls.
        /// </summary>
        private DaySummaryDataHelper AddRow(string name, string description, string unit)
        {
            var row = new DaySummaryDataHelper { Name = name, Description = description, MeasureUnit = unit };
            _report.GridRows.Add(row);
            return row;
        }

        // The day's figures come from the calls the day summary's table makes (SiteService's
        // CreateDaySummary): engine heat from GetTotalMWhHeatNoGasBoiler, earnings from its hourly DKB.
        private void BuildRows(DaySummary summary, Site plant)
        {
            var dayPlan = plant.Controller.DayPlan;
            List<Block> plans = dayPlan.Plans.ToList();
            var fromUtc = _report.Date.DKLocalToUTC();
            var toUtc = fromUtc.GetDKLocalDayEndhourInUTC();
            var gasBoilers = dayPlan.GetHeatProductionFromGKs(fromUtc, toUtc);
            var oilBoilers = dayPlan.GetHeatProductionFromOKs(fromUtc, toUtc);
            // The oil rows are added only if some hour has nonzero oil heat. Otherwise oilRow and
            // earnOilRow stay null, and the loop skips them through the same flag.
            bool hasOil = oilBoilers.Values.Any(v => v != 0);

            var engineRow = AddRow(DaySummaryBindingObject.EngineHeatProductionDataName, "Varme fra motorer", "MWh");
            var gasRow = AddRow(DaySummaryBindingObject.GasBoilerHeatProductionDataName, "Varme fra gaskedler", "MWh");
            var oilRow = hasOil ? AddRow(DaySummaryBindingObject.OilBoilerHeatProductionDataName, "Varme fra oliekedler", "MWh") : null;
            var enginePriceRow = AddRow(DaySummaryBindingObject.EngineHeatProductinoPriceDataName, "Varmepris motorer", summary.MoneyUnit + "/MWh");
            var gasPriceRow = AddRow(DaySummaryBindingObject.GasBoilerHeatProductionPriceDataName, "Varmepris gaskedler", summary.MoneyUnit + "/MWh");
            var earnGasRow = AddRow(DaySummaryBindingObject.TotalEarningsVsGasBoiler, "Indtjening mod gaskedler", summary.MoneyUnit);
            var earnOilRow = hasOil ? AddRow(DaySummaryBindingObject.TotalEarningsVsOilBoiler, "Indtjening mod oliekedler", summary.MoneyUnit) : null;

            // Engine heat running total up to the end of the previous hour. For example, totals of
            // 3.2 after hour 0 and 7.5 after hour 1 give hourly values of 3.2 and 4.3.
            var engineHeatBefore = 0.0;
            // Stops at toUtc or after 24 entries, whichever comes first. Any hour not reached
            // keeps its default value in Hours.
            for (int h = 0; h < 24 && fromUtc.AddHours(h) < toUtc; h++)
            {
                var hourUtc = fromUtc.AddHours(h);
                // The boilers' hours are keyed by local hour.
                var hourLocal = hourUtc.UTCToDKLocal();
                double value;
                // The table rounds the day's engine heat once, so each hour is the step of the
                // day's running total and the hours add up to the table's figure.
                var engineHeat = PlanCalculator.GetTotalMWhHeatNoGasBoiler(fromUtc, hourUtc.AddHours(1), plans);
                engineRow.Hours[h] = engineHeat - engineHeatBefore;
                engineHeatBefore = engineHeat;
                // A local hour missing from the boiler dictionary counts as 0 MWh.
                gasRow.Hours[h] = gasBoilers.TryGetValue(hourLocal, out value) ? value : 0;
                enginePriceRow.Hours[h] = PlanCalculator.GetAveragePricePerMWhHeatEnginesForHour(hourUtc, plans, plant);
                gasPriceRow.Hours[h] = dayPlan.GetAverageHeatPriceGasBoilerForHour(hourUtc);
                // Earnings against gas boilers are read by hour index from the summary's DKB list.
                // If the list is null or shorter than the index, the value is 0.
                earnGasRow.Hours[h] = summary.DKB != null && h < summary.DKB.Count ? summary.DKB[h] : 0;
                if (hasOil)
                {
                    oilRow.Hours[h] = oilBoilers.TryGetValue(hourLocal, out value) ? value : 0;
                    earnOilRow.Hours[h] = PlanCalculator.GetEngineEarningsVsOilBoilersForHour(hourUtc, plans, plant);
                }
            }
        }
    }
}
