using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
        private readonly DaySummaryBindingObject _report = new DaySummaryBindingObject();

        public DaySummaryReport(DaySummary summary, Site plant)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            _report.Date = summary.DayLocal.Date;
            try
            {
                BuildRows(plant);
                gridHours.DataSource = _report.GridRows;
                lblTotals.Text = string.Format("Varmeproduktion i alt: {0:N0} MWh (motorer {1:N0}, gaskedler {2:N0}, oliekedler {3:N0})",
                    _report.TotalHeatProductionForDay, _report.TotalEngineHeatProduction, _report.TotalGasBoilerHeatProduction, _report.TotalOilBoilerHeatProduction);
                lblPrices.Text = string.Format("Gns. varmepris gaskedler: {0:N2} {2}   Gns. varmepris oliekedler: {1:N2} {2}",
                    _report.AvgGasBoilerHeatProductionPrice, _report.AvgOilBoilerHeatProductionPrice, DataManager.Instance.MoneyUnitMWh);
                lblEarnings.Text = string.Format("Motorernes indtjening mod gaskedler: {0:N2} {2}   mod oliekedler: {1:N2} {2}",
                    _report.TotalProductionValueEngineVsGK, _report.TotalProductionValueEngineVsOK, DataManager.Instance.MoneyUnit);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            if (summary.ReportItems != null)
                memoItems.Text = string.Join(Environment.NewLine + Environment.NewLine, summary.ReportItems.Select(i => i.ReportPart + Environment.NewLine + i.ReportValue)).Replace("\n", Environment.NewLine);
        }

        private DaySummaryDataHelper AddRow(string name, string description, string unit)
        {
            var row = new DaySummaryDataHelper { Name = name, Description = description, MeasureUnit = unit };
            _report.GridRows.Add(row);
            return row;
        }

        private void BuildRows(Site plant)
        {
            var dayPlan = plant.Controller.DayPlan;
            List<Block> plans = dayPlan.Plans.ToList();
            var fromUtc = _report.Date.ToUniversalTime();
            var toUtc = fromUtc.AddHours(24);
            var engines = dayPlan.GetHeatProductionFromEngines(fromUtc, toUtc);
            var gasBoilers = dayPlan.GetHeatProductionFromGKs(fromUtc, toUtc);
            var oilBoilers = dayPlan.GetHeatProductionFromOKs(fromUtc, toUtc);
            bool hasOil = oilBoilers.Values.Any(v => v != 0);

            var engineRow = AddRow(DaySummaryBindingObject.EngineHeatProductionDataName, "Varme fra motorer", "MWh");
            var gasRow = AddRow(DaySummaryBindingObject.GasBoilerHeatProductionDataName, "Varme fra gaskedler", "MWh");
            var oilRow = hasOil ? AddRow(DaySummaryBindingObject.OilBoilerHeatProductionDataName, "Varme fra oliekedler", "MWh") : null;
            var enginePriceRow = AddRow(DaySummaryBindingObject.EngineHeatProductinoPriceDataName, "Varmepris motorer", DataManager.Instance.MoneyUnitMWh);
            var gasPriceRow = AddRow(DaySummaryBindingObject.GasBoilerHeatProductionPriceDataName, "Varmepris gaskedler", DataManager.Instance.MoneyUnitMWh);
            var earnGasRow = AddRow(DaySummaryBindingObject.TotalEarningsVsGasBoiler, "Indtjening mod gaskedler", DataManager.Instance.MoneyUnit);
            var earnOilRow = hasOil ? AddRow(DaySummaryBindingObject.TotalEarningsVsOilBoiler, "Indtjening mod oliekedler", DataManager.Instance.MoneyUnit) : null;

            for (int h = 0; h < 24; h++)
            {
                var hourUtc = fromUtc.AddHours(h);
                double value;
                engineRow.Hours[h] = engines.TryGetValue(hourUtc, out value) ? value : 0;
                gasRow.Hours[h] = gasBoilers.TryGetValue(hourUtc, out value) ? value : 0;
                enginePriceRow.Hours[h] = PlanCalculator.GetAveragePricePerMWhHeatEnginesForHour(hourUtc, plans, plant);
                gasPriceRow.Hours[h] = dayPlan.GetAverageHeatPriceGasBoilerForHour(hourUtc);
                earnGasRow.Hours[h] = PlanCalculator.GetEngineEarningsVsGasBoilersForHour(hourUtc, plans, plant);
                if (hasOil)
                {
                    oilRow.Hours[h] = oilBoilers.TryGetValue(hourUtc, out value) ? value : 0;
                    earnOilRow.Hours[h] = PlanCalculator.GetEngineEarningsVsOilBoilersForHour(hourUtc, plans, plant);
                }
            }
        }
    }
}
