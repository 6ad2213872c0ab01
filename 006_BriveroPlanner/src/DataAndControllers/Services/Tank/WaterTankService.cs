/*
 * Loads a site's water tank with its prognosis for the period shown in the main form, and supplies
 * display names for the tank chart series.
 */
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Services.Tank
{
    public class WaterTankService
    {
        public TankUnit LoadWaterTank(Site plant)
        {
            var dateTimeUtcFrom = GUIHelper.PBASMain.ShowFromLocal.DKLocalToUTC();
            var dateTimeUtcTo = GUIHelper.PBASMain.ShowToLocal.DKLocalToUTC();

            // Tank data is fetched from one day before the shown start, so the chart has history
            // before its left edge.
            TankUnit tank = PbasServerDao.Instance.GetSiteTankUnit(plant, dateTimeUtcFrom.AddDays(-1),dateTimeUtcTo);

            // The prognosis starts at the shown end and uses a list copy of the plant's current
            // day plan blocks.
            var TankPrognoses = PbasServerDao.Instance.GetTankPrognosis(dateTimeUtcTo,tank,plant.Controller.DayPlan.Plans.ToList());
            tank.TankPrognoses = TankPrognoses;
            // TankMinExpected is set to a fixed 100 for every site.
            tank.TankMinExpected = 100;
            return tank;
        }

        /// <summary>
        /// Maps each tank series type to its localized chart name, building a new dictionary on
        /// every call.
        /// </summary>
        public Dictionary<TankSeriesType, string> GetTypeGuiName()
        {
            var result = new Dictionary<TankSeriesType, string>()
            {
                {TankSeriesType.ChargePoint,Resources.WaterTankChart_WaterChargePoint},
                {TankSeriesType.UpperLimit,Resources.WaterTankChart_TankUpperLimit},
                {TankSeriesType.OnlineReading,Resources.WaterTankChart_WaterLiveValue},
                {TankSeriesType.Prognosis,Resources.WaterTankCHart_Progneses},
                {TankSeriesType.LowerLimit,Resources.Tank_LowerLimit}
            };

            return result;
        }
    }
}
