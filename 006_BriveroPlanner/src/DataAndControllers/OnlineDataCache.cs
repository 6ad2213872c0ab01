/*
 * Keeps per-plant caches of heat forecasts, tank readings, unit readings, hourly solar production
 * and five-minute tag data, all keyed by power plant id, and refreshes them from the online data
 * services. Trigger is the entry point: it may stop early for the ALVAVEL case, swaps in a new
 * site list, and, if the interval has passed or a reload is forced, starts a BackgroundWorker. The
 * worker runs SetOnlineDataCacheSlim to fetch the latest data packs and solar forecasts. The
 * completion handler then merges that result into the dictionaries. SetOnlineDataCache instead
 * loads one site synchronously and replaces its cached lists wholesale.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using CHPUtils;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using PBASTypes;
using Brivero.Planner.DataAndControllers.Services.OnlineData;
using Brivero.Planner.Extensions;

namespace Brivero.Planner.DataAndControllers
{
    public class OnlineDataCache
    {
        /// <summary>
        /// Set when Trigger receives a different site list; the next refresh then looks two days
        /// back and clears the flag again.
        /// </summary>
        private bool _newPlantAdded = false;
        /// <summary>
        /// Local time of the last reload. Together with _interval it limits Trigger to one reload
        /// per 240 seconds unless forced, e.g. after a run at 10:00:00 unforced calls do nothing
        /// until after 10:04:00.
        /// </summary>
        private DateTime _lastRun = DateTime.MinValue;
        private readonly int _interval = 240; //seconds

        /// <summary>
        /// Replaced by reference in AddSpecificSites and ReloadCache, not copied, so later changes
        /// to the caller's list show up here too.
        /// </summary>
        private List<Site> _siteList = new List<Site>();
        
        /// <summary>
        /// Yesterday's local midnight converted to UTC, evaluated once when the cache is created;
        /// used as the start only on the first load.
        /// </summary>
        public DateTime FromUTC { get; set; } = DateTime.Today.AddDays(-1).ToUniversalTime();

        //[PowerPlantId, [ForcastData]]
        public Dictionary<int, ConcurrentBag<HeatForecast>> ForecastData { get; set; } = new Dictionary<int, ConcurrentBag<HeatForecast>>();

        // [PowerPlantId, [TankReading]]
        public Dictionary<int, List<TankReading>> PlantData { get; set; } = new Dictionary<int, List<TankReading>>();

        //[PowerPlantId, [UnitReading]]
        public Dictionary<int, List<UnitReading>> UnitData { get; set; } = new Dictionary<int, List<UnitReading>>();

        //solar
        public Dictionary<int, List<SolarProduction>> SolarPlantProduction { get; set; } = new Dictionary<int, List<SolarProduction>>();

        /// <summary>
        /// Outer key is the tag and inner key a timestamp; filled by AddPegimToOnlineCache.
        /// </summary>
        public Dictionary<PEGIMTagEnum, Dictionary<DateTime, T_Skv5minData2>> SkvData { get; set; } = new Dictionary<PEGIMTagEnum, Dictionary<DateTime, T_Skv5minData2>>();

        //-------------------------------Other-----------------------------//
        public bool IsBusy => false;
        /// <summary>
        /// True from the moment a worker is started until its completion handler runs, including
        /// when the worker failed.
        /// </summary>
        public bool IsLoading { get; private set; }

        public OnlineDataCache()
        {

        }

        /// <summary>
        /// Picks the window start in three steps, each overriding the last: FromUTC while PlantData
        /// is still empty, twenty minutes back once data exists, and two days back after a new site
        /// list or a forced call.
        /// </summary>
        private void RefreshOnlineDataCache(bool pForce = false)
        {
            var fromTime = FromUTC;

            //if not initial load
            if (PlantData.Count > 0) fromTime = DateTime.UtcNow.AddMinutes(-20);

            if (_newPlantAdded | pForce)
            {
                fromTime = DateTime.UtcNow.AddDays(-2);
                _newPlantAdded = false;
            }

            var IsProductionContoller = DataManager.Instance.IsProductionController;

            var worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // The argument order matters: worker_DoWork casts index 0 to List<Site>.
            worker.RunWorkerAsync(new List<object> { _siteList, fromTime, true , IsProductionContoller });
            IsLoading = true;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any exception here is logged and leaves e.Result null, so the completion handler
                // returns without merging anything.
                var inData = (List<object>)e.Argument;
                var powerplants = (List<Site>)inData[0];
                e.Result = this.SetOnlineDataCacheSlim(powerplants);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Cancelled || e.Result == null) return;
            try
            {
                var siteData = new List<SiteSlimDataPack>();
                // Only an empty default; it is replaced by the worker result below.
                var forecast_result = new List<T_SolarHeatForecast>().Map();

                if (e.Result != null)
                {
                    // The indexes follow the list built by SetOnlineDataCacheSlim: index 0 holds
                    // the data packs and index 1 the solar forecast readings.
                    siteData = (List<SiteSlimDataPack>)((List<object>)e.Result)[0];
                    forecast_result = (List<SolarForecastReading>)((List<object>)e.Result)[1];
                }

                // Packs whose plant id is not in _siteList are skipped, so a site removed between
                // start and completion gets no update.
                foreach (var data in siteData)
                {
                    //Get the site from the datapack
                    var site = _siteList.FirstOrDefault(p => p.PowerplantId == data.PowerPlantId);

                    //check if we have the site locally cached
                    if (site != null)
                    {
                        //if this site is not added to the cache, we need to add it
                        InitOnlineCacheForSite(site.PowerplantId);

                        //Add forecast data to the datapack.
                        //We remove the exisiting in case of a refresh of the datapack
                        if (ForecastData.ContainsKey(site.PowerplantId) && data.PlantForecastData != null)
                        {
                            // Forecasts are merged by period start. Example: if the pack holds
                            // 10:00 and 11:00, cached entries for those two starts are dropped and
                            // the new ones added, while all other hours stay.
                            var timesToDelete = data.PlantForecastData.Select(p => p.PeriodStart_UTC).ToList();
                            ForecastData[site.PowerplantId].RemoveAll(p => timesToDelete.Contains(p.PeriodStart_UTC));
                            ForecastData[site.PowerplantId].AddRange(data.PlantForecastData.ToList());
                        }

                        // Runs for every matched site, solar or not. The hourly list it builds has
                        // one entry per hour of the window and is therefore non-empty, so the
                        // stored solar list is replaced each time.
                        _addSolarDataToOnlineCache(site, forecast_result, data);

                        //Add Tank data, replacing any reading with the same timestamp.
                        if (data?.LastPlantHeatAndTankData != null)
                        {
                            // Only the latest tank reading arrives per pack. A reading with the
                            // same timestamp is replaced, and a new timestamp makes the list grow
                            // by one.
                            PlantData[site.PowerplantId].RemoveAll(p => p.TimeStampUtc == data.LastPlantHeatAndTankData.TimeStampUtc);
                            PlantData[site.PowerplantId].Add(data.LastPlantHeatAndTankData);

                            //Replace the unit data with the new data.
                            if (data.LastPlantHeatAndTankData != null)
                            {
                                // Unit readings are matched by the tank reading's timestamp. When
                                // the pack has no unit reading, an empty UnitReading is added in
                                // its place.
                                UnitData[site.PowerplantId].RemoveAll(p => p?.TimeStampUtc == data.LastPlantHeatAndTankData?.TimeStampUtc);
                                UnitData[site.PowerplantId].Add(data.LastUnitEffectData ?? new UnitReading());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reloads at most once per interval unless force is true. A null plants list keeps the
        /// current sites, and ReloadCache then falls back to the loaded plants.
        /// </summary>
        public void Trigger(List<Site> plants = null, bool force = false)
        {
            try
            {
                // When TriggerAlvavel returns true the call ends here, before the site list is
                // replaced or any reload is started.
                var alvavel = TriggerAlvavel(plants);
                if (alvavel) return;

                AddSpecificSites(plants);

                if (_lastRun.AddSeconds(_interval) < DateTime.Now || force)
                {
                    ReloadCache(plants, force);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Runs on the caller's thread. It first builds the solar series, when the plant has solar
        /// and forecasts exist, and then replaces the unit, tank and forecast caches from the full
        /// data pack.
        /// </summary>
        public void SetOnlineDataCache(Site powerplant, DateTime fromUTC, DateTime toUTC)
        {
            var dataPack = new OnlineDataService(null, null).GetDataPackForSite(powerplant , fromUTC, toUTC, true);
            //Get the weather forecast
            if (powerplant.HasSolar)
            {
                var forecast_result = PbasServerDao.Instance.GetSolarHeatForecast(powerplant.PowerplantId, fromUTC, toUTC).ToList();
                var forecastData = new List<Site>() {powerplant};
                if (forecast_result.Any())
                {
                    var data = new OnlineDataService(null, null).GetLastDataPackForSites(forecastData);
                    // Uses the first latest-pack result for this single site as the source of
                    // actual solar readings.
                    _addSolarDataToOnlineCache(powerplant, forecast_result, data.First());
                }
            }

            //Add all the datapack data to the cache
            if (dataPack != null)
            {
                AddMasterDataToSites(dataPack);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The solar-site lookup and the latest data packs are fetched
        /// in parallel, then forecasts are fetched one solar site at a time. A failure for one site
        /// is logged and the remaining sites go on. The returned list holds the packs first and the
        /// solar readings second.
        /// </summary>
        public List<object> SetOnlineDataCacheSlim(IEnumerable<Site> powerplants)
        {
            var data_solarResult = new List<SolarForecastReading>();

            var tasks = new List<Task>();
            var t1 = Task.Factory.StartNew(() => PbasServerDao.Instance.GetSolarSiteIds());
            var t2 = Task.Factory.StartNew(() => new OnlineDataService(null, null).GetLastDataPackForSites(powerplants));
            tasks.Add(t1);
            tasks.Add(t2);
            Task.WaitAll(tasks.ToArray());

            var data = t2.Result;
            var solarSites = t1.Result;

            var sites = powerplants.Select(p => p.PowerplantId).ToList();

            foreach (var siteId in sites)
            {
                if (solarSites.Contains(siteId))
                {
                    //Get forecast for all solar-sites
                    try
                    {
                        // The window runs from two hours before midnight two days ago to seven
                        // days ahead, based on local today.
                        var data_solar = PbasServerDao.Instance.GetSolarHeatForecast(siteId, DateTime.Today.AddDays(-2).AddHours(-2), DateTime.Today.AddDays(7)).ToList();
                        data_solarResult.AddRange(data_solar);
                    }
                    catch (Exception ex)
                    {
                        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
                    }
                }
            }

            return new List<object> { data, data_solarResult };
        }

        /// <summary>
        /// Safe to call repeatedly: it only creates empty containers that are missing. It must run
        /// before the completion handler indexes PlantData and UnitData by id, which would
        /// otherwise throw KeyNotFoundException.
        /// </summary>
        private void InitOnlineCacheForSite(int siteId)
        {
            if (!ForecastData.ContainsKey(siteId))
                ForecastData.Add(siteId, new ConcurrentBag<HeatForecast>());

            if (!PlantData.ContainsKey(siteId))
                PlantData.Add(siteId, new List<TankReading>());

            //solar
            if (!SolarPlantProduction.ContainsKey(siteId))
                SolarPlantProduction.Add(siteId, new List<SolarProduction>());

            //if unitdata is not added, it gets added
            if (!UnitData.ContainsKey(siteId))
                UnitData.Add(siteId, new List<UnitReading>());
        }

        /// <summary>
        /// Builds one entry per hour from fromUtc up to but not including toUtc, so 00:00 to 03:00
        /// gives three entries. Readings count only when HourUtc equals the hour exactly. Hours
        /// with no match keep default values.
        /// </summary>
        private List<SolarProduction> GetSolarProductionForecast(List<SolarForecastReading> weatherForecast, List<SolarProductionReading> solarData, DateTime fromUtc, DateTime toUtc)
        {
            var solarProds = new List<SolarProduction>();

            for (var hr = fromUtc; hr < toUtc; hr = hr.AddHours(1))
            {
                var solarProd = new SolarProduction
                {
                    ForecastHour_UTC = new DateTime(hr.Ticks, DateTimeKind.Utc)
                };

                //Get heat-production forecast
                var weather = weatherForecast.FirstOrDefault(p => p.HourUtc == hr.ToUniversalTime());
                var solar = solarData.FirstOrDefault(p => p.HourUtc == hr.ToUniversalTime());

                //we set the actual solarproduction
                if (solar != null)
                {
                    solarProd.ActualSolarProdMWh = solar.SolarHeatProductionMWh;
                    solarProd.ActualSolarProdWM2 = solar.SolarHeatProductionMWh2;
                    solarProd.ActualSolarRadiation = solar.SolarRadiation;
                }

                //we set the forecast
                if (weather != null)
                {
                    solarProd.SolarProdMWh = weather.SolarHeatProductionForecastMWh;
                    solarProd.SolarRadiation = weather.SolarRadiationForecast;
                }

                solarProds.Add(solarProd);
            }
            return solarProds;
        }

        /// <summary>
        /// Only applies when a list is passed and DataManager reports the ALVAVEL mode; otherwise
        /// it returns false.
        /// </summary>
        private bool TriggerAlvavel(List<Site> sites)
        {
            var alvavel = false;
            if (sites != null && DataManager.Instance.IsALVAVEL)
            {
                // The check compares against the count of available plants whose name starts with
                // "ALVAVEL", minus 2. Example: with 30 such plants, a list of 27 or fewer sites makes
                // Trigger return early, while 28 or more goes on.
                if (sites.Count < (DataManager.Instance.AvailablePlantsV1.Count(p => p.Name.StartsWith("ALVAVEL")) - 2))
                {
                    alvavel = true;
                }
            }
            return alvavel;
        }

        /// <summary>
        /// Compares list references: passing the same instance again is not a change, even if its
        /// contents changed, while a new list with equal contents is.
        /// </summary>
        private void AddSpecificSites(List<Site> sites)
        {
            //Add the new plants to the list of current plants
            if (sites != null && _siteList != sites)
            {
                _siteList = sites;
                _newPlantAdded = true;
            }
        }

        /// <summary>
        /// A null site list falls back to DataManager's loaded plants. _lastRun is stamped when the
        /// worker starts, not when it finishes.
        /// </summary>
        private void ReloadCache(List<Site> sites, bool force)
        {
            //Setup a background worker
            if (sites == null) _siteList = DataManager.Instance.LoadedPlants;
            RefreshOnlineDataCache(force);
            _lastRun = DateTime.Now;
        }

        /// <summary>
        /// Unit and tank lists are cleared and refilled in place, so existing references to them
        /// see the new data. The forecast bag is swapped for a new instance, so holders of the old
        /// bag keep stale data.
        /// </summary>
        private void AddMasterDataToSites(SiteDataPack datapack)
        {
            //Store the unit-data for the site
            if (UnitData.ContainsKey(datapack.PowerPlantId))
            {
                UnitData[datapack.PowerPlantId].Clear();
                UnitData[datapack.PowerPlantId].AddRange(datapack.UnitEffectData);
            }
            else
            {
                UnitData.Add(datapack.PowerPlantId, datapack.UnitEffectData.ToList());
            }

            //if tanks are not added, it gets added
            if (PlantData.ContainsKey(datapack.PowerPlantId))
            {
                PlantData[datapack.PowerPlantId].Clear();
                PlantData[datapack.PowerPlantId].AddRange(datapack.PlantHeatAndTankData);
            }
            else
            {
                PlantData.Add(datapack.PowerPlantId, datapack.PlantHeatAndTankData.ToList());
            }

            //replace the forecast-data with the new forecast
            if (ForecastData.ContainsKey(datapack.PowerPlantId))
            {
                ForecastData[datapack.PowerPlantId] = new ConcurrentBag<HeatForecast>();
                ForecastData[datapack.PowerPlantId].AddRange(datapack.PlantForecastData.ToList());
            }
            else
            {
                ForecastData.Add(datapack.PowerPlantId, new ConcurrentBag<HeatForecast>(datapack.PlantForecastData.ToList()));
            }
        }

        /// <summary>
        /// Maps two fixed site ids to their tag ids; any other site gets an empty list.
        /// </summary>
        private List<int> GetTagsForSite(int siteId)
        {
            var tags = new List<int>();
            switch (siteId)
            {
                case 345:
                    tags.Add((int)PEGIMTagEnum.WaterLevel_Reservoir);
                    break;
                case 356:
                    tags.Add((int)PEGIMTagEnum.HeatFromCHP);
                    tags.Add((int)PEGIMTagEnum.HeatFromBoiler);
                    break;
            }
            return tags;
        }

        /// <summary>
        /// Visits every PEGIMTagEnum value, so tags without rows get an empty dictionary. An
        /// existing dictionary is refilled keyed by TimeStampLocal, while a new one is keyed by
        /// SkvTimestamp. Two rows with the same key throw ArgumentException on either path.
        /// </summary>
        private void AddPegimToOnlineCache(List<T_Skv5minData2> pgimData)
        {
            foreach (PEGIMTagEnum tEnum in Enum.GetValues(typeof(PEGIMTagEnum)))
            {
                var data = pgimData.Where(p => p.TagId == (int)tEnum);

                //if we already have the DataDictionary for this PegimTag, we just update it and leave the DataDictionary intact to keep reference.
                if (SkvData.ContainsKey(tEnum))
                {
                    SkvData[tEnum].Clear();
                    foreach (var type in data)
                    {
                        SkvData[tEnum].Add(type.TimeStampLocal, type);
                    }
                }
                else
                {
                    //Here we add the dictionary for the first time, no reference to this DataDictionary will have been created yet.
                    SkvData.Add(tEnum, data.Any() ? data.ToDictionary(p => p.SkvTimestamp, p => p) : new Dictionary<DateTime, T_Skv5minData2>());
                }
            }
        }

        /// <summary>
        /// The window runs from ten days before local today to seven days after, converted with
        /// DKLocalToUTC. Errors are logged with a suffix on the method name so this step can be
        /// told apart in the log.
        /// </summary>
        private void _addSolarDataToOnlineCache(Site site, IEnumerable<SolarForecastReading> solarForecast, SiteSlimDataPack siteMasterData)
        {
            try
            {
                var fromlocal = DateTime.Today.AddDays(-10).DKLocalToUTC();
                var tolocal = DateTime.Today.AddDays(7).DKLocalToUTC();

                //Calculate hourly solar-prod
                var solarProds = _getSolarProdForecastForSite(site, solarForecast, siteMasterData, fromlocal, tolocal);

                //Add solar-prod
                if (solarProds != null && solarProds.Any())
                {
                    SolarPlantProduction[site.PowerplantId] = solarProds;
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name + "Part C");
            }
        }

        /// <summary>
        /// Keeps only this site's forecast rows. A null SolarHeatProduction on the pack is treated
        /// as no actual readings.
        /// </summary>
        private List<SolarProduction> _getSolarProdForecastForSite(Site site, IEnumerable<SolarForecastReading> solarForecast, SiteSlimDataPack siteMasterData, DateTime fromUtc, DateTime toUtc)
        {
            //Get forecast
            var solarProdForecast = solarForecast.Where(p => p.PowerplantId == site.PowerplantId).ToList();
            //Get actual solar
            var solarProdData = new List<SolarProductionReading>();
            if (siteMasterData.SolarHeatProduction != null) solarProdData = siteMasterData.SolarHeatProduction.ToList();

            return GetSolarProductionForecast(solarProdForecast, solarProdData, fromUtc, toUtc);
        }
    }
}
