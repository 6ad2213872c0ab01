using System;
using System.Linq;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Intraday settings of a unit (max hours, max starts, min consecutive hours, reverse bids), read
    /// from and saved to the PBAS server. Shown in the popup of the main window's intraday button.
    /// </summary>
    public partial class IntradayConfig : XtraUserControl
    {
        private bool _binding;

        public IntradayConfig()
        {
            InitializeComponent();
            lblTitle.Text = Resources.IntradayConfig_Title;
            lblUnit.Text = Resources.IntradayConfig_PowerUnit;
            lblMaxHours.Text = Resources.IntradayConfig_MaxHours;
            lblMaxStarts.Text = Resources.IntradayConfig_MaxStarts;
            lblMinConsHours.Text = Resources.IntradayConfig_MinConsHours;
            checkReverseBids.Properties.Caption = Resources.IntradayConfig_CreateReverseBids;
            btnSave.Text = Resources.IntradayConfig_Save;
            btnSave.Enabled = DataManager.Instance.AllowSaveSettings;
        }

        public Site Powerplant { get; set; }

        /// <summary>Fills the unit list with the plant's units that trade on the intraday market.</summary>
        public void BindPowerunits()
        {
            _binding = true;
            var units = Powerplant.Units.Where(u => u.IntradayMarket).Select(u => new { u.PowerunitID, u.Name }).ToList();
            lookUnit.Properties.DataSource = units;
            lookUnit.EditValue = units.Any() ? (object)units.First().PowerunitID : null;
            _binding = false;
        }

        /// <summary>Shows the saved settings of the chosen unit.</summary>
        public void RebindData()
        {
            if (lookUnit.EditValue == null)
                return;
            var settings = PbasServerDao.Instance.GetPowerunitIntradaySettings((int)lookUnit.EditValue, DateTime.Today.AddDays(1), true) ?? new PowerunitIntraday();
            spinMaxHours.EditValue = settings.MaxHours;
            spinMaxStarts.EditValue = settings.MaxStarts;
            spinMinConsHours.EditValue = settings.MinConsHours;
            checkReverseBids.Checked = settings.CreateReverseBids;
        }

        private void lookUnit_EditValueChanged(object sender, EventArgs e)
        {
            if (!_binding)
                RebindData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lookUnit.EditValue == null)
                return;
            var settings = new PowerunitIntraday
            {
                PowerunitID = (int)lookUnit.EditValue,
                Date = DateTime.Today.AddDays(1),
                MaxHours = Convert.ToInt32(spinMaxHours.EditValue),
                MaxStarts = Convert.ToInt32(spinMaxStarts.EditValue),
                MinConsHours = Convert.ToInt32(spinMinConsHours.EditValue),
                CreateReverseBids = checkReverseBids.Checked
            };
            string result = PbasServerDao.Instance.SetPowerunitIntradaySettings(settings);
            if (string.IsNullOrEmpty(result))
                XtraMessageBox.Show(Resources.IntradayConfig_MSG_SaveError, Resources.IntradayConfig_MSG_CaptionError);
            else
                XtraMessageBox.Show(Resources.IntradayConfig_MSG_SaveOk, Resources.IntradayConfig_MSG_CaptionSave);
        }
    }
}
