/*
 * Fills a solar dashboard for one plant when the form loads. The SolarInfoControl table gets the
 * plant and a window from 20 days back to 6 days ahead, counted from local midnight today. The
 * chart is bound to the hourly forecast and actual production read from PbasServerDao for the same
 * window.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Forms
{
    /// <summary>
    /// Solar heat of one plant: a chart of forecast against actual production and radiation
    /// above the per-hour table of SolarInfoControl, for the last 20 days and the next 6.
    /// </summary>
    public partial class SolarDashBoard : XtraForm
    {
        private readonly Site _plant;

        public SolarDashBoard(Site plant)
        {
            _plant = plant;
            InitializeComponent();
            Text = Resources.SolarDashBoard_Caption + " - " + plant.Name;
            Load += SolarDashBoard_Load;
        }

        private void SolarDashBoard_Load(object sender, EventArgs e)
        {
            var fromUtc = DateTime.Today.AddDays(-20).ToUniversalTime();
            var toUtc = DateTime.Today.AddDays(6).ToUniversalTime();
            // This call sits outside the try, so only failures in reading or binding the chart
            // data are logged here.
            solarInfoControl1.ShowDay(_plant, fromUtc, toUtc);
            try
            {
                var readings = PbasServerDao.Instance.GetSolarHeatForecast(_plant.PowerplantId, fromUtc, toUtc);
                // A null result leaves the chart without data.
                if (readings != null)
                {
                    // The anonymous property names must match what the designer sets on the chart
                    // series. That is the argument member HourLocal and the value members
                    // SolarHeatProductionForecastMWh and ActualProduction.
                    chartSolar.DataSource = readings
                        .OrderBy(r => r.HourUtc)
                        .Select(r => new
                        {
                            HourLocal = r.HourUtc.ToLocalTime(),
                            r.SolarHeatProductionForecastMWh,
                            r.ActualProduction
                        })
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
