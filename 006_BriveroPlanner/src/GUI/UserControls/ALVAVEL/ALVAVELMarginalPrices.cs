/*
 * Shows the marginal prices ALVAVEL reports per unit and hour for the date range set in the two
 * date editors. ShowPrices runs on Load and again on each update click, and binds the result to
 * the grid; any failure is logged and shown in a message box.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    /// <summary>
    /// The marginal prices (kip prices) ALVAVEL has given the units of the loaded plants, per hour,
    /// for a chosen period.
    /// </summary>
    public partial class ALVAVELMarginalPrices : XtraUserControl
    {
        public ALVAVELMarginalPrices()
        {
            InitializeComponent();
            // The default range is today through two days ahead.
            dateFrom.DateTime = DateTime.Today;
            dateTo.DateTime = DateTime.Today.AddDays(2);
            Load += (s, e) => ShowPrices();
        }

        private void ShowPrices()
        {
            try
            {
                var units = DataManager.Instance.LoadedPlants.SelectMany(p => p.Units).ToList();
                // The end bound is midnight after the "to" day, so that whole day is included:
                // from = to = today asks for one local day. Both bounds are converted from local
                // midnight to UTC.
                var prices = PbasServerDao.Instance.GetALVAVELMarginalPrice(dateFrom.DateTime.Date.ToUniversalTime(), dateTo.DateTime.Date.AddDays(1).ToUniversalTime());
                gridPrices.DataSource = prices
                    .OrderBy(p => p.PowerUnitID).ThenBy(p => p.HourLocal)
                    .Select(p => new
                    {
                        Unit = units.Where(u => u.PowerunitID == p.PowerUnitID).Select(u => u.Site.Name + " " + u.Name).FirstOrDefault() ?? p.PowerUnitID.ToString(),
                        p.HourLocal,
                        p.MarginalPrice,
                        p.RevisionDateLocal
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ShowPrices();
        }
    }
}
