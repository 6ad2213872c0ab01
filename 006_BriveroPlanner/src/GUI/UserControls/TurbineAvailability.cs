/*
 * Shows hourly turbine availability codes in a pivot grid, grouped by plant and unit in the rows
 * and by day and hour in the columns. The grid is bound once to the list data. ConfigureData
 * refills that list from the shared DataManager availability dictionary. The refresh button first
 * reloads the dictionary from the server and then calls ConfigureData. Choosing a value in a
 * cell's combo box writes code 0, 1 or 2 into the matching list entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet.Commands;
using Brivero.Planner.PBASServer;
using Brivero.Chp.BidUtils;
using DevExpress.XtraPivotGrid;
using Brivero.Planner.DAL;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class TurbineAvailability : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The grid stays bound to this one list for the control's lifetime. The list is cleared
        /// and refilled rather than replaced, so the grid needs RefreshData after each refill.
        /// </summary>
        List<TurbineAvailabilityGUIHelper> data = new List<TurbineAvailabilityGUIHelper>();

        public TurbineAvailability()
        {
            InitializeComponent();
            this.pivotGridControl1.DataSource = data;
            this.ConfigureData();
        }

        void ConfigureData()
        {
            data.Clear();
            List<Unit> units = DataManager.Instance.LoadedUnits;

            foreach (var ids in DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Values)
            {
                foreach (var avb in ids.Values)
                {
                    // Entries whose PowerUnitID matches no loaded unit are left out of the grid.
                    var unit = units.Where(p => p.PowerunitID == avb.PowerUnitID).FirstOrDefault();
                    if (unit != null)
                    {
                        data.Add(new TurbineAvailabilityGUIHelper()
                        {
                            PowerUnit = unit,
                            HourLocal = avb.HourLocal.Value,
                            RevisionDate = avb.RevisionDate.Value,
                            AvailabilityCode = avb.AvailabilityCode.Value
                        });
                    }
                }
            }

            this.pivotGridControl1.RefreshData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The window runs from yesterday to four days ahead; for example, on the 10th it
                // asks for the 9th through the 14th.
                List<V_ALVAVEL_PowerUnitAvailability> temp = PbasServerDao.Instance.GetAlvavelAvailability(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(4));
                DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Clear();
                foreach (var pp_id in temp.Select(p => p.PowerUnitID).Distinct())
                {
                    // ToDictionary throws if one unit has two rows for the same hour. The catch
                    // then logs the error, leaving the shared dictionary partly rebuilt and the
                    // grid as it was.
                    DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Add(pp_id, temp.Where(p => p.PowerUnitID == pp_id).ToDictionary(p => p.HourLocal.Value, p => p));
                }

                this.ConfigureData();                
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void pivotGridControl1_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                // The combo's index equals the code because its items are listed in the order 0,
                // 1, 2. An index of -1, meaning nothing is chosen, is rejected below.
                int newValue = Convert.ToInt32((e.Editor as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex);
                if (newValue > 2 || newValue < 0)
                    return;
                string unitName = (string)e.GetFieldValue(this.pivotUnit);
                string plantName = (string)e.GetFieldValue(this.pivotPlant);
                DateTime hour = (DateTime)e.GetFieldValue(this.pivotHour);
                // Only the grid's list changes, so the next ConfigureData rebuilds the list from
                // DataManager and the edit is replaced.
                var item = data.Where(p => p.UnitName == unitName && p.PlantName == plantName && p.HourLocal == hour).FirstOrDefault();
                item.AvailabilityCode = newValue;
                this.pivotGridControl1.RefreshData();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
