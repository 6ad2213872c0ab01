using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Services.GasNomination;
using Brivero.Planner.PBASServer;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Gas estimate of one plant: the server's gas plan with the correction factors, shown per gas
    /// day (06 to 06) against the live gas readings, and mailed as CSV to the recipients.
    /// </summary>
    public partial class GasNominationControl : XtraUserControl
    {
        private readonly Site _plant;
        private readonly GasNominationService _service = new GasNominationService();
        private List<GasNominationHelper> _nomination = new List<GasNominationHelper>();

        public GasNominationControl(Site plant)
        {
            _plant = plant;
            InitializeComponent();
            spinTurbines.EditValue = 1.0m;
            spinBoilers.EditValue = 1.0m;
            btnSend.Enabled = DataManager.Instance.AllowSaveSettings;
            Load += (s, e) => Calculate();
        }

        private void Calculate()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                bool includeBoilers = checkBoilers.Checked;
                var gasDay = DateTime.Now.AddHours(-6).Date;
                _nomination = _service.CalculateGasPlanServer(_plant, gasDay, gasDay.AddDays(5),
                    Convert.ToDouble(spinTurbines.EditValue), Convert.ToDouble(spinBoilers.EditValue), includeBoilers) ?? new List<GasNominationHelper>();
                gridDays.DataSource = GasDays(_service, _plant, _nomination, DateTime.Now, includeBoilers);
                gridNomination.DataSource = _nomination.OrderBy(n => n.TimeUTC).ToList();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The gas days (06 to 06) of the last week up to the present one, with its readings so far and the estimate of its
        /// remaining hours. Before 06:00 the present gas day is the one that began yesterday; the service keeps a gas day's
        /// hours on its own date, so the grid is built from the readings up to that date's end, and the hours after midnight
        /// that the estimate adds take the readings they have so far.
        /// </summary>
        public static List<GasNominationHelper> GasDays(GasNominationService service, Site plant, List<GasNominationHelper> nomination, DateTime nowLocal, bool includeBoilers)
        {
            var gasDay = nowLocal.AddHours(-6).Date;
            var online = service.GetActualPegimData(plant, SmartDate.CreateLocal(gasDay.AddDays(-7)), SmartDate.CreateLocal(nowLocal), includeBoilers) ?? new List<GasNominationHelper>();
            var days = service.CreateGridDataFromOnlineData(online.Where(o => o.TimeLocal < gasDay.AddDays(1)).ToList(), plant, nomination);
            if (days.Count < 2) return days;
            days = service.CreateaGridDataFromNomination(days, nomination);
            var present = days.Last();
            foreach (var reading in online.Where(o => o.TimeLocal >= gasDay.AddDays(1) && o.TimeLocal.Minute == 0))
            {
                var hour = present.HourValues.FirstOrDefault(h => h.Tid == reading.TimeLocal.ToShortTimeString());
                if (hour != null) hour.Actual = Math.Round(reading.MW, 2);
            }
            present.MW = present.HourValues.Sum(h => h.Actual);
            return days;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            var recipients = txtRecipients.Text.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (!recipients.Any() || !_nomination.Any())
                return;
            try
            {
                string title = "BRIVERO Gasnominering for " + _plant.Name;
                _service.SendMail(_plant, "noreply@sender.example", title, title + "\n\nBeskeden kan ikke besvares.", _nomination, recipients);
                XtraMessageBox.Show(Properties.Resources.MSG_MailForGasNominationSended);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(Properties.Resources.MSG_ErrorContactOperator);
            }
        }
    }
}
