/*
 * Builds and moves gas-usage nomination data for the ALVAVEL user control: background workers load
 * data and save hourly nominations, helpers work out coverage fractions, plant shares and daily
 * forecast sums, and SendMail turns the shown rows into a semicolon-separated CSV attachment. The
 * shared list _dataToShow feeds the plant filter, the CSV export and the save; it is only read
 * here, and the LoadData and SelectDataFromTankData calls come right before it is used. Saving
 * runs in a BackgroundWorker that sends one batch per hour and reports each batch as progress.
 * When the save completes, CalculateGasNomination(false, true) runs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.PBASServer;
using DevExpress.XtraEditors.Controls;
using System.Text;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasUsageList : XtraUserControl
    {
        /// <summary>
        /// Returns the share of the period that the block covers, from 0 to 1. For a period of
        /// 06:00–07:00 and a block of 06:30–08:00, the overlap is 06:30–07:00, which gives 0.5.
        /// </summary>
        private double GetCoverageFraction(Block block, DateTime periodFromLocal, DateTime periodToLocal)
        {
            // Intersection start/end within the period
            DateTime start = block.FromLocal > periodFromLocal ? block.FromLocal : periodFromLocal;
            DateTime end = block.ToLocal < periodToLocal ? block.ToLocal : periodToLocal;

            // When the block lies wholly before or after the period, the clipped end is not after
            // the clipped start, so there is no overlap.
            if (end <= start)
                return 0.0;

            // Overlap duration
            TimeSpan overlap = end - start;

            // Period duration
            TimeSpan periodDuration = periodToLocal - periodFromLocal;

            // Coverage fraction
            return overlap.TotalHours / periodDuration.TotalHours;
        }
        /// <summary>
        /// Gives one entry for each loaded plant, with today's total usage and its percentage of
        /// all usage today, so plants with no rows still appear.
        /// </summary>
        private List<PlantSelectorHelper> GetPlantFilter()
        {
            List<PlantSelectorHelper> plantFilter = new List<PlantSelectorHelper>();
            // The day's grand total is the denominator for each plant's share.
            double? totalUsageSum = _dataToShow.Where(p => p.GasDay.Date == DateTime.Today).Sum(p => p.TotalUsage);
            List<(int PlantID, string PlantName, double? Total, double? Share)> plantData =
                _dataToShow.Where(p => p.GasDay.Date == DateTime.Today).GroupBy(p => new { p.PlantID, p.PlantName }).Select(g =>
                {
                    var plantId = g.Key.PlantID;
                    var plantName = g.Key.PlantName;
                    var total = g.Sum(p => p.TotalUsage);
                    // For example, plant totals of 30 and 70 give shares of 30 and 70 percent. The
                    // list is sorted by share, largest first.
                    var share = g.Sum(p => p.TotalUsage) / totalUsageSum * 100;
                    return (PlantID: plantId, PlantName: plantName, Total: total, Share: share);
                }).OrderByDescending(p => p.Share).ToList();

            DataManager.Instance.LoadedPlants.ForEach(p =>
            {
                PlantSelectorHelper newPlant = new PlantSelectorHelper()
                {
                    PlantID = p.PowerplantId,
                    PlantName = p.Name,
                    Total = Convert.ToDouble(plantData.Where(x => x.PlantID == p.PowerplantId).Select(y => y.Total).FirstOrDefault()),
                    Share = Convert.ToDouble(plantData.Where(x => x.PlantID == p.PowerplantId).Select(y => y.Share).FirstOrDefault())
                };
                plantFilter.Add(newPlant);
            });
            return plantFilter;
        }
        private List<TankDataWrap> LoadFutureDayData(Site pPlant, DateTime pDayFrom, DateTime pDayTo)
        {
            List<TankDataWrap> data = new List<TankDataWrap>();
            // Both bounds are exclusive, and the lower bound is moved one hour later, so an
            // estimate stamped exactly at pDayFrom plus one hour is left out.
            data = pPlant.Controller.DayPlan.TankDataEstimate.Where(p => p.GasTimeLocal > pDayFrom.AddHours(1) && p.GasTimeLocal < pDayTo).ToList();
            return data;
        }
        /// <summary>
        /// Walks local days from pDayFrom up to, but not including, pDayTo, and gives one summary
        /// for each day. A range of three days gives three summaries.
        /// </summary>
        private List<DaySummary> GetDayOrders(DayPlanPackage dayplan, DateTime pDayFrom, DateTime pDayTo)
        {
            DateTime dayFrom = pDayFrom;
            DateTime dayTo = pDayTo;
            DateTime day = dayFrom;
            List<DaySummary> nominations = new List<DaySummary>();
            while (day < dayTo)
            {
                try
                {
                    decimal usage = 0;
                    // The day's window is set in UTC by converting the local midnight boundaries.
                    // A day with no forecast rows keeps usage 0.
                    if (dayplan.ForecastData.Any(p => p.PeriodStart_UTC >= day.ToUniversalTime() && p.PeriodStart_UTC < day.AddDays(1).ToUniversalTime()))
                        usage = dayplan.ForecastData.Where(p => p.PeriodStart_UTC >= day.ToUniversalTime() && p.PeriodStart_UTC < day.AddDays(1).ToUniversalTime()).Sum(p => p.ExpectedAbPlantMWh - (p.ExpectedAbPlantMWh2 ?? 0.0m)).Value;

                    nominations.Add(new DaySummary
                    {
                        DayLocal = day,
                        Usage = usage
                    });
                }
                catch (Exception e)
                {
                    // A failure is logged and that day is left out of the list. The loop still
                    // moves on to the next day.
                    DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
                day = day.AddDays(1);
            }
            return nominations.ToList();
        }

        public void SendSinglePlantCSVNomination(Site pPowerPlant)
        {
            // Stores the estimates for the window from two to five days ahead under the plant id
            // before the data is loaded and mailed.
            _future.Add(pPowerPlant.PowerplantId, LoadFutureDayData(pPowerPlant, DateTime.Today.AddDays(2), DateTime.Today.AddDays(5)));

            LoadData(pPowerPlant.PowerplantId);
            SendMail(pPowerPlant);
        }
        /// <summary>
        /// The pPlant argument is not read. Recipients and contents come from the current plant and
        /// _dataToShow.
        /// </summary>
        private void SendMail(Site pPlant = null)
        {
            EmailDialog dialog = new EmailDialog();

            // Only the plant with id 349 gets preset addresses. For any other plant the method
            // returns without showing the dialog.
            if (GUIHelper.CurrentPowerplant.PowerplantId == 349)
            {

                dialog.Mail1 = "forecasting_data@utility.example";

                dialog.Mail2 = "forecasting@utility.example";
            }
            else
            {
                return;
            }

            if (dialog.ShowDialog(GUIHelper.PBASMain) == DialogResult.OK)
            {
                try
                {
                    StringBuilder excelFile = new StringBuilder();
                    excelFile.AppendLine("Tidsstempling; Prognose i Nm3; Prognose i kWh");

                    // Writes hourly rows from 06:00 today through 06:00 three days later, both
                    // included, which makes 73 rows.
                    DateTime hourFrom = DateTime.Today.AddHours(6);
                    DateTime hourTo = hourFrom.AddDays(3);
                    while (hourFrom <= hourTo)
                    {
                        // The kWh column is the summed TotalUsage times 1000, and the Nm3 column
                        // is that value divided by 12.175. For example, a TotalUsage of 0.5 gives
                        // 500 kWh and about 41.07 Nm3.
                        excelFile.AppendLine(hourFrom.ToString() + ";" + (_dataToShow.Where(x => x.HourLocal == hourFrom).Sum(p => p.TotalUsage * 1000) / 12.175) + ";" + (_dataToShow.Where(x => x.HourLocal == hourFrom).Sum(p => p.TotalUsage * 1000)));
                        hourFrom = hourFrom.AddHours(1);
                    }



                    string from = "noreply@sender.example";
                    string subject = "";
                    string body = "";
                    subject = "BRIVERO Gasnominering for Eksempelby";
                    body =
"BRIVERO Gasnominering for Eksempelby Kraftvarmeværk\n\nBeskeden kan ikke besvares."
                        ;


                    // The CSV text is sent as UTF-8 bytes.
                    byte[] bytes = Encoding.UTF8.GetBytes(excelFile.ToString());

                    // Collects only the addresses whose send flag is checked in the dialog.
                    List<string> recievers = new List<string>();
                    if (dialog.SendMail1)
                        recievers.Add(dialog.Mail1);
                    if (dialog.SendMail2)
                        recievers.Add(dialog.Mail2);
                    if (dialog.SendMail3)
                        recievers.Add(dialog.Mail3);
                    if (dialog.SendMail4)
                        recievers.Add(dialog.Mail4);
                    if (dialog.SendMail5)
                        recievers.Add(dialog.Mail5);
                    // When no address is checked, nothing is sent and no message is shown.
                    if (recievers.Any())
                    {
                        PbasServerDao.Instance.SendMultipleEmailsWithAttachment(from, subject, body, bytes, recievers, "gasnominering.csv");
                        XtraMessageBox.Show(Properties.Resources.MSG_MailForGasNominationSended);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from building or sending the mail are logged, and the user is shown a
                    // generic message.
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                    XtraMessageBox.Show(Properties.Resources.MSG_ErrorContactOperator);
                }

            }
        }

        private void gasWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ((BackgroundWorker)sender).ReportProgress(5, "Henter faktisk måling og nominering data fra E.On databasen...");
            // The argument is a list of flags. Only the second flag is read, and it decides
            // whether the database load runs.
            List<bool> input = (List<bool>)e.Argument;
            bool resetData = input[0];
            bool getDataFromDB = input[1];
            if (getDataFromDB)
                GetDataFromDb();
        }
        /// <summary>
        /// Updates the progress bar and the status text from the worker report. Any UI error is
        /// logged rather than thrown.
        /// </summary>
        private void gasWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBarControl1.EditValue = e.ProgressPercentage;
                labelStatus.Text = e.UserState.ToString();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

        }
        /// <summary>
        /// Runs on the UI thread after the load has finished. It rebuilds the data, hides the save
        /// panel and resets the progress display.
        /// </summary>
        private void gasWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadData();
            SelectDataFromTankData();
            groupGem.Visible = false;

            progressBarControl1.EditValue = 0;
            labelStatus.Text = "";

            // Refreshes and collapses the grid groups on both sides of RefreshDataSource, so that
            // the groups also stay collapsed after the data source reloads.
            bandedGridView1.RefreshData();
            grdGasUsage.Refresh();
            bandedGridView1.CollapseAllGroups();
            grdGasUsage.RefreshDataSource();
            bandedGridView1.CollapseAllGroups();
            grdGasUsage.Update();
            xtraTabControl1.Refresh();
            xtraTabControl1.Update();
            xtraTabPage1.Refresh();
            xtraTabPage1.Update();
            // FindForm returns null while the control is not placed on a form, so the form calls
            // are skipped in that case.
            if (FindForm() != null)
            {
                FindForm().Refresh();
                FindForm().Width = FindForm().Width + 1;  // to force the grid width to come back
            }
        }
        private void GasUsageList_Load(object sender, EventArgs e)
        {
            CalculateGasNomination(true, true);
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel fil|*.xlsx";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = "xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savePath = saveFileDialog1.FileName;
                    pivotGridControl1.ExportToXlsx(savePath);
                }

            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Saves the shown rows in the background. When nothing is loaded yet, it starts a
        /// calculation instead.
        /// </summary>
        private void btnSaveToALVAVEL_Click(object sender, EventArgs e)
        {
            if (_dataToShow != null && _dataToShow.Count > 0)
            {
                var worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                // Specify what the method to run when work is complete
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // Specify what to specify when progess is changed
                worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
                // Specify what to do when the async worker work
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                // Min and Max cover the hours after 06:00 today. The hour span becomes the
                // progress maximum, because the worker reports one step for each hourly batch.
                DateTime min = _dataToShow.Where(p => p.HourLocal > DateTime.Today.AddHours(6)).Min(p => p.HourLocal);
                DateTime max = _dataToShow.Where(p => p.HourLocal > DateTime.Today.AddHours(6)).Max(p => p.HourLocal);
                progressBarControl1.Properties.Maximum = (int)(max - min).TotalHours;
                // And finally specify input to async worker and Start it!
                worker.RunWorkerAsync(_dataToShow.ToList());

                groupGem.BringToFront();
                // Centres the save panel in the control.
                groupGem.Left = this.Width / 2 - groupGem.Width / 2;
                groupGem.Top = this.Height / 2 - groupGem.Height / 2;
                groupGem.Visible = true;
                if (DataManager.Instance.IsCurrentPlantLarge)
                    groupGem.Text = "Gemmer nominering i PBAS";
                else
                    groupGem.Text = "Gemmer nominering i E.ON database";
            }
            else
            {
                CalculateGasNomination(true, true);
            }
        }
        /// <summary>
        /// Sends the rows from 06:00 today through 06:00 four days later, in hour order, one hourly
        /// batch at a time. Nothing is sent unless IsALVAVEL is set.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (DataManager.Instance.IsALVAVEL)
                {
                    List<GasUsageGridHelper> data = (List<GasUsageGridHelper>)e.Argument;
                    List<BRIVEROGasNomination> nomination = new List<BRIVEROGasNomination>();
                    DateTime timeContext = DateTime.MinValue;
                    Int32 u = 1;
                    (sender as System.ComponentModel.BackgroundWorker).ReportProgress(0, timeContext);
                    foreach (GasUsageGridHelper row in data.Where(p => p.HourLocal >= DateTime.Today.AddHours(6) && p.HourLocal <= DateTime.Today.AddDays(4).AddHours(6)).OrderBy(p => p.HourLocal))
                    {
                        // Once the hour moves past the previous one, the batch collected for that
                        // hour is sent before a row for the new hour is added.
                        if (row.HourLocal > timeContext)
                        {
                            if (nomination.Count > 0)
                            {
                                var msgErr = PbasServerDao.Instance.UpdateAlvavelGasNomination(nomination);
                                // A non-empty message from the server stops the save by throwing,
                                // so the rest of the batches are not sent.
                                if (!string.IsNullOrEmpty(msgErr))
                                    throw new Exception(msgErr);
                                nomination.Clear();
                                (sender as System.ComponentModel.BackgroundWorker).ReportProgress(u++, timeContext);
                            }
                        }
                        timeContext = row.HourLocal;
                        // UnitID takes the first three characters of PlantName.
                        nomination.Add(new BRIVEROGasNomination { DeliveryDay = row.GasDay, ExpectedGasUsageBoilerMWh = row.BoilerUsage, ExpectedGasUsageEnginesMWh = row.EngineUsage, ActualGasUsageBoilerMWh = row.ActualBoilerUsage, ActualGasUsageEnginesMWh = row.ActualEngineUsage, HourLocal = row.HourLocal, UnitID = row.PlantName.Substring(0, 3), LastUpdate = DateTime.Now });
                    }
                    // Sends the last hour's batch, which the loop leaves unsent.
                    if (nomination.Count > 0)
                    {
                        var msgErr = PbasServerDao.Instance.UpdateAlvavelGasNomination(nomination);
                        if (!string.IsNullOrEmpty(msgErr))
                            throw new Exception(msgErr);
                        (sender as System.ComponentModel.BackgroundWorker).ReportProgress(u++, timeContext);
                    }
                }


            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                // The exception is thrown again after logging, so that RunWorkerCompleted gets it
                // in e.Error and shows the error message.
                throw;
            }

        }
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarControl1.EditValue = e.ProgressPercentage;
            // UserState is always the DateTime of the batch that was reported.
            labelStatus.Text = "Gemmer for time: " + ((DateTime)e.UserState).ToString("dd-MM-yyyy HH:mm"); 
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            groupGem.Visible = false;
            progressBarControl1.EditValue = 0;
            
            if (e.Error != null)
                XtraMessageBox.Show(Properties.Resources.MSG_ErrorContactOperator);
            else if (DataManager.Instance.IsALVAVEL)
                XtraMessageBox.Show("Gasdata er gemt i ALVAVEL snitflade databasen", "OK", MessageBoxButtons.OK);
            else
                // The worker saves only for ALVAVEL; elsewhere nothing was saved.
                XtraMessageBox.Show(Properties.Resources.PortfolioGasNomination_MSG_ErrorGasNominationSaved);
            // Recalculates after every save, whether it failed or not.
            CalculateGasNomination(false, true);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CalculateGasNomination(true, true);
        }
        private void comboFilter_EditValueChanged(object sender, EventArgs e)
        {
            SelectDataFromTankData();
        }
        private void editPlantSelector_EditValueChanged(object sender, EventArgs e)
        {
            SelectDataFromTankData();
        }
        /// <summary>
        /// Clears the plant selection.
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editPlantSelector.EditValue = null;
        }
        private void btnRecalc_Click(object sender, EventArgs e)
        {
            CalculateGasNomination(false, false);
        }
        /// <summary>
        /// Detail rows of the master view use bandedGridView1 as their view.
        /// </summary>
        private void bandedGridView2_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = bandedGridView1;
        }
        private void btnSendExcel_Click(object sender, EventArgs e)
        {
            SendMail();
        }
        private void pivotGridControl1_CustomDrawFieldValue(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgs e)
        {
            if (e.Field == fieldHourLocal)
            {
                DateTime time = (DateTime)e.Value;
                // Shows an hour as a range, for example "23 - 00" for 23:00, because the hour
                // after it wraps to 0.
                e.Info.Caption = time.Hour.ToString("00") + " - " + time.AddHours(1).Hour.ToString("00");
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, and then passes the call
        /// to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
