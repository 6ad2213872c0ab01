/*
 * Collects a report order from the form, checks it and passes it to IReportDao.GetReportToEmail
 * together with the typed mail address. The constructor fills texts from resources and presets the
 * last full calendar month and the user's email. The execute handler reads the current plant from
 * GUIHelper, builds the site list and a UTC period, and ends in one of three message boxes:
 * success, unsupported balance area, or the logged error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.Reports
{
    /// <summary>
    /// Orders a production or consumption report for the current plant (or all loaded plants of
    /// its balance area) for a period; the report service mails it to the given address.
    /// </summary>
    public partial class Reports : XtraUserControl
    {
        private readonly IReportDao _reportDao = new ReportDao();

        public Reports()
        {
            InitializeComponent();
            lblType.Text = Resources.Reports_Type;
            rgType.Properties.Items[0].Description = Resources.Reports_TypeNormal;
            rgType.Properties.Items[1].Description = Resources.Reports_TypePortfolio;
            rgFlow.Properties.Items[0].Description = Resources.Reports_Production;
            rgFlow.Properties.Items[1].Description = Resources.Reports_Consumption;
            lblFrom.Text = Resources.Reports_DayFrom;
            lblTo.Text = Resources.Reports_DayTo;
            btnExecute.Text = Resources.Reports_Execute;
            rgType.SelectedIndex = 0;
            rgFlow.SelectedIndex = 0;
            // If today is the 15th, going back to the 1st of this month and then one month gives
            // the 1st of the previous month. Subtracting one day from the 1st on the next line
            // gives that month's last day, so the default is the last full month.
            dateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
            // This is empty when no user is logged in, and the order then stops at the email
            // check.
            txtMail.Text = DataManager.Instance.User != null ? DataManager.Instance.User.Email : string.Empty;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            var plant = GUIHelper.CurrentPowerplant;
            // Without a current plant the click does nothing and shows no message.
            if (plant == null)
                return;
            if (dateTo.DateTime.Date < dateFrom.DateTime.Date)
            {
                XtraMessageBox.Show(Resources.Reports_ValidateFields_DatesToFromInvalid);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMail.Text))
            {
                XtraMessageBox.Show(Resources.Reports_ValidateFields_EmailRequired);
                return;
            }

            // Portfolio: every loaded plant in the plant's balance area; normal: the plant alone.
            List<Guid> siteIds = rgType.SelectedIndex == 1
                ? DataManager.Instance.LoadedPlants.Where(p => p.GeoId == plant.GeoId).Select(p => p.Id).ToList()
                : new List<Guid> { plant.Id };
            // Only index 1 maps to consumption; any other selection sends production.
            string flowDirection = rgFlow.SelectedIndex == 1 ? "Consumption" : "Production";
            try
            {
                // The end bound is the midnight after the chosen last day, so the last day is
                // included in full. Both bounds are local midnights converted to UTC.
                _reportDao.GetReportToEmail(siteIds, dateFrom.DateTime.Date.ToUniversalTime(), dateTo.DateTime.Date.AddDays(1).ToUniversalTime(), flowDirection, txtMail.Text.Trim(), plant.GeoId);
                XtraMessageBox.Show(Resources.Reports_Success);
            }
            catch (NotSupportedException)
            {
                // A NotSupportedException gets its own resource text and is not logged.
                XtraMessageBox.Show(Resources.Reports_BalanceAreaNotSupported);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
