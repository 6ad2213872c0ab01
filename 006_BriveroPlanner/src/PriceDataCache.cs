/*
 * Keeps an in-memory cache of electricity spot prices, gas spot prices and ALVAVEL marginal prices
 * and availability, and reloads them on a BackgroundWorker. A reload starts from Trigger, which
 * allows one per 180 seconds unless forced, or from setting FromUtc. worker_DoWork fetches
 * everything from PbasServerDao away from the calling thread and packs it into a four-slot result
 * list. worker_RunWorkerCompleted then swaps those results into the cached collections and into
 * DataManager's availability table. Before the spot prices are replaced, CheckSpotPrices compares
 * old and new update stamps to build a notice, the gas checks may overwrite it, and PricesReloaded
 * delivers it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DAL;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using ServiceStack.Text;
using PBASTypes;

namespace Brivero.Planner
{
    /// <summary>
    /// Cached collections are replaced only in worker_RunWorkerCompleted, which BackgroundWorker
    /// raises through the synchronization context captured when the load started.
    /// </summary>
    public class PriceDataCache
    {
        /// <summary>
        /// Raised after each completed, uncancelled reload with a notice string, which is empty
        /// when nothing new was detected; exceptions thrown by handlers are caught and logged.
        /// </summary>
        public event PricesReloadedEventHandler PricesReloaded;

        private DateTime _fromUtc;
        public DateTime FromUtc
        {
            get { return _fromUtc; }
            // Assigning a start begins a reload at once, bypassing Trigger's throttle and leaving
            // _lastRun untouched; if a load is already running, this call starts nothing.
            set
            {
                _fromUtc = value;
                RefreshTimer_Elapsed(this, null);
            }
        }
        /// <summary>
        /// Fixed at construction to seven days after that day's UTC midnight; gas loads end here
        /// and the QUARANIA spot request ends one hour before it.
        /// </summary>
        public DateTime ToUtc { get; }

        public PriceManager SpotPrices { get; set; }
        public List<GasSpotPrice> GasPrices { get; set; }
        /// <summary>
        /// Keyed by PowerUnitID, then by HourLocal; the completion handler collapses duplicates so
        /// each unit has one row per hour.
        /// </summary>
        public Dictionary<int, Dictionary<DateTime, T_ALVAVEL_MarginalPrice>> AlvavelMarginalPrice { get; set; }
        #region ctor
        private readonly BackgroundWorker _worker;
        /// <summary>
        /// Starts at DateTime.MinValue so the first Trigger call always starts a load.
        /// </summary>
        private DateTime _lastRun;
        private readonly int interval;

        /// <summary>
        /// True while a load is running; Trigger calls and FromUtc assignments made then start
        /// nothing.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return _worker.IsBusy;
            }
        }
        /// <summary>
        /// Sets the default window from thirty days before to seven days after today's UTC date and
        /// wires the worker, but starts no load; the first data arrives after Trigger or a FromUtc
        /// assignment.
        /// </summary>
        public PriceDataCache()
        {
            _fromUtc = DateTime.UtcNow.Date.AddDays(-30);

            SpotPrices = new PriceManager();
            GasPrices = new List<GasSpotPrice>();
            AlvavelMarginalPrice = new Dictionary<int, Dictionary<DateTime, T_ALVAVEL_MarginalPrice>>();

            _worker = new BackgroundWorker();
            ToUtc = DateTime.UtcNow.Date.AddDays(7);

            _lastRun = DateTime.MinValue;
            interval = 180; //seconds - 3 minutes
            _worker.DoWork += worker_DoWork;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // Runs the tariff pass once on the freshly created manager.
            Add3TierPrices();
        }


        #endregion ctor

        #region Methods
        /// <summary>
        /// Called directly with null arguments despite the timer signature. The busy check is
        /// needed because RunWorkerAsync throws InvalidOperationException while the worker runs.
        /// The argument list is positional: slot 0 is the start, slot 1 says whether to load spot
        /// prices (always true here), and slot 2 says whether to load ALVAVEL data, true for
        /// ALVAVEL or admin users.
        /// </summary>
        private void RefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!_worker.IsBusy)
                _worker.RunWorkerAsync(new List<object> { FromUtc, true, DataManager.Instance.IsALVAVEL || DataManager.Instance.IsAdmin });
        }

        /// <summary>
        /// Runs on a thread-pool thread and only reads from the server, leaving every cached
        /// collection to the completion handler. Result slots are 0 spot list, 1 gas list or null,
        /// 2 marginal prices and 3 availability.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var lsData = (List<object>)e.Argument;

            var loadSpot = (bool)lsData[1];
            var loadAlvavel = (bool)lsData[2];

            var spotPrices = new List<SpotPriceData>();

            if (loadSpot)
            {
                try
                {
                    // The QUARANIA source is asked for prices up to one hour before ToUtc. The other
                    // source is asked for prices up to seven days from now.
                    spotPrices = Settings.Default.UseSpotPriceQUARANIAImpl ? GetQuaraniaSpotPrices(ToUtc.AddHours(-1)) : GetSpotPriceData();
                }
                catch (Exception loadException)
                {
                    // A server or connection failure ends the load without a result, so the
                    // completion handler returns early, every cache keeps its old contents and no
                    // event is raised. Other failures are logged, and the load continues with an
                    // empty spot list that the completion handler then installs.
                    if (loadException is PbasServerException || loadException is NoConnectionException)
                        return;

                    DataManager.Instance.AddBriveroLog(loadException, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }

            // Stays null when the gas call fails, which tells the completion handler to keep the
            // old gas list.
            List<GasSpotPrice> loadGas = null;
            try
            {
                loadGas = PbasServerDao.Instance.GetGasSpotPriceData(FromUtc, ToUtc);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            var loadAlvavelMarginalPrice = new List<T_ALVAVEL_MarginalPrice>();
            var loadAlvavelAvailability = new List<V_ALVAVEL_PowerUnitAvailability>();

            if (loadAlvavel)
            {
                try
                {
                    // Marginal prices cover one year on either side of local today, converted to
                    // UTC; availability covers yesterday to four days ahead as local dates without
                    // conversion.
                    var loadALVAVELMarginalPrice = PbasServerDao.Instance.GetALVAVELMarginalPrice(DateTime.Today.AddYears(-1).ToUniversalTime(), DateTime.Today.AddYears(1).ToUniversalTime());
                    loadAlvavelAvailability.AddRange(PbasServerDao.Instance.GetAlvavelAvailability(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(4)));
                    // The lists are filled only after both calls succeed, so a failure in either
                    // leaves both empty.
                    loadAlvavelMarginalPrice.AddRange(loadALVAVELMarginalPrice);
                }
                catch (Exception loadException)
                {
                    if (loadException is PbasServerException || loadException is NoConnectionException)
                    {
                        // Setting Cancel makes RunWorkerCompletedEventArgs.Cancelled true, so the
                        // spot and gas data already loaded in this run are discarded too.
                        e.Cancel = true;
                        return;
                    }
                    DataManager.Instance.AddBriveroLog(loadException, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }

            e.Result = new List<object>
                           {
                               spotPrices,
                               loadGas,
                               loadAlvavelMarginalPrice,
                               loadAlvavelAvailability,
                           };
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled must be checked first, because reading Result on a cancelled run throws
            // InvalidOperationException.
            if (e.Cancelled || e.Result == null)
                return;

            var message = "";

            var result = (List<object>)e.Result;
            var spotPrices = (List<SpotPriceData>)result[0];
            // CheckSpotPrices must run before Clear because it compares against the update stamps
            // of the prices still cached.
            message = CheckSpotPrices(spotPrices);
            SpotPrices.Clear();
            SpotPrices.AddRange(spotPrices);
            // The new price objects carry no tariff yet, so the three-tier pass runs again after
            // each reload.
            Add3TierPrices();


            var gasPrices = (List<GasSpotPrice>)result[1];

            // Notices are built only when both the old and new gas lists have rows, so the first
            // load gives none. Markets are checked in the order NCG, NPG, TTF, and each newer one
            // overwrites the message, including any spot notice. The weekday shown belongs to the
            // latest day in the whole new list, whatever its market, in DK local time; e.g. if old
            // NCG data ends Monday and the new data ends Tuesday, the notice names Tuesday.
            if (gasPrices != null && gasPrices.Any() && GasPrices.Any())
            {
                try
                {
                    var lastperiodNcg = GasPrices.Where(p => p.gasMarket == "NCG").Max(p => p.day);

                    var newPriceNCG = gasPrices.Where(p => p.gasMarket == "NCG").Max(p => p.day);
                    if(newPriceNCG > lastperiodNcg)
                    {
                        var newprice = gasPrices.OrderByDescending(p => p.day).First();
                        message = Resources.PriceDataCache_NCGGasSpotFor+" " + newprice.day.GetLocalFromGeoId(GeoID.DK).ToString("dddd") + " " + Resources.General_IsReady;
                    }


                    var lastperiodNPG = GasPrices.Where(p => p.gasMarket == "NPG").Max(p => p.day);
                    var newPriceNPG = gasPrices.Where(p => p.gasMarket == "NPG").Max(p => p.day);
                    if (newPriceNPG > lastperiodNPG)
                    {
                        var newprice = gasPrices.OrderByDescending(p => p.day).First();
                        message = Resources.PriceDataCache_NordpoolGasSpotFor+" " + newprice.day.GetLocalFromGeoId(GeoID.DK).ToString("dddd") + " " + Resources.General_IsReady;
                    }

                    var lastperiodTTF = GasPrices.Where(p => p.gasMarket == "TTF").Max(p => p.day);
                    var newPriceTTF = gasPrices.Where(p => p.gasMarket == "TTF").Max(p => p.day);
                    if (newPriceTTF > lastperiodTTF)
                    {
                        var newprice = gasPrices.OrderByDescending(p => p.day).First();
                        message = Resources.PriceDataCache_TTFGasSpotfor + " " + newprice.day.GetLocalFromGeoId(GeoID.DK).ToString("dddd") + " " + Resources.General_IsReady;
                    }
                }
                catch (Exception ex)
                {
                    // An exception thrown partway is logged and the later markets are skipped; the
                    // gas list is still replaced below.
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }

            // A null list means the gas load failed, so the old prices stay.
            if (gasPrices != null)
            {
                GasPrices.Clear();
                GasPrices.AddRange(gasPrices);
            }

            var loadAlvavelMarginalPrice = (List<T_ALVAVEL_MarginalPrice>)result[2];
            // An empty result leaves the previous marginal prices in place. Grouping keeps the
            // highest price and latest revision per hour and unit, so ToDictionary below never
            // meets a duplicate hour; e.g. two rows for unit 5 at 10:00 priced 300 and 320 become
            // one row priced 320.
            if (loadAlvavelMarginalPrice.Any())
            {
                //Kun en marginalpris time pr ppid
                loadAlvavelMarginalPrice = loadAlvavelMarginalPrice.GroupBy(p => new { p.HourLocal, p.PowerUnitID }).Select(g => new T_ALVAVEL_MarginalPrice
                                                                                                                            {
                                                                                                                                HourLocal = g.Key.HourLocal,
                                                                                                                                PowerUnitID = g.Key.PowerUnitID,
                                                                                                                                MarginalPrice = g.Max(p => p.MarginalPrice),
                                                                                                                                RevisionDateLocal = g.Max(p => p.RevisionDateLocal)
                                                                                                                            }).ToList();

                // Cleared only after regrouping, so code on this thread never sees a partly
                // rebuilt table.
                AlvavelMarginalPrice.Clear();
                foreach (var ppid in loadAlvavelMarginalPrice.Select(p => p.PowerUnitID).Distinct())
                {
                    if (!AlvavelMarginalPrice.Keys.Contains(ppid))
                        AlvavelMarginalPrice.Add(ppid, loadAlvavelMarginalPrice.Where(p => p.PowerUnitID == ppid).ToDictionary(p => p.HourLocal, p => p));
                }
            }

            var loadAlvavelAvailability = (List<V_ALVAVEL_PowerUnitAvailability>)result[3];

            // Collapsed the same way, taking the highest AvailabilityCode, PowerPlantID and
            // RevisionDate per unit and hour. The table filled below lives in DataManager and is
            // shared with other code; an empty or null result leaves it untouched.
            if (loadAlvavelAvailability != null && loadAlvavelAvailability.Any())
            {
                //Kun en availability time pr ppid
                loadAlvavelAvailability = loadAlvavelAvailability.GroupBy(p => new { p.HourLocal, p.PowerUnitID }).Select(g => new V_ALVAVEL_PowerUnitAvailability
                                                                                                                            {
                                                                                                                                AvailabilityCode = g.Max(p => p.AvailabilityCode),
                                                                                                                                HourLocal = g.Key.HourLocal,
                                                                                                                                PowerUnitID = g.Key.PowerUnitID,
                                                                                                                                PowerPlantID = g.Max(p => p.PowerPlantID),
                                                                                                                                RevisionDate = g.Max(p => p.RevisionDate)
                                                                                                                            }).ToList();
                // Failures while filling, for instance a null HourLocal reaching .Value, are
                // logged and leave the table holding the units added so far.
                try
                {
                    DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Clear();
                    foreach (var ppid in loadAlvavelAvailability.Select(p => p.PowerUnitID).Distinct())
                    {
                        if (!DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Keys.Contains(ppid))
                            DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.Add(ppid, loadAlvavelAvailability.Where(p => p.PowerUnitID == ppid).ToDictionary(p => p.HourLocal.Value, p => p));
                    }
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }

            try
            {
                PricesReloaded?.Invoke(this, message);
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns an empty string unless the cache already had prices and the new list carries a
        /// newer stamp. It first compares LastUpdate and, if the new one is newer, names its time
        /// as HH:mm in DK local time.
        /// </summary>
        private string CheckSpotPrices(List<SpotPriceData> newSpotPrices)
        {
            var message = "";

            var lastUpdate = SpotPrices.GetLastUpdate(default(GeoID));
            var lnLastUpdate = newSpotPrices.OrderByDescending(p => p.LastUpdate).FirstOrDefault();

            if (lnLastUpdate != null && lastUpdate != null && lnLastUpdate.LastUpdate > lastUpdate.LastUpdate)
            {
                message = Resources.GUIHelper_SpotpriceUpdatedAt + " " + SmartDate.CreateUtc0(lnLastUpdate.LastUpdate, (int)GeoID.DK).Local.ToString("HH:mm");
            }

            lastUpdate = SpotPrices.GetLastUpdateSettlement(default(GeoID));
            // Takes the row with the newest LastUpdateSettlement, using the latest hour on ties.
            // If it is newer, it replaces the earlier text with a ready notice for that row's
            // weekday: the actual-price wording when ActualPrice is set, otherwise the forecast
            // wording with a Monday euro-adjustment note when ActualOrPremPrice is set.
            lnLastUpdate = newSpotPrices.OrderByDescending(p => p.LastUpdateSettlement).ThenByDescending(p => p.ForecastHour_UTC).FirstOrDefault();

            if (lnLastUpdate != null && lastUpdate != null && lnLastUpdate.LastUpdateSettlement > lastUpdate.LastUpdateSettlement)
            {
                var spotprice = lnLastUpdate;
                if (spotprice.ActualPrice != null)
                {
                    message = Resources.GUIHelper_ActualSpotPricesFor+" " + spotprice.ForecastHour_Local.ToString("dddd") + " " + Resources.General_IsReady;
                }
                else if (spotprice.ActualOrPremPrice != null)
                {
                    message = Resources.GUIHelper_ForecastSpotpricesFor+" " + spotprice.ForecastHour_Local.ToString("dddd") + " " + Resources.General_IsReady + "(" + Resources.GUIHelper_PossibleEuroAdjustmentMonday + ")";
                }
            }

            return message;
        }

        /// <summary>
        /// Allows one start per interval seconds, measured in local time, unless pForce is set.
        /// E.g. after a run at 10:00:00, a call at 10:03:00 returns because 10:03:00 &gt;=
        /// 10:03:00, while one at 10:03:01 starts a load. _lastRun is updated even when the worker
        /// was busy and nothing started, so that call still resets the wait.
        /// </summary>
        public void Trigger(bool pForce = false)
        {
            if (_lastRun.AddSeconds(interval) >= DateTime.Now && !pForce)
                return;

            RefreshTimer_Elapsed(this, null);
            _lastRun = DateTime.Now;
        }

        /// <summary>
        /// Writes ThreeTierPrice in place on each DK price by its local time. April to September
        /// use the summer table and October to March the winter one, and every weekday hour from 0
        /// to 23 falls into one branch. E.g. a Tuesday at 18:00 gets 643 in January but 486 in
        /// July, because the winter table adds 17 to 19 to the top band.
        /// </summary>
        private void Add3TierPrices()
        {
            var allDiKwPrices = SpotPrices.GetAllDK();
            foreach (var dkPrice in allDiKwPrices)
            {
                var dkLocal = dkPrice.ForecastHour_Local;
                if (dkLocal.Month > 3 && dkLocal.Month < 10)
                {
                    //3 tier summertime prices
                    if (dkLocal.DayOfWeek == DayOfWeek.Saturday || dkLocal.DayOfWeek == DayOfWeek.Sunday)
                        dkPrice.ThreeTierPrice = 227; //wee, no tarif for weekends during summertime
                    else if (dkLocal.Hour >= 21 || dkLocal.Hour < 6)
                        dkPrice.ThreeTierPrice = 227;
                    else if ((dkLocal.Hour >= 6 && dkLocal.Hour < 8) || (dkLocal.Hour >= 12 && dkLocal.Hour < 21))
                        dkPrice.ThreeTierPrice = 486;
                    else if (dkLocal.Hour >= 8 && dkLocal.Hour < 12)
                        dkPrice.ThreeTierPrice = 643;
                }
                else
                {
                    //3 tier wintertime prices
                    if (dkLocal.DayOfWeek == DayOfWeek.Saturday || dkLocal.DayOfWeek == DayOfWeek.Sunday)
                        dkPrice.ThreeTierPrice = 227; //wee, no tarif for weekends during wintertime
                    else if (dkLocal.Hour >= 21 || dkLocal.Hour < 6)
                        dkPrice.ThreeTierPrice = 227;
                    else if ((dkLocal.Hour >= 6 && dkLocal.Hour < 8) || (dkLocal.Hour >= 12 && dkLocal.Hour < 17) || (dkLocal.Hour >= 19 && dkLocal.Hour < 21))
                        dkPrice.ThreeTierPrice = 486;
                    else if ((dkLocal.Hour >= 8 && dkLocal.Hour < 12) || (dkLocal.Hour >= 17 && dkLocal.Hour < 19))
                        dkPrice.ThreeTierPrice = 643;
                }
            }
        }

        /// <summary>
        /// Builds one SpotPriceData for each geo and hour that has at least one row, stepping from
        /// FromUtc in one-hour steps until seven days from now. Hours are matched to TimeUTC by
        /// exact DateTime equality, so rows off FromUtc's hourly grid are never picked up.
        /// PriceType 0 rows give ActualPrice and LastUpdateSettlement, type 1 rows give
        /// ForecastPrice and LastUpdate, and type 9 rows give PremPrice.
        /// </summary>
        private List<SpotPriceData> GetQuaraniaSpotPrices(DateTime pToUTC)
        {
            var returnValue = new List<SpotPriceData>();
            var pricesDto = PbasServerDao.Instance.GetQuaraniaSpotPriceData(FromUtc, pToUTC);

            var pricesByGeoId = pricesDto.ToLookup(p => p.GeoId);
            foreach (var geoID in pricesDto.Select(p => p.GeoId).Distinct())
            {
                var pricesByHour = pricesByGeoId[geoID].ToLookup(p => p.TimeUTC);
                for (DateTime hour = FromUtc; hour < DateTime.Now.AddDays(7).ToUniversalTime(); hour = hour.AddHours(1))
                {
                    if (pricesByHour.Contains(hour))
                    {
                        var actualPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == 0);
                        // Max over an empty selection of these nullable stamps yields null, so an
                        // hour lacking that type leaves the stamp unset.
                        var lastUpdateData = pricesByHour[hour].Where(p => p.PriceType == 0).Max(p => p.SamplingUTC);
                        var premPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == 1);
                        var sdkPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == 9);
                        var lastForecastUpdateData = pricesByHour[hour].Where(p => p.PriceType == 1).Max(p => p.SamplingUTC);

                        // Kind is forced to Utc whatever kind FromUtc carried; PriceArea comes
                        // from the type 1 row, else from the type 0 row.
                        var data = new SpotPriceData
                        {
                            ForecastHour_UTC = new DateTime(hour.Ticks, DateTimeKind.Utc),
                            GeoID = geoID,
                            PriceArea = (PriceArea?)(premPriceData?.PriceArea ?? actualPriceData?.PriceArea),
                        };

                        if (actualPriceData != null)
                            data.ActualPrice = actualPriceData.Price;

                        if (premPriceData != null)
                            data.ForecastPrice = premPriceData.Price;

                        if (sdkPriceData != null)
                            data.PremPrice = sdkPriceData.Price;

                        if (lastForecastUpdateData != null)
                            data.LastUpdate = lastForecastUpdateData.Value;

                        if (lastUpdateData != null)
                            data.LastUpdateSettlement = lastUpdateData.Value;

                        returnValue.Add(data);
                    }
                }

                // Searches the whole list built so far, not just this geo's rows, for the first
                // row at local hour 23, and appends a copy one hour later that carries only the
                // three prices; GeoID, PriceArea and stamps keep their defaults.
                var lastSpotPriceOfTheDay = returnValue.FirstOrDefault(p => p.ForecastHour_Local.Hour == 23);
                if (lastSpotPriceOfTheDay != null)
                {
                    returnValue.Add(new SpotPriceData
                    {
                        ForecastHour_UTC = lastSpotPriceOfTheDay.ForecastHour_UTC.AddHours(1),
                        ActualPrice = lastSpotPriceOfTheDay.ActualPrice,
                        ForecastPrice = lastSpotPriceOfTheDay.ForecastPrice,
                        PremPrice = lastSpotPriceOfTheDay.PremPrice,
                    });
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Follows the same shape as the QUARANIA path but reads PBAS rows with string price types,
        /// and emits an hour only when it has a Forecast row. SpotPrice rows give ActualPrice and
        /// LastUpdateSettlement, PreliminarySpot rows give PremPrice, and Forecast rows give
        /// ForecastPrice and LastUpdate, all from PriceDKK, with stamps taken from
        /// ModifiedDateLocal.
        /// </summary>
        private List<SpotPriceData> GetSpotPriceData()
        {
            var returnValue = new List<SpotPriceData>();

            var pricesDto = PbasServerDao.Instance.GetSpotPriceData(FromUtc, DateTime.Now.AddDays(7).ToUniversalTime());
            // A null or empty reply yields an empty list, which the completion handler installs as
            // the new spot prices.
            if (pricesDto == null || pricesDto.Count <= 0)
            {
                return returnValue;
            }

            var pricesByGeoId = pricesDto.ToLookup(p => p.GeoSystemID);
            foreach (var geoID in pricesDto.Select(p => p.GeoSystemID).Distinct())
            {
                var pricesByHour = pricesByGeoId[geoID].ToLookup(p => p.ForecastHourUTC);
                for (var hour = FromUtc; hour < DateTime.Now.AddDays(7).ToUniversalTime(); hour = hour.AddHours(1))
                {
                    if (pricesByHour.Contains(hour))
                    {
                        var actualPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == "SpotPrice");
                        var lastUpdateData= pricesByHour[hour].Where(p => p.PriceType == "SpotPrice").Max(p => p.ModifiedDateLocal);

                        var spotPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == "PreliminarySpot");
                        var premPriceData = pricesByHour[hour].FirstOrDefault(p => p.PriceType == "Forecast");
                        var lastForecastUpdatedData= pricesByHour[hour].Where(p => p.PriceType == "Forecast").Max(p => p.ModifiedDateLocal);
                        
                        if (premPriceData != null)
                        {
                            // Geo IDs without a PBASMappings entry get the default PriceArea.
                            var data = new SpotPriceData
                                        {
                                            ForecastHour_UTC = new DateTime(hour.Ticks, DateTimeKind.Utc),
                                            GeoID = geoID,
                                            PriceArea = PBASMappings.GeoIdPriceArea.ContainsKey((GeoID)geoID) ? PBASMappings.GeoIdPriceArea[(GeoID)geoID] : default(PriceArea)
                                        };

                            if (actualPriceData != null)
                                data.ActualPrice = (double?)actualPriceData.PriceDKK;

                            if (spotPriceData != null)
                                data.PremPrice = (double?)spotPriceData.PriceDKK;

                            if (premPriceData != null)
                                data.ForecastPrice = (double?)premPriceData.PriceDKK;

                            if (lastForecastUpdatedData != null)
                                data.LastUpdate = lastForecastUpdatedData.Value;


                            if (lastUpdateData != null)
                                data.LastUpdateSettlement = lastUpdateData.Value;

                            returnValue.Add(data);
                        }
                    }
                }
            }

            // Runs once after all geos and copies the first local-hour-23 row in list order to the
            // following hour.
            var endOfDay = returnValue.FirstOrDefault(p => p.ForecastHour_Local.Hour == 23);
            if (endOfDay != null)
            {
                returnValue.Add(new SpotPriceData
                {
                    ForecastHour_UTC = endOfDay.ForecastHour_UTC.AddHours(1),
                    ActualPrice = endOfDay.ActualPrice,
                    ForecastPrice = endOfDay.ForecastPrice,
                    PremPrice = endOfDay.PremPrice,
                });
            }
            return returnValue;
        }

        /// <summary>
        /// Loads gas prices synchronously on the calling thread, outside the worker, and replaces
        /// GasPrices when the reply is not null; no event is raised. Returns the reply as received,
        /// which may be null, or an empty list after a logged failure.
        /// </summary>
        public List<GasSpotPrice> LoadGasPrices()
        {
            var returnvalue = new List<GasSpotPrice>();
            try
            {
                returnvalue = PbasServerDao.Instance.GetGasSpotPriceData(FromUtc, ToUtc);
                if (returnvalue != null)
                {
                    GasPrices.Clear();
                    GasPrices.AddRange(returnvalue);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            return returnvalue;
        }
        #endregion Methods
    }
}
