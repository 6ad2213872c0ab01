/*
 * Fills the start page: the constructor puts today's long date in the title, Load fetches the
 * on-duty name and fills the plant grid, and each later LoadedPlantsUpdated event refills the grid
 * on the UI thread.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Start page of the main window: who is on duty today and the plants loaded for the user.
    /// </summary>
    public partial class NewsControl : XtraUserControl
    {
        public NewsControl()
        {
            InitializeComponent();
            lblTitle.Text = Resources.PlannerForm_News + " - " + DateTime.Today.ToLongDateString();
            Load += NewsControl_Load;
            // BeginInvoke needs a window handle, so events before one exists are skipped; Load
            // fills the grid then anyway.
            DataManager.Instance.LoadedPlantsUpdated += (s, e) => { if (IsHandleCreated) BeginInvoke(new Action(ShowPlants)); };
        }

        private void NewsControl_Load(object sender, EventArgs e)
        {
            try
            {
                lblVagt.Text = "Vagthavende: " + PbasServerDao.Instance.GetActiveVagtName();
            }
            catch (Exception ex)
            {
                // If the on-duty lookup fails, the error is logged, the label stays empty and the
                // grid is still filled.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            ShowPlants();
        }

        private void ShowPlants()
        {
            // The shown name falls back to Name when SiteData or its DisplayName is null, and rows
            // sort by that shown name.
            gridPlants.DataSource = DataManager.Instance.LoadedPlants.ToList()
                .Select(p => new { p.PowerplantId, Name = p.SiteData != null && p.SiteData.DisplayName != null ? p.SiteData.DisplayName : p.Name, Area = p.GeoId.ToString() })
                .OrderBy(p => p.Name)
                .ToList();
        }
    }
}
