/*
 * Shows an hourly production report for one plant in a grid, fetched from PbasServerDao for the
 * period chosen in two date pickers. The report loads once when the form first loads and again on
 * each click of the show button. Any failure is logged and shown in a message box instead of the
 * grid.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls.Reports
{
    /// <summary>
    /// Hourly report of one plant's production with its spot plan and intraday trades, as the PBAS
    /// server reports them, for a chosen period.
    /// </summary>
    public partial class IntradayReport : XtraForm
    {
        private readonly Site _plant;

        public IntradayReport(Site plant)
        {
            _plant = plant;
            InitializeComponent();
            Text = "Intraday rapport - " + plant.Name;
            // The default period runs from yesterday to today, and only the date parts of both
            // pickers reach the query.
            dateFrom.DateTime = DateTime.Today.AddDays(-1);
            dateTo.DateTime = DateTime.Today;
            Load += (s, e) => ShowReport();
        }

        private void ShowReport()
        {
            try
            {
                gridReport.DataSource = PbasServerDao.Instance.GetPlantReportData(_plant.PowerplantId, ProducingConsuming.Produktion,
                    dateFrom.DateTime.Date, dateTo.DateTime.Date, ReportTypes.Hourly);
            }
            catch (Exception ex)
            {
                // Logs the error before showing it; the grid keeps its previous data source
                // because the assignment never ran.
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}
