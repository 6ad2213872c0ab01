/*
 * Gathers measured unit output, heat and tank readings and heat forecasts for plant sites from
 * three sources: the online data DAO, the PbasServerDao singleton and the external forecast DAO.
 * GetDataPackForSite starts four fetches in parallel, waits for all of them, then runs per-kind
 * processing steps that map raw time series into reading objects. The heat and tank step overlays
 * heat production values from PbasServerDao onto the online readings by timestamp interval.
 * GetLastDataPackForSites fetches the last hour for many sites in one request per measurement type
 * and keeps the newest reading per site. SetDataRecordOnlineDataValues copies unit effects at one
 * timestamp into chart fields, chosen by plant id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brivero.OnlineDataApi.Dto.V3;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Site = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;
using Unit = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Unit;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using MoreLinq;
using ExternalForecastApi.Dto;
using Brivero.Planner.DataAndControllers.EnumExt;

namespace Brivero.Planner.DataAndControllers.Services.OnlineData
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public partial class OnlineDataService
    {
        private readonly IOnlineDataDao _onlineDataDao;
        private readonly IExternalForecastApiDao _externalForecastDao;
        private readonly AssetReadingMapping _mapper;

        /// <summary>
        /// Either DAO may be injected; a null argument falls back to an API DAO built with the auth
        /// client from DataManager.Instance, so DataManager must be ready before a default instance
        /// is created.
        /// </summary>
        public OnlineDataService(IOnlineDataDao onlineDataDao = null, IExternalForecastApiDao externalForecastDao = null)
        {
            _onlineDataDao = onlineDataDao ?? new OnlineDataApiDao(DataManager.Instance.GetAuthClient());
            _externalForecastDao = externalForecastDao ?? new ExternalForecastApiDao(DataManager.Instance.GetAuthClient());
            _mapper = new AssetReadingMapping();
        }

        public AssetReading GetOnlineData(Guid assetId, DateTime fromUtc, DateTime toUtc,
            MeasurementType measurementType, bool convertValues = false)
        {
            // Asks for one unit and one measurement type, so only the first returned series
            // matters; any further series are ignored.
            var onlineData = _onlineDataDao.GetAssetOnlineData(AssetType.Units, new[] { assetId }, fromUtc, toUtc, new [] { measurementType }).FirstOrDefault();

            // When the API returns no series, an empty AssetReading is returned instead of null.
            var assetReading = onlineData == null ? new AssetReading() : _mapper.Map(onlineData, assetId, convertValues);

            return assetReading;
        }

        /// <summary>
        /// Getting online data for the given assets
        /// </summary>
        public IEnumerable<OnlineDataTimeSeries> GetOnlineData(AssetType assetType, IEnumerable<Guid> assetIds, DateTime fromUtc, DateTime toUtc, MeasurementType measurementType)
        {
            var onlineData = _onlineDataDao.GetAssetOnlineData(assetType, assetIds, fromUtc, toUtc, new [] { measurementType } );

            return onlineData;
        }

        public SiteDataPack GetDataPackForSite(Site site, DateTime fromUtc, DateTime toUtc, bool includeForecast)
        {
            // The window is widened one hour back before any fetch, and the forecast processing
            // below uses the widened start too; for example 08:00–10:00 becomes 07:00–10:00.
            fromUtc = fromUtc.AddHours(-1);
            var dataPack = new SiteDataPack { PowerPlantId = site.PowerplantId };
            var tasks = new List<Task>();


            // Each fetch runs as its own task; they share only the site and the time window and do
            // not depend on each other.
            Task<IEnumerable<OnlineDataTimeSeries>> onlineApiUnitEffectDataTask = Task.Factory.StartNew(() => GetOnlineApiUnitEffectData(site, fromUtc, toUtc));
            Task<IEnumerable<TankReading>> plantHeatAndTankDataPbasTask = Task.Factory.StartNew(() => GetPbasPlantHeatAndTankData(site, fromUtc, toUtc));
            Task<IEnumerable<OnlineDataTimeSeries>> onlineApiPlantHeatAndTankDataTask = Task.Factory.StartNew(() => GetOnlineApiPlantHeatAndTankData(site, fromUtc, toUtc));
            Task<IEnumerable<SiteForecastV2>> onlineApiPlantForecastDataTask = Task.Factory.StartNew(() => GetOnlineApiPlantForecastData(site, fromUtc, toUtc, includeForecast));

            tasks.Add(onlineApiUnitEffectDataTask);
            tasks.Add(plantHeatAndTankDataPbasTask);
            tasks.Add(onlineApiPlantHeatAndTankDataTask);
            tasks.Add(onlineApiPlantForecastDataTask);

            // If any fetch throws, WaitAll throws an AggregateException and no pack is built.
            Task.WaitAll(tasks.ToArray());

            dataPack.UnitEffectData = ProcessOnlineApiUnitEffectData(site, onlineApiUnitEffectDataTask.Result.ToList());
            // Both tank fetches return null when the site has no tank unit with type id 16, so a
            // null PBAS list here comes with a null online list, and the merge returns early
            // before it reads the PBAS list.
            dataPack.PlantHeatAndTankData = ProcessOnlineApiPlantHeatAndTankData(site, onlineApiPlantHeatAndTankDataTask.Result, plantHeatAndTankDataPbasTask.Result?.ToList());
            // The forecast result is null when includeForecast is false, which the processing
            // turns into an empty list.
            dataPack.PlantForecastData = ProcessOnlineApiPlantForecastData(site, onlineApiPlantForecastDataTask.Result, fromUtc, toUtc);

            return dataPack;
        }

        public List<SiteSlimDataPack> GetLastDataPackForSites(IEnumerable<Site> siteList)
        {
            var returnList = new List<SiteSlimDataPack>();
            // The window is the last hour up to now, taken from two separate UtcNow reads.
            var fromUtcOnlineData = DateTime.UtcNow.AddHours(-1);
            var toUtcOnlineData = DateTime.UtcNow;

            var iterationList = siteList.ToList();

            // One request per measurement type covers all sites at once at site level; the results
            // are split per site in the loop below.
            Task<IEnumerable<OnlineDataTimeSeries>> onlineApiUnitEffectDataTask = Task.Factory.StartNew(() => GetOnlineData(AssetType.Sites, iterationList.Select(x => x.Id), fromUtcOnlineData, toUtcOnlineData, MeasurementType.UnitEffect));
            Task<IEnumerable<OnlineDataTimeSeries>> onlineApiPlantHeatAndTankDataTask = Task.Factory.StartNew(() => GetOnlineData(AssetType.Sites, iterationList.Select(x => x.Id), fromUtcOnlineData, toUtcOnlineData, MeasurementType.HeatProduction));
            List<Task> tasks = new List<Task>() { onlineApiUnitEffectDataTask, onlineApiPlantHeatAndTankDataTask };
            Task.WaitAll(tasks.ToArray());            

            foreach (var site in iterationList)
            {
                var siteSlimDataPack = new SiteSlimDataPack { PowerPlantId = site.PowerplantId };

                // Each site's series are picked out of the shared result by comparing their first
                // asset id with the site id.
                var lastUnitEffect = ProcessOnlineApiSiteEffectData(site, onlineApiUnitEffectDataTask.Result.ToList());
                // Keeps only the newest reading by timestamp; a site with no effect data gets
                // null, while missing tank data below gets an empty TankReading instead.
                siteSlimDataPack.LastUnitEffectData = lastUnitEffect.Any() ? lastUnitEffect.OrderByDescending(u => u.TimeStampUtc).First() : null;

                var lastTankData = ProcessOnlineApiPlantHeatAndTankData(site, onlineApiPlantHeatAndTankDataTask.Result.ToList());
                siteSlimDataPack.LastPlantHeatAndTankData = lastTankData.Any() ? lastTankData.OrderByDescending(u => u.TimeStampUtc).First() : new TankReading();

                returnList.Add(siteSlimDataPack);
            }

            return returnList;
        }

        //Online API Unit Effect
        private IEnumerable<OnlineDataTimeSeries> GetOnlineApiUnitEffectData(Site site, DateTime fromUtc, DateTime toUtc)
		{
			// Requests effect data for every unit of the site in one call.
			var unitIds = site.Units.Select(u => u.Id);
			var onlineDataUnitEffect = GetOnlineData(AssetType.Units, unitIds, fromUtc, toUtc, MeasurementType.UnitEffect);
			return onlineDataUnitEffect;
		}

		/// <summary>
		/// Each series is matched to a unit by comparing its first asset id with the unit Guid's
		/// ToString() text, so an id in another string format does not match.
		/// </summary>
		private List<UnitReading> ProcessOnlineApiUnitEffectData(Site site, IList<OnlineDataTimeSeries> onlineDataUnitEffect)
		{
            var unitIds = site.Units.Select(u => u.Id);
            var returnValue = new List<UnitReading>();
			if (onlineDataUnitEffect == null) return returnValue;
			foreach (var unitId in unitIds)
			{
				// fetch OEM unit id
				var powerUnitId = site.Units.First(u => u.Id == unitId).PowerunitID;
				// find corresponding onlineDataTimeSeries
				var unitEffectData = onlineDataUnitEffect.Where(d => d.AssetIds.First() == unitId.ToString());

				returnValue.AddRange(new UnitReadingMapping().Map(unitEffectData, powerUnitId));                
			}
			return returnValue;
		}

		//Online API site effect
		private List<UnitReading> ProcessOnlineApiSiteEffectData(Site site, IList<OnlineDataTimeSeries> onlineDataSiteEffects)
		{
			var returnValue = new List<UnitReading>();
			// Site-level series carry no unit, so 0 is passed as the power unit id when mapping.
			var siteOnlineData = onlineDataSiteEffects.Where(x => x.AssetIds.First() == site.Id.ToString()).ToList();

			returnValue.AddRange(new UnitReadingMapping().Map(siteOnlineData, 0));

			return returnValue;
		}


		//Online API Heat & Tank
		private IEnumerable<OnlineDataTimeSeries> GetOnlineApiPlantHeatAndTankData(Site site, DateTime fromUtc, DateTime toUtc)
		{
			// Only the first tank unit whose UnitType id is 16 is used; a site without one yields
			// null, which the processing treats as no data.
			var tankUnit = site.TankUnits.FirstOrDefault(u => u.UnitType.id == 16); // fetch tank unit/data source reference
			if (tankUnit == null) return null;
			var heatAndTankDataOnlineApi = GetOnlineData(AssetType.Units, new[] { tankUnit.Id }, fromUtc, toUtc, MeasurementType.HeatProduction); // fetch plant heat and tank data from APi
			return heatAndTankDataOnlineApi;
		}

		//pbas 
        private IEnumerable<TankReading> GetPbasPlantHeatAndTankData(Site site, DateTime fromUtc, DateTime toUtc)
        {
            Unit tankUnit = site.TankUnits.FirstOrDefault(u => u.UnitType.id == 16); // fetch tank unit/data source reference
            // Returning null here, not an empty list, is what the null-conditional in
            // GetDataPackForSite handles.
            if (tankUnit == null) return null;

            // nullchecked HeatProductionValue (DevOps 13150) bug work-around (until data insertion is done)
            var heatAndTankDataPbas = PbasServerDao.Instance.GetPlantHeatAndTankData(site.PowerplantId, fromUtc, toUtc).Where(d => d.HeatProductionValue != null);
            return heatAndTankDataPbas;
        }

        //Online API Heat/Tank merge with Pbas values
        private List<TankReading> ProcessOnlineApiPlantHeatAndTankData(Site site, IEnumerable<OnlineDataTimeSeries> tankOnlineData, IList<TankReading> plantHeatAndTankDataPbas)
		{
			var returnValueMapped = new List<TankReading>();
            // With no online tank data there is nothing to overlay, so the PBAS list is not read
            // at all.
            if (tankOnlineData == null) return returnValueMapped;

            returnValueMapped = new TankReadingMapping().Map(tankOnlineData, site.PowerplantId).ToList(); //DevOps 23313 - Change Map method to include powerplantId
			// Declared once and reassigned for each PBAS reading.
			TankReading nextItem;

            // Each PBAS reading covers the interval from its timestamp up to the next later PBAS
            // timestamp; every online reading in that interval takes its heat value. For example,
            // PBAS 10:00 = 50 and 10:15 = 60 give online 10:00, 10:05 and 10:10 the value 50 and
            // 10:15 the value 60. The last PBAS reading covers only five minutes, so 10:20 keeps
            // its mapped value, as do readings before the first PBAS timestamp.
            foreach (var item in plantHeatAndTankDataPbas)
            {
                // The PBAS list is sorted afresh for each reading, so its input order does not
                // matter; the match is strictly later, so two PBAS readings with the same
                // timestamp both write the same interval and the one later in the list wins.
                nextItem = plantHeatAndTankDataPbas.OrderBy(d => d.TimeStampUtc).FirstOrDefault(d => d.TimeStampUtc > item.TimeStampUtc);
				// make orderd list from PBAS heat data; for each heat data pair within O-A data pt timestamps: map heat prod value to timestamp

				// if filtered O-A list has any data points
				if (returnValueMapped.Any(d => d.TimeStampUtc >= item.TimeStampUtc))
				{
					// The interval end is exclusive, so a reading exactly at the next PBAS
					// timestamp belongs to that next interval.
					returnValueMapped.Where(d => d.TimeStampUtc >= item.TimeStampUtc && d.TimeStampUtc < (nextItem?.TimeStampUtc ?? item.TimeStampUtc.AddMinutes(5))).ForEach(
						d => {d.HeatProductionValue = item.HeatProductionValue;});				
				}                
            }            
			return returnValueMapped;
		}

        // Online API Heat/Tank
        private List<TankReading> ProcessOnlineApiPlantHeatAndTankData(Site site, IEnumerable<OnlineDataTimeSeries> tankOnlineData)
        {
            var returnValueMapped = new List<TankReading>();
            // Keeps only the series whose first asset id equals this site's id, out of results
            // fetched for all sites.
            var siteValues = tankOnlineData.Where(x => x.AssetIds.First() == site.Id.ToString()).ToList();
            // Passes 0 as the plant id, unlike the per-site merge, which passes site.PowerplantId.
            returnValueMapped.AddRange(new TankReadingMapping().Map(siteValues, 0));

            return returnValueMapped;
        }
        

        //Online API Forecast: heat expectancy and the weather behind it, none when not asked for
        private IEnumerable<SiteForecastV2> GetOnlineApiPlantForecastData(Site site, DateTime fromUtc, DateTime toUtc, bool includeForecast)
        {
            if (!includeForecast) return null;
            // One call fetches these four calculation models for the single site over the widened
            // window.
            var calculationModels = new[] { ECalculationModel.OperationalExpectancy, ECalculationModel.SolarRadiaiton, ECalculationModel.Temperature, ECalculationModel.WindSpeed };
            return _externalForecastDao.GetExternalPowerForecasts(new[] { site.Id }, calculationModels, fromUtc, toUtc);
        }

        //Online API Forecast
        private List<HeatForecast> ProcessOnlineApiPlantForecastData(Site site, IEnumerable<SiteForecastV2> externalForecast, DateTime? fromUtc, DateTime? toUtc)
		{
			var returnValueMapped = new List<HeatForecast>();

			if (externalForecast == null) return returnValueMapped;

			// Forecasts are ordered by CalculationTimeUTC before mapping, and the same window used
			// for fetching is passed on to the mapping.
			returnValueMapped = HeatForecastMapping.Map(externalForecast.OrderBy(x => x.CalculationTimeUTC), site.PowerplantId, fromUtc, toUtc).ToList();
			return returnValueMapped;
		}

        private List<SolarProductionReading> ProcessOnlineApiSolarHeatProduction(List<SolarProductionReading> solarHeatProduction)
        {
            // A null list becomes an empty one, so callers can iterate without a check.
            return solarHeatProduction ?? new List<SolarProductionReading>();
        }

        /// <summary>
        /// Fills the four real-value chart fields for one timestamp and modifies dataRecord in
        /// place before returning it. Each value is the Effect of the first non-null reading whose
        /// timestamp equals timeUtc exactly and whose PowerUnitId matches; a missing reading gives
        /// null.
        /// </summary>
        public FiveMinChartData SetDataRecordOnlineDataValues(IList<UnitReading> unitData, DateTime timeUtc, FiveMinChartData dataRecord, Site plant)
        {            
            // The plant id decides which power unit feeds each field; fields a plant has no unit
            // for are set to 0, and an unlisted plant leaves the record unchanged.
            switch (plant.PowerplantId)
            {
                case 345:
                    dataRecord.GT1Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.GasTurbine03))?.Effect;
                    dataRecord.GT2Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.GasTurbine04))?.Effect;
                    dataRecord.DTReal = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.SteamTurbine03))?.Effect;
                    dataRecord.EKReal = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.Electraolyser))?.Effect;
                    break;
                case 356:
                    dataRecord.GT1Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.CHPBoiler))?.Effect;
                    dataRecord.GT2Real = 0;
                    dataRecord.DTReal = 0;
                    dataRecord.EKReal = 0;
                    break;
                case 355:
                    dataRecord.GT1Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.CHPBoiler))?.Effect;
                    dataRecord.GT2Real = 0;
                    dataRecord.DTReal = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.HeatPump))?.Effect;
                    dataRecord.EKReal = 0;
                    break;
                case 427:
                    dataRecord.GT1Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.CHPBoiler01))?.Effect;
                    dataRecord.GT2Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.CHPBoiler02))?.Effect;
                    dataRecord.DTReal = 0;
                    dataRecord.EKReal = 0;
                    break;
                case 267:
                    dataRecord.GT1Real = unitData.FirstOrDefault(x => x != null && x.TimeStampUtc == timeUtc && (x.PowerUnitId == (int)PowerUnit.CHPBoilerSmallFirst))?.Effect;
                    dataRecord.GT2Real = 0;
                    dataRecord.DTReal = 0;
                    dataRecord.EKReal = 0;
                    break;
                default:
                    break;
            }
            return dataRecord;
        }
    }
}
