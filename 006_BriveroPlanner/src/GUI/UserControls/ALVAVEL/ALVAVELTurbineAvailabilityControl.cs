/*
 * Lets the user edit the standard availability code of each turbine in the given plants, and shows
 * the availability reported from yesterday onward. LoadData runs on Load, on refresh and after
 * each save. It reads the settings through a PBASServerClient that uses the stored login, wraps
 * them as AvbSettingRow in _settings, and binds them to the upper grid. It then fetches
 * availability through PbasServerDao for the lower grid. Saving commits the open cell edit, sends
 * only the rows whose value changed, and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    /// <summary>
    /// Editor of the standard availability code of each ALVAVEL turbine of the given plants, with the
    /// availability ALVAVEL reports for yesterday to four days ahead below it. Runs against the PBAS
    /// server with the login it is given.
    /// </summary>
    public partial class ALVAVELTurbineAvailabilityControl : XtraUserControl
    {
        private readonly int _userId;
        private readonly List<int> _plantIds;
        private readonly string _login;
        private readonly string _password;
        /// <summary>
        /// Rows bound to gridSettings. Each load replaces the list, so edits that were not saved
        /// are dropped.
        /// </summary>
        private List<AvbSettingRow> _settings = new List<AvbSettingRow>();

        public ALVAVELTurbineAvailabilityControl(int userId, List<int> plantIds, string login, string password)
        {
            _userId = userId;
            _plantIds = plantIds;
            _login = login;
            _password = password;
            InitializeComponent();
            // Saving is enabled only when DataManager allows it. Loading and refreshing always
            // work.
            btnSave.Enabled = DataManager.Instance.AllowSaveSettings;
            Load += (s, e) => LoadData();
        }

        /// <summary>A standard availability setting with the name of its unit.</summary>
        private class AvbSettingRow
        {
            public T_ALVAVEL_PowerUnitAvbSetting Setting { get; set; }
            public string Unit { get; set; }
            /// <summary>
            /// The grid edits this copy. Setting keeps the server value until a save copies the
            /// edit back.
            /// </summary>
            public int StandardAvbSetting { get; set; }
            /// <summary>
            /// True once the edited copy differs from the server value. After btnSave_Click copies
            /// the value back, it is false again.
            /// </summary>
            public bool IsDirty { get { return StandardAvbSetting != Setting.StandardAvbSetting; } }
        }

        private PBASServerClient CreateClient()
        {
            var client = new PBASServerClient("WSHttpBinding_IPBASServer");
            // Keeps the identity and headers of the named binding's configured address, but takes
            // the URI from the PbasServerEndpointAddress app setting.
            client.Endpoint.Address = new EndpointAddress(new Uri(ConfigurationManager.AppSettings["PbasServerEndpointAddress"]), client.Endpoint.Address.Identity, client.Endpoint.Address.Headers);
            client.ClientCredentials.UserName.UserName = _login;
            client.ClientCredentials.UserName.Password = _password;
            return client;
        }

        private void LoadData()
        {
            // Only units of loaded plants whose ID is in _plantIds are used.
            var units = DataManager.Instance.LoadedPlants.Where(p => _plantIds.Contains(p.PowerplantId)).SelectMany(p => p.Units).ToList();
            try
            {
                var client = CreateClient();
                var settings = client.GetALVAVELTurbineAvailabilityStandardSetting();
                client.Close();
                // Deleted settings, and settings for units outside those plants, are skipped. The
                // label is the site name plus the unit name, and rows are sorted by that label.
                _settings = settings
                    .Where(s => !s.IsDeleted && units.Any(u => u.PowerunitID == s.PowerunitId))
                    .Select(s => new AvbSettingRow
                    {
                        Setting = s,
                        Unit = units.First(u => u.PowerunitID == s.PowerunitId).Site.Name + " " + units.First(u => u.PowerunitID == s.PowerunitId).Name,
                        StandardAvbSetting = s.StandardAvbSetting
                    })
                    .OrderBy(r => r.Unit)
                    .ToList();
                gridSettings.DataSource = _settings;

                // The window runs from yesterday's local midnight to the midnight five days after
                // today, which covers yesterday through four days ahead. Both bounds are converted
                // to UTC.
                var availability = PbasServerDao.Instance.GetAlvavelAvailability(DateTime.Today.AddDays(-1).ToUniversalTime(), DateTime.Today.AddDays(5).ToUniversalTime());
                // Rows with no plant ID, or from other plants, are dropped. A unit name that
                // cannot be found falls back to the numeric unit ID.
                gridAvailability.DataSource = availability
                    .Where(a => a.PowerPlantID.HasValue && _plantIds.Contains(a.PowerPlantID.Value))
                    .OrderBy(a => a.PowerUnitID).ThenBy(a => a.HourLocal)
                    .Select(a => new
                    {
                        Unit = units.Where(u => u.PowerunitID == a.PowerUnitID).Select(u => u.Site.Name + " " + u.Name).FirstOrDefault() ?? a.PowerUnitID.ToString(),
                        a.HourLocal,
                        a.AvailabilityCode,
                        a.RevisionDate
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the value still open in a cell editor, so that an edit in progress counts as
            // dirty.
            viewSettings.PostEditor();
            var changed = _settings.Where(r => r.IsDirty).ToList();
            try
            {
                var client = CreateClient();
                foreach (var row in changed)
                {
                    row.Setting.StandardAvbSetting = row.StandardAvbSetting;
                    client.CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(row.Setting);
                }
                client.Close();
                // The count is the number of changed rows sent. It is zero when nothing was
                // edited.
                XtraMessageBox.Show("Standardrådighed er gemt (" + changed.Count + ")");
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
            // Reloads after both success and failure, so the grid shows what the server now holds.
            LoadData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
