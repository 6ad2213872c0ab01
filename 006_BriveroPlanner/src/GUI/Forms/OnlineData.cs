/*
 * Shows one plant's online readings for a single local day in two grids. The constructor localises
 * captions, sets the day to today and hooks Load to ShowData, which the update button also calls.
 * ShowData fetches one data pack for the day's UTC window from OnlineDataService and binds sorted,
 * local-time projections of it to the tank and unit grids.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

// In namespace Brivero.Planner so that PBASPlannerForm finds this form before the namespace Brivero.OnlineData.
namespace Brivero.Planner
{
    /// <summary>
    /// The online data of one plant for a chosen day: heat production and tank readings, and the
    /// effect of each unit, read through OnlineDataService.
    /// </summary>
    public partial class OnlineData : XtraForm
    {
        private readonly Site _plant;
        private readonly OnlineDataService _onlineDataService = new OnlineDataService();

        public OnlineData(Site plant)
        {
            _plant = plant;
            InitializeComponent();
            Text = Resources.OnlineData_Caption + " - " + plant.Name;
            btnUpdate.Text = Resources.OnlineData_btnUpdate;
            btnClose.Text = Resources.OnlineData_btnClose;
            colPlantId.Caption = Resources.OnlineData_ColPlantId;
            colTime.Caption = Resources.OnlineData_ColTime;
            colUnitTime.Caption = Resources.OnlineData_ColTime;
            colHeatProduction.Caption = Resources.OnlineData_HeatProdValue;
            colTankValue.Caption = Resources.OnlineData_TankValue;
            dateDay.DateTime = DateTime.Today;
            Load += (s, e) => ShowData();
        }

        private void ShowData()
        {
            try
            {
                // This is local midnight of the picked day in UTC, and the window spans exactly 24
                // UTC hours. In a UTC+1 zone it runs from 23:00 UTC the day before to 23:00 UTC on
                // the day.
                var fromUtc = dateDay.DateTime.Date.ToUniversalTime();
                var dataPack = _onlineDataService.GetDataPackForSite(_plant, fromUtc, fromUtc.AddDays(1), false);
                gridTank.DataSource = dataPack.PlantHeatAndTankData
                    .OrderBy(r => r.TimeStampUtc)
                    .Select(r => new { r.PowerPlantId, TimeLocal = r.TimeStampUtc.ToLocalTime(), r.HeatProductionValue, r.TankValue })
                    .ToList();
                // Rows are grouped by unit and then ordered in time. The unit column shows the
                // name of the first unit in _plant.Units with the same id, or the id as text when
                // no unit matches or that name is null.
                gridUnits.DataSource = dataPack.UnitEffectData
                    .OrderBy(r => r.PowerUnitId).ThenBy(r => r.TimeStampUtc)
                    .Select(r => new
                    {
                        Unit = _plant.Units.Where(u => u.PowerunitID == r.PowerUnitId).Select(u => u.Name).FirstOrDefault() ?? r.PowerUnitId.ToString(),
                        TimeLocal = r.TimeStampUtc.ToLocalTime(),
                        r.Effect
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                // A failure is logged and shown. If it comes after the tank grid was bound, that
                // grid shows the new day while the unit grid keeps its earlier rows.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ShowData();
        }
    }
}
