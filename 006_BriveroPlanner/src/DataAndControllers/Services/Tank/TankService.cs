/*
 * Loads a plant's storage tank and assembles the series drawn in its chart. GetTankUnit picks the
 * tank and maps it. GetSeriesForTank fills the tank's series and chooses the unit and label set.
 * CreateChartSeries then turns those series into chart data. Because CreateChartSeries reads the
 * labels that GetSeriesForTank stores in _typeGuieNames, GetSeriesForTank must run first on the
 * same instance. Series for non-water tanks combine an upper-limit line, storage readings from the
 * online data service and a prognosis from the PBAS server built from the plant's day plan.
 */
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Charts;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.Tank;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.Properties;
using Brivero.Planner.PBASServer;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.BidUtils;

namespace Brivero.Planner.DataAndControllers.Services.Tank
{
    public class TankService
    {
        private readonly IPBASServerDao _pbasServerDao;
        private readonly OnlineDataService _onlineDataService;
        private readonly WaterTankService _waterTankService;
        private readonly ChartService _chartService;
        private readonly TankMapping _tankMapper;
        private readonly AssetReadingMapping _assetReadingMapper;
        /// <summary>
        /// Maps each series type to its display label. It stays null until GetSeriesForTank runs,
        /// and only series types present here reach the chart.
        /// </summary>
        private Dictionary<TankSeriesType, string> _typeGuieNames;
        private readonly Site _plant;

        public TankService(Site plant)
        {
            _pbasServerDao = PbasServerDao.Instance;
            _waterTankService = new WaterTankService();
            _chartService = new ChartService();
            _onlineDataService = new OnlineDataService(null, null);
            _tankMapper = new TankMapping();
            _assetReadingMapper = new AssetReadingMapping();
            _plant = plant;
        }

        public Model.Tank.Tank GetTankUnit(object tank = null)
        {
            object tankType;

            // With no tank given, the plant's first tank unit whose UnitType id is 17 is used. If
            // the plant has none, a water tank loaded for the plant is used instead.
            if (tank == null)
            {
                tankType = _plant.TankUnits.FirstOrDefault(u => u.UnitType.id == 17);

                if (tankType == null)
                {
                    tankType = _waterTankService.LoadWaterTank(_plant);
                }

            }
            else if (tank.GetType() == typeof(Model.Tank.Tank))
            {
                // Only an exact Tank instance takes this branch, because a subclass fails the
                // GetType check and falls to the last branch. A water tank is reloaded from the
                // water-tank service; any other tank type is passed through as is.
                var t = (Model.Tank.Tank)tank;
                tankType = t.Type == TankType.WaterTank ? _waterTankService.LoadWaterTank(_plant) : t;
            }
            else
            {
                // Any other object goes to the mapper unchanged.
                tankType = tank;
            }

            var tankUnit = _tankMapper.MapToTank(tankType);

            return tankUnit;
        }

        public List<ChartUnitData> CreateChartSeries(Model.Tank.Tank tank)
        {
            var data = CreateUnitData(tank.TankSeries, tank.MeasurementUnit);
            return data;
        }

        public Model.Tank.Tank GetSeriesForTank(Model.Tank.Tank tank, DateTime fromUtc, DateTime toUtc)
        {
            // Energy in MWh is the default unit; only water tanks switch to cubic metres.
            var measurementUnit = MeasurementUnit.EnergyMWh;

            if (tank.Type == TankType.WaterTank)
            {
                // Water tanks keep whatever TankSeries they already hold. Only the label set and
                // the unit change here.
                _typeGuieNames = _waterTankService.GetTypeGuiName();
                measurementUnit = MeasurementUnit.VolumeCubicMeter;
            }
            else
            {

                tank.TankSeries = GetTankSeries(tank, fromUtc, toUtc);
                _typeGuieNames = GetTypeGuiName();
            }

            tank.MeasurementUnit = measurementUnit;

            return tank;

        }

        private Dictionary<TankSeriesType, List<OnlineReading>> GetTankSeries(Model.Tank.Tank tank, DateTime fromUtc, DateTime toUtc)
        {
            var assetReading = GetAssetReading(tank, fromUtc, toUtc);
            // The prognosis is built from the readings just fetched, so the readings must be
            // loaded first.
            var prognesis = GetTankPrognosis(tank, assetReading.OnlineReadings, toUtc);

            // The upper-limit line is always present. The reading and prognosis series are added
            // only when they are non-empty.
            var seriesData = new Dictionary<TankSeriesType, List<OnlineReading>>
            {
                {TankSeriesType.UpperLimit, _chartService.CreateStaticSeries(TankSeriesType.UpperLimit, tank.UpperLimit)}
            };

            if (assetReading.OnlineReadings != null && assetReading.OnlineReadings.Any())
            {
                seriesData.Add(TankSeriesType.OnlineReading, assetReading.OnlineReadings);
            }

            // Master tanks never show a prognosis, even when the server returns one.
            if (prognesis.OnlineReadings != null && prognesis.OnlineReadings.Any() && tank.Type != TankType.Master)
            {
                seriesData.Add(TankSeriesType.Prognosis, prognesis.OnlineReadings);
            }

            return seriesData;
        }

        private AssetReading GetTankPrognosis(Model.Tank.Tank tank, IList<OnlineReading> liveReadings, DateTime toUtc)
        {
            // Requires the plant's controller to have a day plan. Its plan blocks are sent to the
            // server together with the tank unit built from the live readings.
            var blocks = _plant.Controller.DayPlan.Plans.ToList();
            var tankUnit = _tankMapper.MapTankToTankUnit(tank, _plant, liveReadings);
            var prognosisData = _pbasServerDao.GetTankPrognosis(toUtc, tankUnit, blocks);
            var prognosis = _assetReadingMapper.Map(prognosisData, tank.Id);

            return prognosis;
        }


        private Dictionary<TankSeriesType, string> GetTypeGuiName()
        {
            var typeGuiNames = new Dictionary<TankSeriesType, string>
            {
                {TankSeriesType.OnlineReading, Resources.WaterTankChart_WaterLiveValue},
                {TankSeriesType.Prognosis, Resources.WaterTankCHart_Progneses},
                {TankSeriesType.UpperLimit, Resources.Tank_UpperLimit}
            };


            return typeGuiNames;
        }

        private List<ChartUnitData> CreateUnitData(Dictionary<TankSeriesType, List<OnlineReading>> seriesData, MeasurementUnit measurementTypeUnit)
        {
            var unitData = new List<ChartUnitData>();

            foreach (var type in seriesData.Keys)
            {
                // Series without a label in _typeGuieNames are left out of the chart.
                if (_typeGuieNames.ContainsKey(type))
                {
                    var data = new ChartUnitData
                    {
                        Type = type,
                        Data = seriesData[type],
                        GuiName = _typeGuieNames[type],
                        GuiMeasurementUnit = GetGuiMeasurementUnit(measurementTypeUnit)
                    };
                    unitData.Add(data);
                }
            }

            return unitData;
        }


        private AssetReading GetAssetReading(Model.Tank.Tank tank, DateTime fromUtc, DateTime toUtc)
        {
            // Readings are always requested as StoragePct. Pct-type tanks have them converted to
            // MWh against the upper limit; other tank types keep the raw values.
            var convertBack = tank.Type == TankType.Pct;

            var readings = _onlineDataService.GetOnlineData(tank.Id, fromUtc, toUtc, MeasurementType.StoragePct, false);

            if (convertBack)
            {
                readings.OnlineReadings = ConvertPercentageToMegaWatHour(readings.OnlineReadings, tank.UpperLimit);
            }

            return readings;
        }

        private List<OnlineReading> ConvertPercentageToMegaWatHour(IEnumerable<OnlineReading> readings, double upperLimit)
        {
            var convertedReadings = new List<OnlineReading>();

            foreach (var reading in readings)
            {
                // For example, an upper limit of 200 MWh and a reading of 35 give 200 / 100 * 35 =
                // 70 MWh, rounded to two decimals.
                var mWh = upperLimit / 100.0 * reading.Value;
                var convertedReading = new OnlineReading
                {
                    TimestampUtc = reading.TimestampUtc,
                    Value = Math.Round(mWh,2)
                };

                convertedReadings.Add(convertedReading);
            }

            return convertedReadings;
        }

        private static string GetGuiMeasurementUnit(MeasurementUnit measurementUnit)
        {
            // Any unit other than cubic metres is labelled MWh.
            var guiMeasurementUnit = "MWh";
            if (measurementUnit == MeasurementUnit.VolumeCubicMeter) guiMeasurementUnit = "m³";

            return guiMeasurementUnit;
        }

    }
}
