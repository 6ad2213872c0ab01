/*
 * Rebuilds the gas usage view for the plant chosen in editPlantSelector and the window from
 * _showFrom to _showTo. Hourly rows from _dataToShow are grouped by hour and gas day into
 * GasUsageGridHelper items. These are rolled up per gas day into GasDaySummary objects for the
 * banded grid, while the chart gets the hourly list and the pivot grid gets the unfiltered
 * _dataToShow. The method relies on _dataToShow, _meteredData, _actualDataAlvavel,
 * _dataInDbAlvavel and the range fields being loaded before it runs. The chart's day markers and
 * "Nu" line are redrawn on each call, and any exception is logged instead of being thrown on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using Site = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;
using DevExpress.XtraPivotGrid.Data;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasUsageList : XtraUserControl
    {
        private void SelectDataFromTankData()
        {
            try
            {
                // A null selection becomes -1, the all-plants case; any plantID of 0 or below also
                // turns off the plant filter below.
                var plantID = ((int?)editPlantSelector.EditValue).GetValueOrDefault(-1);
                Dictionary<DateTime, V_ALVAVEL_HeatAndGasLog> dbActualPlant = new Dictionary<DateTime, V_ALVAVEL_HeatAndGasLog>();
                Dictionary<DateTime, BRIVEROGasNomination> dbPlant = new Dictionary<DateTime, BRIVEROGasNomination>();
                // Rows at or after _showTo are dropped, but there is no lower bound, so rows
                // before _showFrom stay in.
                var filterdata = _dataToShow.Where(p =>
                                                (plantID <= 0 || p.PlantID == plantID)
                                                && (p.HourLocal < _showTo)).ToList();

                List<GasUsageGridHelper> data = new List<GasUsageGridHelper>();
                List<GasDaySummary> gds = new List<GasDaySummary>();
                // Only exactly -1 takes the summed branch; any other value, including 0, goes to
                // the single-plant branch.
                if (plantID == -1)
                {
                    // Expected usage is null for hours before _calcFrom, and actual usage is null
                    // for hours that have not yet passed (HourLocal >= DateTime.Now), so the chart
                    // draws nothing there. Metered usage is the GasConsumptionMWh of the first
                    // _meteredData row for the same hour, or null when there is none.
                    data.AddRange(filterdata.GroupBy(p => new { p.HourLocal, p.GasDay }).Select(g => new GasUsageGridHelper
                    {
                        HourLocal = g.Key.HourLocal,
                        GasDay = g.Key.GasDay,
                        PlantID = 0,
                        EngineUsage = g.Key.HourLocal >= _calcFrom ? g.Sum(p => p.EngineUsage) : null,
                        BoilerUsage = g.Key.HourLocal >= _calcFrom ? g.Sum(p => p.BoilerUsage) : null,
                        ReportedBoilerUsage = g.Sum(p => p.ReportedBoilerUsage),
                        ReportedEngineUsage = g.Sum(p => p.ReportedEngineUsage),
                        ActualBoilerUsage = g.Key.HourLocal >= DateTime.Now ? null : g.Sum(p => p.ActualBoilerUsage),
                        ActualEngineUsage = g.Key.HourLocal >= DateTime.Now ? null : g.Sum(p => p.ActualEngineUsage),
                        EstimateActualBoilerUsage = g.Sum(p => p.EstimateActualBoilerUsage),
                        EstimateActualEngineUsage = g.Sum(p => p.EstimateActualEngineUsage),
                        MeteredUsage = plantID <= 0 && _meteredData.Any(q => q.HourLocal == g.Key.HourLocal) ? _meteredData.FirstOrDefault(q => q.HourLocal == g.Key.HourLocal).GasConsumptionMWh : (int?)null,
                        LastUpdateEstimate = g.Max(p => p.LastUpdateEstimate),
                        AvgTemp = g.Average(p => p.AvgTemp)
                    }));
                }
                else
                {
                    // The site record supplies the display name whose first three characters are
                    // matched against UnitID in _dataInDbAlvavel.
                    Site plant = DataManager.Instance.LoadedPlants.ToList().FirstOrDefault(x => x.PowerplantId == plantID);

                    dbActualPlant = _actualDataAlvavel.Where(p => p.PowerPlantID == plantID && p.GasUsageBoiler < 50 && p.GasUsageEngine < 50).ToDictionary(p => p.HourLocal.Value, p => p);

                    // The dictionary is keyed by HourLocal, so two nominations for the same hour
                    // make ToDictionary throw. The catch then logs it before any data source is
                    // replaced.
                    dbPlant = _dataInDbAlvavel.Where(p => p.UnitID == plant.SiteData.DisplayName.Substring(0, 3)).ToDictionary(p => p.HourLocal, p => p);

                    // In this branch, expected usage comes from the nomination for that hour, or 0
                    // when there is none, instead of from summed tank data.
                    data.AddRange(filterdata.GroupBy(p => new { p.HourLocal, p.GasDay }).Select(g => new GasUsageGridHelper
                    {
                        HourLocal = g.Key.HourLocal,
                        GasDay = g.Key.GasDay,
                        PlantID = 0,
                        EngineUsage = dbPlant.ContainsKey(g.Key.HourLocal) ? dbPlant[g.Key.HourLocal].ExpectedGasUsageEnginesMWh : 0,
                        BoilerUsage = dbPlant.ContainsKey(g.Key.HourLocal) ? dbPlant[g.Key.HourLocal].ExpectedGasUsageBoilerMWh : 0,
                        ReportedBoilerUsage = g.Sum(p => p.ReportedBoilerUsage),
                        ReportedEngineUsage = g.Sum(p => p.ReportedEngineUsage),
                        ActualBoilerUsage = g.Key.HourLocal >= DateTime.Now ? null : g.Sum(p => p.ActualBoilerUsage),
                        ActualEngineUsage = g.Key.HourLocal >= DateTime.Now ? null : g.Sum(p => p.ActualEngineUsage),
                        EstimateActualBoilerUsage = g.Sum(p => p.EstimateActualBoilerUsage),
                        EstimateActualEngineUsage = g.Sum(p => p.EstimateActualEngineUsage),
                        MeteredUsage = plantID <= 0 && _meteredData.Where(q => q.HourLocal == g.Key.HourLocal).Count() > 0 ? _meteredData.Where(q => q.HourLocal == g.Key.HourLocal).FirstOrDefault().GasConsumptionMWh : (int?)null,
                        LastUpdateEstimate = g.Max(p => p.LastUpdateEstimate),
                        AvgTemp = g.Average(p => p.AvgTemp)

                    }));

                    // For hours dated today or later, expected usage is overwritten with the first
                    // filtered row for that hour, or with 0 if there is none. Earlier hours keep
                    // the nomination values. For example, with a plant selected, an hour yesterday
                    // shows the nominated MWh and an hour tomorrow shows the value from
                    // _dataToShow.
                    data.ForEach(x =>
                    {
                        if (x.HourLocal.Date >= DateTime.Today)
                        {
                            var y = filterdata.Where(g => g.HourLocal == x.HourLocal).FirstOrDefault();
                            if (y != null)
                            {
                                x.EngineUsage = y.EngineUsage;
                                x.BoilerUsage = y.BoilerUsage;
                            }
                            else
                            {
                                x.EngineUsage = 0;
                                x.BoilerUsage = 0;
                            }
                        }
                    });
                }
                // The metered total for a gas day covers 06:00 on GasDay up to, but not including,
                // 06:00 the next day. Rows at 06:00 and at 05:00 the next morning count, while
                // 05:00 on GasDay itself belongs to the previous gas day. It is only computed when
                // plantID <= 0, otherwise it is null.
                var grouding = data.GroupBy(p => new { p.GasDay }).Select(g => new GasDaySummary
                {
                    GasDay = g.Key.GasDay,
                    Metered = plantID <= 0 ? _meteredData.Where(q => q.HourLocal >= g.Key.GasDay.AddHours(6) && q.HourLocal < g.Key.GasDay.AddHours(6).AddDays(1)).Sum(q => q.GasConsumptionMWh) : (int?)null,
                    HourValues = g.ToList()
                });
                gds.AddRange(grouding.ToList());
                // Each summary carries its hourly rows in HourValues for the banded grid's detail.
                grdGasUsage.DataSource = gds;
                // The pivot grid receives _dataToShow without the plant or time filter applied
                // above.
                this.pivotGridControl1.DataSource = _dataToShow;
                this.chartControl1.DataSource = data;
                (chartControl1.Diagram as XYDiagram).AxisX.Range.ScrollingRange.SetMinMaxValues(_showFrom, _showTo);
                // Collapsing makes each gas day start as a single summary row.
                bandedGridView1.CollapseAllGroups();


                // One dotted line is added per day at midnight, from _showFrom until before
                // _showTo, labelled dd-MM-yyyy. ConstantLines are cleared first so that repeated
                // calls do not stack them.
                DateTime date = _showFrom;
                ((chartControl1.Diagram as XYDiagram).AxisX.ConstantLines as System.Collections.CollectionBase).Clear();
                while (date < _showTo)
                {
                    Strip strip = new Strip(date.ToShortDateString(), date, date.AddDays(1));
                    strip.ShowInLegend = false;
                    strip.FillStyle.FillMode = FillMode.Solid;

                    strip.Color = Color.White;
                    // Odd days of the month get a faint strip and even days a fully transparent
                    // one. Only odd days are added, which gives the alternating day bands.
                    int stripTranspariency = date.Day % 2 > 0 ? 20 : 0;
                    strip.Color = Color.FromArgb(stripTranspariency, strip.Color);
                    strip.ShowInLegend = false;
                    ConstantLine line = new ConstantLine(date.ToShortDateString(), date);
                    line.AxisValue = date.AddHours(0);
                    line.LineStyle.DashStyle = DashStyle.Dot;
                    line.ShowInLegend = false;
                    line.Title.Text = date.ToString("dd-MM-yyyy");
                    line.Title.Visible = true;
                    line.Title.Alignment = ConstantLineTitleAlignment.Far;

                    Strip strip2 = new Strip(date.ToShortDateString(), date, date.AddDays(1));
                    strip2.FillStyle.FillMode = FillMode.Solid;
                    strip2.Color = Color.White;
                    strip2.Color = Color.FromArgb(stripTranspariency, strip2.Color);
                    strip2.ShowInLegend = false;
                    if (date.Day % 2 > 0)
                    {
                        (chartControl1.Diagram as XYDiagram).AxisX.Strips.Add(strip2);
                    }
                    (chartControl1.Diagram as XYDiagram).AxisX.ConstantLines.Add(line);
                    date = date.AddDays(1);
                }

                // After the loop, date is the first day step at or after _showTo and only serves
                // as the line's name; the line itself sits at DateTime.Now.
                ConstantLine cLine = new ConstantLine(date.ToShortDateString(), date);
                cLine.AxisValue = DateTime.Now;
                cLine.Title.Alignment = ConstantLineTitleAlignment.Far;
                cLine.LineStyle.DashStyle = DashStyle.Solid;
                cLine.ShowInLegend = true;
                cLine.LegendText = "Nu";
                cLine.Title.Text = "Nu";
                cLine.Title.Visible = true;
                (chartControl1.Diagram as XYDiagram).AxisX.ConstantLines.Add(cLine);
                (chartControl1.Diagram as XYDiagram).AxisX.Range.SetMinMaxValues(_showFrom, _showTo);
            }
            catch (Exception ex)
            {
                // The log entry gets the class's full name and this method's name. Data sources
                // assigned before the failure keep their new values.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
