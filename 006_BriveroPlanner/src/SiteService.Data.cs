/*
 * Holds the working state of one plant: a day-plan package of bids, effect plan, forecasts and
 * online data, plus tax settings handed to a TaxManager. Loading runs in two steps.
 * LoadPlanPackage widens the plan window and starts a BackgroundWorker whose DoWork fetches and
 * normalizes bids off the UI thread, and whose completion handler merges the fresh package into
 * DayPlan, refreshes forecast and online data and raises a plan-updated event. Fetched bids pass
 * through SetUpDayPlan, which resolves units, locks bids, drops conditional bids whose trigger
 * does not fit the parent outcome, pairs DT and GT bids and may merge them. Summary methods read
 * DayPlan for per-day and per-period energy, price and earnings figures, and SubmitDay prepares
 * links and price checks for one day before handing it to the bid API.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using CHPUtils;
using DevExpress.XtraEditors;
using Brivero.Chp;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.DaySummaryModel;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.Extensions;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using PBASTypes;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner
{
    /// <summary>
    /// One instance exists per plant and all state below belongs to that plant. Price caches,
    /// currency, merge settings and the main form come from shared singletons
    /// (DataManager.Instance, GUIHelper.PBASMain), which every instance reads and some methods
    /// write.
    /// </summary>
    public class SiteService : ICloneable
    {
        #region Fields

        /// <summary>
        /// Holds plant- and unit-level tax values for Site.PowerplantId; every tax method below
        /// forwards to it.
        /// </summary>
        private readonly TaxManager _taxManager;
        private readonly IBidApiDao _bidApiDao;
        private readonly IMasterDataApiDao _masterDataApiDao;
        private readonly ICommonApiDao _commonApiDao;
        public readonly List<Block> LocalChanges = new List<Block>();
        private readonly BidApiService _bidApiService;

        // The worker used for updating this Plant.
        private BackgroundWorker _currentWorker;

        #endregion

        #region Properties

        public Site Site { get; }
        /// <summary>
        /// Local-time window read by the summary methods. They step one day at a time from
        /// ShowFromLocal and stop before ShowToLocal, so the end is exclusive.
        /// </summary>
        public DateTime ShowFromLocal { get; set; }
        public DateTime ShowToLocal { get; set; }
        public bool HasCustomPlantTaxes => _taxManager.HasCustomPlantTaxes;
        /// <summary>
        /// Reflects only the most recently started worker, because each load replaces
        /// _currentWorker; an older worker that is still running is not counted.
        /// </summary>
        public bool IsPbasDataLoading => _currentWorker.IsBusy;
        /// <summary>
        /// Assigned in the constructor and re-created by LoadPlanPackage only when null. A
        /// background load merges into this instance rather than swapping it, so other holders of
        /// the reference see the update.
        /// </summary>
        public DayPlanPackage DayPlan { get; set; }


        #endregion

        /// <summary>
        /// Init a new object containing all relevand data for handling a plant
        /// without making any call to the database.
        /// </summary>
        public SiteService(Site plant, bool @virtual = false, IBidApiDao bidDao = null, IMasterDataApiDao masterdataDao = null, ICommonApiDao commonDao = null)
        {
            Require.NotNull(plant, "plant");

            Site = plant;

            // Starts with a window from today to five days ahead, each converted from DK local
            // midnight to UTC, so code that reads the package has one before the first load
            // finishes.
            DayPlan = new DayPlanPackage(Site, DateTime.Today.DKLocalToUTC(), (DateTime.Today.AddDays(5)).DKLocalToUTC(), false, @virtual);

            _taxManager = new TaxManager(Site.PowerplantId);
            // Injected DAOs take precedence; when a parameter is null a default is built, and the
            // bid DAO uses the shared auth client.
            _bidApiDao = bidDao ?? new BidApiDao(DataManager.Instance.GetAuthClient());
            _masterDataApiDao = masterdataDao ?? new MasterDataApiDao();
            _commonApiDao = commonDao ?? new CommonApiDao();
            // The bid API service gets only the plant; GetBlocks and SubmitDay both go through
            // this one instance.
            _bidApiService = new BidApiService(plant, null, null, null, null);
        }

        #region Public Methods

        public void ReloadTaxes()
        {
            if (Site == null)
            {
                return;
            }

            _taxManager.ReloadTaxes();
        }

        public bool UnitHasCustomTaxValue(int unitId)
        {
            return _taxManager.UnitHasCustomTaxValue(unitId);
        }
        
        public Tax GetUnitTax(Unit powerunit, TaxTypes type)
        {
            Require.NotNull(powerunit, "");
            return _taxManager.GetUnitTax(powerunit, type);
        }

        public Tax GetPlantTax(TaxTypes type)
        {
            return _taxManager.GetPlantTax(type);
        }

        public void SetUnitTax(Unit unit, TaxTypes type, decimal value)
        {
            Require.NotNull(unit, "unit");
            _taxManager.SetUnitTax(unit, type, value);
        }

        public void SetPlantTax(TaxTypes type, decimal value)
        {
            _taxManager.SetPlantTax(type, value);
        }

        public void SaveCustomPlantTaxes()
        {
            _taxManager.SaveCustomPlantTaxes();
        }

        public void SaveCustomUnitTaxes(int unitId)
        {
            _taxManager.SaveCustomUnitTaxes(unitId);
        }

        public void SetUnitTaxToDefault(int unitId)
        {
            _taxManager.SetUnitTaxToDefault(unitId);
        }

        /// <summary>
        /// Widens DayPlan's UTC window to cover the requested days, then starts a background load
        /// for them. Example: with DayPlan spanning the 1st to the 6th and days {4th, 8th},
        /// ToDateUtc moves to the 8th and FromDateUtc stays. The worker itself fetches only the
        /// span from the earliest to the latest requested day, not the whole widened window.
        /// </summary>
        public void LoadPlanPackage(List<DateTime> days, bool forceReload, bool ignoreEvent = false)
        {
            // An empty list returns before the loading flag is set, so no load starts and
            // PlantLoading is left unchanged.
            if (!days.Any())
            {
                return;
            }

            // Marks the plant as loading right away; the completion handler clears the flag again.
            if (GUIHelper.PBASMain != null)
            {
                GUIHelper.PBASMain.PlantLoading = true;
            }

            if (DayPlan == null)
            {
                DayPlan = new DayPlanPackage(Site, days.Min().ToUniversalTime(), days.Max().ToUniversalTime(), false, false);
            }

            if (days.Max().ToUniversalTime() > DayPlan.ToDateUtc)
            {
                DayPlan.ToDateUtc = days.Max().ToUniversalTime();
            }

            if (days.Min().ToUniversalTime() < DayPlan.FromDateUtc)
            {
                DayPlan.FromDateUtc = days.Min().ToUniversalTime();
            }

            // ignoreEvent is passed as false here, so a load that completes with a result always
            // raises the plan-updated event.
            InitBackgroundWorker(days, false, forceReload);
        }

        public void ReloadPlanPackage(List<DateTime> days, bool ignoreEvent = false, bool forceReload = false)
        {
             // Behaves the same as LoadPlanPackage; forceReload decides whether bids in the window
             // are replaced even when DayPlan has dirty or deleted bids.
             LoadPlanPackage(days, forceReload);
        }

        public List<Block> GetBlocks(DateTime fromUtc, DateTime toUtc)
        {
            // Bids from the bid API are normalized and possibly merged by SetUpDayPlan before they
            // are returned, so callers get the processed list rather than the raw API list.
            return SetUpDayPlan(Site, _bidApiService.GetBlocks(fromUtc, toUtc));
        }

        /// <summary>
        /// Cuts every block of the listed markets into pieces that end on period boundaries: whole
        /// hours for the hourly markets and 15-minute marks for the quarter markets. The list is
        /// modified in place and also returned; other market types are left as they are.
        /// </summary>
        public List<Block> SplitHourMarket(List<Block> dayPlan)
        {
            //Split hourly market
            List<MarketType> hourlyMarketTypes = new List<MarketType>
                                                 {
                                                     MarketType.ManuelReserveAvailable,
                                                     MarketType.FNRD1,
                                                     MarketType.FNRD2,
                                                     MarketType.FDRD1,
                                                     MarketType.FDRD2,
                                                     MarketType.ManuelReserve,
                                                     MarketType.Spot,
                                                     MarketType.PrimaryReserve,
                                                     MarketType.Breakdown,
                                                     MarketType.Tariff,
                                                     MarketType.Intraday,
                                                     MarketType.IntradayActivation,
                                                     MarketType.IntradayBEB,
                                                     MarketType.IntradayActivationBEB,
                                                     MarketType.Hour,
                                                     MarketType.HeatProduction,
                                                     MarketType.AccuBalance,
                                                     MarketType.FRRABid,
                                                     MarketType.BalanceMarket
                                                 };
            SplitMarketBy(dayPlan, hourlyMarketTypes, TimeSpan.FromHours(1));

            // Split 15 minute markets
            List<MarketType> qarterMarketTypes = new List<MarketType>
                                                 {
                                                     MarketType.mFRREnergy15,
                                                     MarketType.Spot15M,
                                                     MarketType.Intraday15Activation,
                                                     MarketType.PriceDependentDAH15
                                                 };
            SplitMarketBy(dayPlan, qarterMarketTypes, TimeSpan.FromMinutes(15));

            return dayPlan;
        }

        private static void SplitMarketBy(List<Block> dayPlan, List<MarketType> marketTypes, TimeSpan marketDuration)
        {
            //Make a copy of blocks
            List<Block> markets = dayPlan.Where(p => marketTypes.Contains(p.MarketType)).ToList();

            // Iterating the snapshot lets dayPlan grow and shrink inside the loop without breaking
            // the enumeration.
            foreach (Block market in markets)
            {
                //Clone market marketType
                Block market1 = market.Clone();
                // The first piece keeps the original FromUtc. Only its end moves to the first
                // period boundary after the start (the next hour, or the next quarter).
                market1.ToUtc = new DateTime(market.FromUtc.Ticks - market.FromUtc.Ticks % marketDuration.Ticks, market.FromUtc.Kind).Add(marketDuration);

                // Add the new hourly market to the plan
                if (!(market.ToUtc <= market1.ToUtc))
                {
                    // Example with an hourly duration: a block 10:20–12:45 gives market1
                    // 10:20–11:00, the loop adds 11:00–12:00 and 12:00–12:45, and the original is
                    // removed. A block 10:20–10:50 ends before 11:00, so the if fails and the
                    // block stays unchanged, as does an aligned block 10:00–11:00. Flooring uses
                    // ticks counted from DateTime.MinValue, which is a midnight, so hour and
                    // quarter marks line up with clock time.
                    dayPlan.Add(market1);
                    // Add as many new markets til the original is exhausted
                    for (var i = market1.ToUtc; i < market.ToUtc; i = i.Add(marketDuration))
                    {
                        Block market2 = market.Clone();
                        market2.FromUtc = i;
                        // Each piece is cloned from the original and given its own period. The
                        // last piece is clipped to the original end, so a block that ends off a
                        // boundary keeps its exact end time.
                        market2.ToUtc = i.Add(marketDuration) < market.ToUtc ? i.Add(marketDuration) : market.ToUtc;
                        dayPlan.Add(market2);
                    }
                    // Delete the blok that is altered
                    dayPlan.Remove(market);
                }
            }
        }

        /// <summary>
        /// Saves effect plan to PBAS.
        /// </summary>
        /// <param name="pDay">Date of plan to be saved.</param>
        public ValidatedDay SaveEffectPlanToPbas(DateTime pDay, Unit pUnit = null, bool pValidate = true)
        {
            List<Block> plans = new List<Block>();
            // Reads from Site.Controller.DayPlan rather than this instance's DayPlan. Rejected
            // bids are left out, and the 5-minute effect plan is sent with the rest.
            plans.AddRange(Site.Controller.DayPlan.Plans.Where(x => x.Status != Status.Rejected).ToList());

            // pDay is converted with ToUniversalTime, which treats a Local or Unspecified value as
            // machine-local time.
            return PbasServerDao.Instance.SaveEffectPlan(Site.PowerplantId, Site.Controller.DayPlan.Power5MinPlan, plans, pDay.ToUniversalTime());
        }

        public async Task<SaveResult> SubmitDay(DateTime day, bool useValidation, bool useApiSave = true, string cultureKey = "da-DK")
        {
            // Everything before the first await runs on the calling thread, so the confirmation
            // dialogs in ValidatePrice appear there. Any exception, including one from the API
            // save, is logged and turned into a result carrying Resources.General_ERROR.
            SaveResult res = new SaveResult();

            #region Pre save
           
            try
            {
                // Selects the day by the local date of each bid's start, so day must carry no time
                // of day: a value such as 14:00 never equals a Date, and the list would be empty.
                // Deleted bids are not sent.
                List<Block> dayPlan = DayPlan.Plans.Where(x => x.FromUtc.UTCToLocal().Date == day && !x.Deleted).ToList();
                // Link fields are filled before price validation and before the -85120 marker
                // below is written, so the negative-id pass in SetUpLinkPlanForSave does not see
                // bids that receive the marker in this call.
                SetUpLinkPlanForSave(dayPlan, day);

                if (!ValidatePrice(dayPlan))
                {                   
                    res.ResultText = Resources.ValidateDay_SaveAbortedByUser;
                    return res;
                }

                // Block bids flagged IgnoreHeat that have no positive BetingetId get the fixed
                // -85120 marker, which SetUpLinkPlanForSave skips on later saves; an existing
                // positive id is kept.
                foreach (Block hBlock in dayPlan.Where(p => p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution))
                {
                    if (hBlock.IgnoreHeat == true)
                    {
                        if (hBlock.BetingetId <= 0)
                        {
                            hBlock.BetingetId = -85120;
                        }
                    }
                }
                #endregion
                
                // The filtered day, the plant units and the culture key go to the bid API service,
                // whose SaveResult is returned as it is.
                SaveResult result = await _bidApiService.DoApiSave(day, useValidation, dayPlan, Site.Units, cultureKey);
                
                return result;
            }
            catch(Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                return new SaveResult {ResultText = Resources.General_ERROR};
            }
        }
        
        /// <summary>
        /// Rounds Mw to one decimal in place for the FNRD and FDRD markets only, and returns the
        /// same list instance. Math.Round without a mode rounds midpoints to even, so 2.25 becomes
        /// 2.2 and 2.35 becomes 2.4.
        /// </summary>
        private List<Block> RoundMwToMarket(List<Block> blockList)
        {
            //Round mw to X s
            List<MarketType> marktetTypes = new List<MarketType>
                                            {
                                                MarketType.FNRD1,
                                                MarketType.FNRD2,
                                                MarketType.FDRD1,
                                                MarketType.FDRD2
                                            };
            foreach (Block bid in blockList)
            {
                if (marktetTypes.Contains(bid.MarketType))
                {
                    bid.Mw = Math.Round(bid.Mw,1);
                }
            }
            return blockList;
        }

        /// <summary>
        /// Returns at most one package, because this service holds a single DayPlan; an empty list
        /// means DayPlan.Dirty is false.
        /// </summary>
        public List<DayPlanPackage> GetAllDirtyPlans()
        {
            var res = new List<DayPlanPackage>();

            if (DayPlan.Dirty)
            {
                res.Add(DayPlan);
            }

            return res;
        }

        /// <summary>
        /// Builds one summary per local day of the show window and computes the days in parallel on
        /// thread-pool tasks. Each task runs CreateDaySummary against the shared DayPlan and works
        /// from its own ToList snapshot of Plans.
        /// </summary>
        public List<DaySummary> GetDaySummaryData()
        {
            var res = new List<DaySummary>();
            var spotPrices = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(DayPlan.Site.GeoIdInt);
            // Summaries need spot prices for the plant's area. With none cached, the call fails at
            // once with a TimeoutException instead of returning summaries without prices.
            if (!spotPrices.Any())
            {
                throw new TimeoutException("Spot prices were not fetched in time!");
            }

            var summaryTasks = new List<Task>();

            for (var dt = ShowFromLocal; dt < ShowToLocal; dt = dt.AddDays(1))
            {
                // dtUtc is a new local in each iteration, so every task captures its own day. The
                // for-loop variable dt is a single variable shared by all iterations.
                var dtUtc = dt.DKLocalToUTC();

                var task = Task.Factory.StartNew(() => CreateDaySummary(dtUtc, spotPrices));
                summaryTasks.Add(task);
            }
            // WaitAll rethrows any task failure as an AggregateException, so one failing day fails
            // the whole call.
            Task.WaitAll(summaryTasks.ToArray());

            // Results are read in the order the tasks were started, so the list is in day order
            // even though the days ran concurrently. The cast holds because StartNew with a
            // value-returning lambda creates a Task<DaySummary>.
            foreach (Task t in summaryTasks)
            {
                var task = (Task<DaySummary>)t;
                var daySummary = task.Result;
                res.Add(daySummary);
            }

            return res;

        }

        /// <summary>
        /// Builds per-day heat, power, spot and temperature figures for the show window, without
        /// price or earnings details. A day that throws is logged and left out, so the list can be
        /// shorter than the window.
        /// </summary>
        public List<DaySummary> GetForecastDaySummaryData()
        {
            var res = new List<DaySummary>();
            // Carries the previous day's gas-engine heat forward. A day whose forecast heat is
            // zero uses it as its Usage, and on the first day the fallback is 0.
            decimal forecastTempOutsideInterval = 0;
            for (var dt = ShowFromLocal; dt < ShowToLocal; dt = dt.AddDays(1))
            {
                try
                {
                    decimal? heatForecast = 0;
                    if (DayPlan.ForecastData.Any(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime()))
                    {
                        // Usage is the sum, over the day's forecast rows, of ExpectedAbPlantMWh
                        // minus ExpectedAbPlantMWh2, with a missing second value taken as 0.
                        // Example: rows (5, 1) and (4, null) give 4 + 4 = 8. A row whose
                        // ExpectedAbPlantMWh is null adds nothing, because Sum skips nulls.
                        heatForecast = DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime())
                                              .Sum(p => p.ExpectedAbPlantMWh - (p.ExpectedAbPlantMWh2 ?? 0.0M)) ?? 0;
                    }
                    if (heatForecast == 0)
                    {
                        heatForecast = forecastTempOutsideInterval;
                    }
                    // The spot average uses the local day bounds directly; a missing average
                    // becomes 0 through GetValueOrDefault.
                    double? avgSpot = DataManager.Instance.PriceCache.SpotPrices.GetAverage(dt, dt.AddDays(1), Site.GeoId);
                   
                    var heatGasEngines = PlanCalculator.GetTotalMWhHeatNoGasBoiler(dt.ToUniversalTime(), dt.AddDays(1).ToUniversalTime(), DayPlan.Plans.ToList());
                    // Stored only after Usage has been settled, so the carried value that a day
                    // reads is always the engine heat of the day before it.
                    forecastTempOutsideInterval = (decimal)heatGasEngines;
                    decimal forecast = 0;
                    // If any row for the day lacks a temperature, SanityCheckTempForeCast sets all
                    // of that day's temperatures to 10 and shows an alert, and AvgTemp for that
                    // day stays 0 even though values were filled in. Otherwise AvgTemp is the mean
                    // of the day's temperatures.
                    if (DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime()).Any(x => !x.ForecastTemp.HasValue))
                    {
                        DayPlan = SanityCheckTempForeCast(dt, DayPlan);
                    }
                    else if (DayPlan.ForecastData.Any(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime()))
                    {
                        forecast = DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime()).Average(p => p.ForecastTemp) ?? 0;
                    }
                    
                    res.Add(new DaySummary
                                {
                                    DayLocal = dt,
                                    Power = PlanCalculator.GetTotalMWh(dt.ToUniversalTime(), dt.AddDays(1).ToUniversalTime(), DayPlan.Plans.ToList()),
                                    HeatGasEngine = heatGasEngines,
                                    Usage = heatForecast,
                                    AvgSpot = avgSpot.GetValueOrDefault(),
                                    AvgTemp = forecast,
                                    MoneyUnit = DataManager.Instance.MoneyUnit
                                });
                }
                catch(Exception e)
                {
                    DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
            return res;
        }

        /// <summary>
        /// Reads the GT units, passing true to GetUnitByType as it is, and reads
        /// Site.Controller.DayPlan rather than this instance's DayPlan. Callers take FirstOrDefault
        /// of the result, so an empty list yields DateTime.MinValue.
        /// </summary>
        public List<DateTime> GetSiteLastRun(DateTime fromUtc, DateTime toUtc)
        {
            List<Unit> units = Site.GetUnitByType(UnitTypes.GT, true);
            List<Block> dayPlan = Site.Controller.DayPlan.Plans.ToList();

            return Site.Controller.DayPlan.GetLastRun(units, fromUtc, toUtc, dayPlan);
        }

        /// <summary>
        /// Lighter variant for an explicit window: only Usage is set. It is computed like the other
        /// overload but with no fallback to earlier days, so a day without forecast rows gets 0.
        /// </summary>
        public List<DaySummary> GetForecastDaySummaryData(DateTime from, DateTime to)
        {
            var res = new List<DaySummary>();

            for (var dt = from; dt < to; dt = dt.AddDays(1))
            {
                try
                {
                    decimal heatForecast = 0;
                    if (DayPlan.ForecastData.Any(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime()))
                    {
                        heatForecast = DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dt.ToUniversalTime() && p.PeriodStart_UTC < dt.AddDays(1).ToUniversalTime())
                                              .Sum(p => p.ExpectedAbPlantMWh - (p.ExpectedAbPlantMWh2 ?? 0.0M)) ?? 0;
                    }

                    res.Add(new DaySummary
                    {
                        DayLocal = dt,
                        Usage = heatForecast
                    });
                }
                catch(Exception e)
                {
                    DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }
            }
            return res;
        }

        /// <summary>
        /// Calculating DækningsBidrag for each hour of the day starting at the fromUtc param.
        /// </summary>
        public List<double> GetDkb(DateTime fromUtc, DateTime lastRun)
        {
            // Produces one value per hour, from fromUtc up to the DK-local day end, each rounded
            // to a whole number and then reduced by a share of the day's start cost. Example:
            // hourly earnings [100, 0, 50, 0] with a start cost of 30 and two nonzero hours become
            // [85, 0, 35, 0]. An idle hour keeps 0 and takes no share.
            var res = new List<double>();
            var toUtc = fromUtc.GetDKLocalDayEndhourInUTC();

            for (var dt = fromUtc; dt < toUtc; dt = dt.AddHours(1))
            {
                var localEarning = Math.Round(PlanCalculator.GetEngineEarningsVsGasBoilersForHour(dt, DayPlan.Plans.ToList(), DayPlan.Site));

                res.Add(localEarning);
            }
            var totalstarts = DayPlan.GetTotalStartCost(DayPlan.Site, fromUtc, toUtc, lastRun,false);

            for (var j = 0; j < res.Count; j++)
            {
                if (res[j] != 0)
                {
                    res[j] -= totalstarts / res.Count(x => x != 0);
                }
            }
            return res;
        }

        /// <summary>
        /// Calculating DaekningsBidrag for a day defined in Showfrom and to
        /// </summary>
        public double GetDkb(DateTime lastRun)
        {
            // Seeded with 0, so the sum is 0 when the show window holds no days. Each day adds its
            // hourly values, and every day uses the same lastRun.
            var cachedData = new List<double> {0};
            for (var dt = ShowFromLocal; dt < ShowToLocal; dt = dt.AddDays(1))
            {
                cachedData.AddRange(GetDkb(dt.DKLocalToUTC(), lastRun));
            }
            return cachedData.Sum();
        }

        /// <summary>
        /// Totals for the whole show window in one object. lastRun is the window's first last-run
        /// entry, or DateTime.MinValue when there is none. Any exception is logged and null is
        /// returned, so callers must handle null.
        /// </summary>
        public PlanSummary GetPlanSummaryData()
        {
            PlanSummary res = null;
            try
            {
                var daySummaryFrom = ShowFromLocal.DKLocalToUTC();
                var daySummaryTo = ShowToLocal.DKLocalToUTC();

                var usage = DayPlan.GetHeatUsage(daySummaryFrom, daySummaryTo);
                var lastRun = GetSiteLastRun(daySummaryFrom, daySummaryTo).FirstOrDefault();
                var plan = DayPlan.Plans.ToList();
                // TotalEarning sums the per-day GetDkb values, where each day deducts its own
                // start cost, while StartCost is one GetTotalStartCost call over the whole window.
                res = new PlanSummary
                      {
                          FromLocal = ShowFromLocal,
                          ToLocal = ShowToLocal,
                          MoneyUnit = DataManager.Instance.MoneyUnit,
                          Power = PlanCalculator.GetTotalMWh(daySummaryFrom, daySummaryTo, plan),
                          Consumption = PlanCalculator.GetTotalMWhConsumption(daySummaryFrom, daySummaryTo, plan),
                          HeatGasEngine = PlanCalculator.GetTotalMWhHeatNoGasBoiler(daySummaryFrom, daySummaryTo, plan),
                          Usage = usage,
                          AvgHeatPrice = DayPlan.GetWeightedAverageHeatPrice(daySummaryFrom, daySummaryTo, lastRun),
                          HeatPriceEngine = DayPlan.GetAveragePricePerMWhHeatEngines(daySummaryFrom, daySummaryTo, lastRun),
                          HeatPriceGasBoilers = DayPlan.GetAverageHeatPriceGasBoilers(daySummaryFrom, daySummaryTo),
                          StartCost = DayPlan.GetTotalStartCost(DayPlan.Site, daySummaryFrom, daySummaryTo, lastRun, false),
                          TotalEarning = GetDkb(lastRun)
                      };
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
            return res;
        }

        /// <summary>
        /// Runs on a thread-pool thread. It builds a fresh package for the requested days, fills it
        /// with bids, with the effect plan for large plants and with bid links, and hands it back
        /// through e.Result. It does not modify DayPlan; merging happens in the completion handler.
        /// </summary>
        private void planWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The plant currency replaces the global currency only while that still holds DKK,
                // so the first plant loaded with another currency sets it and later loads leave
                // it.
                if (DataManager.Instance.Currency == Currency.DKK)
                {
                    DataManager.Instance.Currency = Site.PlantCurrency;
                }

                GUIHelper.PBASMain.PlantLoading = true;

                // Argument list as built by InitBackgroundWorker: plant, days, then two flags. A
                // non-list argument ends the work with a null result, which the completion handler
                // ignores.
                List<object> arguments = e.Argument as List<object>;
                
                if (arguments == null)
                {
                    return;
                }

                Site site = arguments[0] as Site;

                bool ignoreEvent = (bool)arguments[3];

                List<DateTime> dates = (List<DateTime>)arguments[1];
                // The range runs from the start hour of the earliest day to the end hour of the
                // latest, in UTC, so partial days are widened to whole days.
                SmartDate minDate = SmartDate.CreateLocal(dates.Min(), 1);
                SmartDate maxDate = SmartDate.CreateLocal(dates.Max(), 1);

                DateTime fromUtc = minDate.Utc0.GetDKLocalDayStarthourInUTC();
                DateTime toUtc = maxDate.Utc0.GetDKLocalDayEndhourInUTC();
                
                bool forceReload = (bool)arguments[2];

                // Plans starts as an empty ConcurrentBag and AlternativeHeat as an empty list.
                // Nothing below fills AlternativeHeat, so a completed load leaves
                // DayPlan.AlternativeHeat empty.
                DayPlanPackage dayplan = new DayPlanPackage(site, fromUtc, toUtc, false, false)
                                             {
                                                 Site = arguments[0] as Site,
                                                 FromDateUtc = fromUtc,
                                                 ToDateUtc = toUtc,
                                                 Plans = new ConcurrentBag<Block>(),
                                                 AlternativeHeat = new List<HeatProductionHelper>()
                                             };

                dayplan = BckWorkerGetData(dayplan, fromUtc, toUtc);
                dayplan.Links = GetBidLinks(dayplan);
                dayplan.DeletedPlans = new ConcurrentBag<Block>();

                // Result layout read by the completion handler: the package at 0, the dates at 1
                // and 2, then the two flags. Traced through the index reads above, position 3
                // holds the ignoreEvent value and position 4 the forceReload value first given to
                // InitBackgroundWorker.
                var res = new List<object> {dayplan, dates, dates, forceReload, ignoreEvent};
                e.Result = res;
            }
            catch (PbasServerException)
            {
                MessageBox.Show("Error when getting effectplan!", "Error!", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void planWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If another worker is active ignore (just as a precaution)
            if (_currentWorker != sender || e.Cancelled)
            {
                return;
            }

            try
            {
                // A worker that failed throws its error here, when its result is read; the catch
                // below logs it and ends the loading.
                var arguments = (List<object>)e.Result;
                
                // A missing or one-item result means DoWork stopped early; the handler then
                // returns without touching DayPlan.
                if (arguments == null || arguments.Count <= 1)
                {
                    return;
                }

                DayPlanPackage package = arguments[0] as DayPlanPackage;
                bool forceReload = (bool)arguments[4];

                List<DateTime> dates = (List<DateTime>)arguments[1];
                // The replacement window is rebuilt from the dates, so only bids starting inside
                // it are swapped; bids elsewhere in DayPlan stay.
                DateTime fromUtc = dates.Min().LocalToUTC();
                DateTime toUtc = dates.Max().LocalToUTC().GetLocalDayEndhourInUTC();

                // Bids and the effect plan are replaced only when DayPlan has no dirty or deleted
                // bids, or when the reload was forced. Otherwise the local state is kept and the
                // fetched bids are dropped.
                ClearAndAddBidsToDayPlan(package, fromUtc, toUtc, forceReload);

                // Links are cleared in every case and refilled from the package in the next call,
                // so they match the fetched links even when the bids themselves were kept.
                DayPlan.Links.Clear();
                
                ClearAndAddOnlineDataToDayPlan(package);

                DayPlan.DayPlanInitialLoaded = true;

                // Index 3 carries the caller's ignoreEvent. When it is false, the update is raised
                // with propagateEvent true, so the shared EventPusher event fires.
                if (!(bool)arguments[3])
                {
                    TriggerPlanUpdated(sender, false, true, Site.IsLargePlant);
                }
                GUIHelper.PBASMain.PlantLoading = false;
            }
            catch (Exception exception)
            {
                // e.Error, when set, is the worker's own exception; it is logged instead of the
                // wrapper thrown by reading e.Result.
                DataManager.Instance.AddBriveroLog(e.Error ?? exception, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                GUIHelper.PBASMain.PlantLoading = false;
            }
        }

        /// <summary>
        /// Refreshes the forecast and the online plant and unit data from the shared online cache.
        /// It then either raises the global plan-updated event or, when propagateEvent is false,
        /// only re-estimates tank data locally.
        /// </summary>
        public void TriggerPlanUpdated(object sender, bool localChanges, bool propagateEvent, bool includeEffectplan)
        {
            try
            {

            DayPlan.ForecastData.Clear();
            if (DataManager.Instance.OnlineCache != null)
            {
                if (DataManager.Instance.OnlineCache.ForecastData != null &&
                    DataManager.Instance.OnlineCache.ForecastData.ContainsKey(
                        Site.PowerplantId))
                {
                    DayPlan.ForecastData.AddRange(DataManager.Instance.OnlineCache.ForecastData[Site.PowerplantId]);
                }
            }
            // Rows whose expected heat is missing or zero are given 45% of the plant's maximum
            // effect production; for example, a maximum of 10 gives 4.5 per row.
            foreach (HeatForecast forecast in DayPlan.ForecastData.Where(p =>!p.ExpectedAbPlantMWh.HasValue || p.ExpectedAbPlantMWh.Value == 0))
            {
                forecast.ExpectedAbPlantMWh = (decimal)DayPlan.Site.PlantMaxEffectProduction * 0.45M;
            }
            
            if (DataManager.Instance.OnlineCache != null)
            {
                if (DataManager.Instance.OnlineCache.ForecastData != null &&
                    DataManager.Instance.OnlineCache.ForecastData.ContainsKey(Site.PowerplantId))
                {
                    // Plant and unit data are replaced only when the forecast dictionary holds
                    // this plant; otherwise the previous values stay.
                    DayPlan.PlantData.Clear();
                    DayPlan.PlantData.AddRange(
                        DataManager.Instance.OnlineCache.PlantData[Site.PowerplantId]);
                    DayPlan.UnitData.Clear();
                    DayPlan.UnitData.AddRange(
                        DataManager.Instance.OnlineCache.UnitData[Site.PowerplantId]);
                }
            }

            if (propagateEvent)
            {
                EventPusher.TriggerPlanUpdated(sender, Site, localChanges,true);
            }
            else
            {
                // includeEffectplan is passed on as updateEffectplan; the completion handler
                // passes Site.IsLargePlant here.
                DayPlan.UpdateTankDataEstimate(false, true,
                                               updateEffectplan: includeEffectplan);
            }
            }
            catch(Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Each call creates a new worker and makes it current. An earlier worker is not cancelled,
        /// but the sender check in the completion handler discards its result.
        /// </summary>
        private void InitBackgroundWorker(List<DateTime> days, bool ignoreEvent = false, bool forceReload = false)
        {
            var planWorker = new BackgroundWorker();
            _currentWorker = planWorker;
            planWorker.DoWork += planWorker_DoWork;
            planWorker.RunWorkerCompleted += planWorker_RunWorkerCompleted;
            planWorker.WorkerSupportsCancellation = true;

            planWorker.RunWorkerAsync(new List<object> { Site, days, ignoreEvent, forceReload });
        }

        /// <summary>
        /// Computes one day's usage, spot average, average temperature, earnings and report text.
        /// It may run on several threads at once, so it reads DayPlan.Plans only through its own
        /// ToList copy.
        /// </summary>
        private DaySummary CreateDaySummary(DateTime dateFromUtc, PriceList spotPrices)
        {
            var dayPlan = DayPlan.Plans.ToList();
            var dateToUtc = dateFromUtc.GetDKLocalDayEndhourInUTC();
            var dateLocal = dateFromUtc.UTCToDKLocal();

            var usage = DayPlan.GetHeatUsage(dateFromUtc, dateToUtc);
            double avgSpot = 0;
            // When no spot price falls in the day, avgSpot stays 0, and Average is never called on
            // an empty sequence.
            if (spotPrices.Any(p => p.ForecastHour_Local >= dateLocal &&
                                    p.ForecastHour_Local < dateLocal.GetDKLocalDayEndhourInUTC()))
            {
                avgSpot = spotPrices.Where(p => p.ForecastHour_Local >= dateLocal &&
                                                p.ForecastHour_Local < dateLocal.GetDKLocalDayEndhourInUTC()).Average(p => p.GetPriceToUse());
            }
            decimal avgTemp = 0;
            
            if (DayPlan.ForecastData != null)
            {
                if (DayPlan.ForecastData.Any(p => p.PeriodStart_UTC >= dateFromUtc &&
                                                  p.PeriodStart_UTC < dateToUtc ))
                {
                    // Average over nullable temperatures skips nulls and returns null only when
                    // every value is null; avgTemp then stays 0.
                    decimal? avg = DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dateFromUtc &&
                                                                   p.PeriodStart_UTC < dateToUtc ).Average(p => p.ForecastTemp);

                    if (avg != null)
                    {
                        avg = DayPlan.ForecastData.Where(p => p.PeriodStart_UTC >= dateFromUtc &&
                                                              p.PeriodStart_UTC < dateToUtc ).Average(p => p.ForecastTemp);
                        avgTemp = avg.Value;
                    }
                }
            }
            // The two earnings calls differ only in the trailing true. That result is passed on as
            // spotEarning and the other as blokEarning.
            var engineEarnings = PlanCalculator.GetEngineEarningsVsGasBoilers(dateFromUtc, dateToUtc, dayPlan, DayPlan.Site);
            var gasBoilerEarnings = PlanCalculator.GetEngineEarningsVsGasBoilers(dateFromUtc, dateToUtc, dayPlan, DayPlan.Site, true);

            var newDaySummary = CreateNewDaySummary(dateFromUtc, usage, gasBoilerEarnings, engineEarnings, avgSpot, avgTemp);

            List<DaySummaryReportItem> reportItems = new List<DaySummaryReportItem>();
            newDaySummary.ReportItems = reportItems;
            // A single report item joins the spot, block, availability and regulating-power
            // earning texts, one per line, from text properties the new summary already exposes.
            reportItems.Add(new DaySummaryReportItem
                            {
                                ReportPart = "Indtjening i elmarkedet:",
                                ReportValue = "Spotkørsel: " + newDaySummary.SpotEarningTxt + "\nBlokbud: " + newDaySummary.BlokEarningTxt + "\nRådighed: " + newDaySummary.AvbEarningTxt + "\nRegulerkraft: " + newDaySummary.RegEarningTxt
                            });
            return newDaySummary;
        }

        /// <summary>
        /// Always locks FRRA and SRLMVV availability and bid blocks, and locks any block whose edit
        /// deadline has passed as of DateTime.Now. It only ever sets Locked to true.
        /// </summary>
        private void SetUpBidLockedAndMW(Block block)
        {
            if (block.MarketType == MarketType.FRRAAvailability || block.MarketType == MarketType.FRRABid ||
                block.MarketType == MarketType.SRLMVVAvailabilityBid || block.MarketType == MarketType.SRLMVVBid ||
                block.DeadLineForEditHasPassed(DateTime.Now)) 
            {
                block.Locked = true;
            }
        }

        /// <summary>
        /// Returns the bid in a one-element list, or an empty list when a conditional bid is
        /// dropped. Along the way it may pair a DT bid with a non-DT bid through OffsprungPb.
        /// </summary>
        private IEnumerable<Block> SetUpBids(List<Block> dayPlan, Block bid)
        {
            List<Block> bids = new List<Block>();

            SetLinkedBlockBidGuid(dayPlan, bid);

            // Conditional bids are checked against their parent, matched by Id == BetingetId.
            // Tracing the two conditions: with the parent Accepted, the bid is kept only if
            // BetingetTriggerOnAcceptOrReject is true; with the parent Rejected, only if it is
            // false; any other set status drops the bid. A missing parent, or one still NotSet,
            // keeps the bid.
            Block parentBid = dayPlan.FirstOrDefault(p => p.Id == bid.BetingetId);

            if (parentBid != null && parentBid.Status != Status.NotSet)
            {
                if (parentBid.Status != Status.Rejected || (!bid.BetingetTriggerOnAcceptOrReject.HasValue || bid.BetingetTriggerOnAcceptOrReject.Value))
                {
                    if (parentBid.Status != Status.Accepted || (bid.BetingetTriggerOnAcceptOrReject.HasValue && bid.BetingetTriggerOnAcceptOrReject.Value) == false)
                    {
                        return bids;
                    }
                }
            }

            // Split or unmerged bids, and bids in the four availability markets even when merging
            // is on, are paired through SetupDTBidsWithSameStopTime. Otherwise only bids with no
            // merge partner are paired, through MatchDtWithGtBids. Both branches return the bid
            // itself.
            if (Site.OptimizeSettingsNew.SplitHourBids 
                || !DataManager.Instance.MergeBids 
                || bid.MarketType == MarketType.SRLMVVAvailabilityBid 
                || bid.MarketType == MarketType.SRLAvailabilityBid
                || bid.MarketType == MarketType.MRLMVVAvailabilityBid
                || bid.MarketType == MarketType.MRLAvailabilityBid)
            {
                // bid.PowerUnit must be set here; SetUpDayPlan resolves it for every bid before
                // this is called.
                if (Site.IsLargePlant && bid.PowerUnit.UnitType.id == (int)UnitTypes.DT)
                {
                    if (bid.MarketType == MarketType.Block || bid.MarketType == MarketType.BlockDAH15MResolution || bid.MarketType == MarketType.Spot || bid.MarketType == MarketType.Spot15M ||
                        bid.MarketType == MarketType.Intraday || bid.MarketType == MarketType.Intraday15)
                    {
                        SetupDTBidsWithSameStopTime(dayPlan, bid);
                    }
                }
                bids.Add(bid);
            }
            else
            {
                Block bidToMergeWith = BidMergeService.GetBidToMergeWith(dayPlan, bid);

                if (bidToMergeWith == null)
                {
                    MatchDtWithGtBids(dayPlan, bid);
                }
                bids.Add(bid);
            }

            return bids;
        }

        private static void SetLinkedBlockBidGuid(IEnumerable<Block> dayPlan, Block bid)
        {
                // Update Linked blockbid guid to current block guid if link exists
            if (bid.LinkedBlockBidIdGuid != null && bid.LinkedBlockBidIdGuid != Guid.Empty)
            {
                var tmpBid = dayPlan.FirstOrDefault(p => p.Guid == bid.LinkedBlockBidIdGuid);

                if (tmpBid != null)
                {
                    bid.LinkedBlockBidIdGuid = tmpBid.Guid;
                }
            }
        }

        /// <summary>
        /// Among non-DT bids that have the same block or intraday market type and the same ToUtc,
        /// picks the first one that no bid yet points to through OffsprungPb and stores its Guid on
        /// the DT bid, so each partner is taken once. Because the market type must match, DT Spot
        /// and Spot15M bids find no candidate. If no candidate is free, OffsprungPb is unchanged.
        /// </summary>
        private void SetupDTBidsWithSameStopTime(List<Block> dayPlan, Block block)
        {
            List<Block> spotToRemove = new List<Block>();
            spotToRemove = dayPlan.Where(p => p.PowerUnit.UnitType.id != (int)UnitTypes.DT
                                              && (p.MarketType == MarketType.Block ||
                                                  p.MarketType == MarketType.BlockDAH15MResolution || 
                                                  p.MarketType == MarketType.Intraday || p.MarketType == MarketType.Intraday15)
                                              && p.MarketType == block.MarketType
                                              && p.ToUtc == block.ToUtc
                                  ).ToList();
            foreach (Block candidate in spotToRemove)
            {
                if (dayPlan.All(p => p.OffsprungPb != candidate.Guid))
                {
                    block.OffsprungPb = candidate.Guid;
                    return;
                }
            }
        }
        /// <summary>
        /// Adds GT block bid id guid to child (DT) in pair
        /// </summary>
        private void MatchDtWithGtBids(List<Block> pDayPlan, Block pBid)
        {
            // Only large plants, DT units and the six block, spot and intraday market types take
            // part; the candidate search below works the same way as SetupDTBidsWithSameStopTime.
            if (!Site.IsLargePlant)
            {
                return;
            }

            if (pBid.PowerUnit.UnitType.id != (int)UnitTypes.DT)
            {
                return;
            }

            if (!(pBid.MarketType == MarketType.Block || pBid.MarketType == MarketType.BlockDAH15MResolution || pBid.MarketType == MarketType.Spot || pBid.MarketType == MarketType.Spot15M ||
                pBid.MarketType == MarketType.Intraday || pBid.MarketType == MarketType.Intraday15))
            {
                return;
            }

            var spotBidsToMatch = pDayPlan.Where(p => p.PowerUnit.UnitType.id != (int)UnitTypes.DT
                                                      && (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution ||
                                                          p.MarketType == MarketType.Intraday || p.MarketType == MarketType.Intraday15)
                                                      && p.MarketType == pBid.MarketType
                                                      && p.ToUtc == pBid.ToUtc);


            // ToList fixes the candidate set before the free-slot check scans the whole plan.
            foreach (Block candidate in spotBidsToMatch.ToList())
            {
                if (!pDayPlan.Any(p => p.OffsprungPb == candidate.Guid))
                {
                    pBid.OffsprungPb = candidate.Guid;
                    return;
                }

            }
        }

        /// <summary>
        /// Works in two passes. First, every block gets its unit, GeoId, currency and lock state
        /// filled in. Then blocks are visited by unit, start time and SortOrder, so pairing picks
        /// partners in a stable order, and the result may then be merged.
        /// </summary>
        private List<Block> SetUpDayPlan(Site pPlant, List<Block> pPlan)
        {
            var mergedInCurrentRun = new List<Block>();
            try
            {
                foreach (Block plan in pPlan)
                {
                    if (plan.PowerUnit == null)
                    {
                        // The unit lookup tries the numeric PowerunitID first, then the unit Guid.
                        // First throws when neither matches, and the catch below logs and
                        // rethrows, which fails the whole fetch.
                        plan.PowerUnit = pPlant.Units.FirstOrDefault(p => p.PowerunitID == plan.PowerUnitId) ??
                                         pPlant.Units.First(p => p.Id == plan.PowerUnitGuid);

                        plan.PowerUnitId = plan.PowerUnit.PowerunitID;
                    }
                    if (plan.GeoId == GeoId.None)
                    {
                        plan.GeoId = DataAndControllers.Mappings.GeoIdMapping.Map(plan.PowerUnit.Site.GeoId);
                    }
                    // DKK is treated as the unset value and is replaced by the plant's currency.
                    if (plan.Currency == Currency.DKK)
                    {
                        plan.Currency = plan.PowerUnit.Site.PlantCurrency;
                    }
                    SetUpBidLockedAndMW(plan);
                }

                foreach (Block plan in pPlan.OrderBy(p => p.PowerUnitId).ThenBy(p => p.FromUtc).ThenBy(p => p.SortOrder))
                {
                    // SetUpBids sees the full pPlan, so parent lookups and pairing scan every
                    // block, including blocks left out of the result.
                    mergedInCurrentRun.AddRange(SetUpBids(pPlan, plan));
                }

                // Uses the same switch as SetUpBids: merging happens only when hour bids are not
                // split and merging is enabled globally.
                if (!Site.OptimizeSettingsNew.SplitHourBids && DataManager.Instance.MergeBids)
                {
                    mergedInCurrentRun = BidMergeService.MergeBlocks(mergedInCurrentRun);
                }

                return mergedInCurrentRun;
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Prepares conditional and linked fields on the day's bids just before submission,
        /// changing the blocks in pDayPlan in place.
        /// </summary>
        private void SetUpLinkPlanForSave(List<Block> pDayPlan, DateTime pDay)
        {
            // For each bid with a negative BetingetId other than the -85120 marker, the first
            // block bid on the same unit with Status NotSet whose local span covers it gets
            // BetingetId 0. Example: a bid from 08:00 to 10:00 matches a block from 06:00 to 12:00
            // on its unit.
            if (pDayPlan.Any(p => p.BetingetId < 0 && p.BetingetId != -85120))
            {
                foreach (Block plan in pDayPlan.Where(p => p.BetingetId < 0 && p.BetingetId != -85120))
                {
                    Block tmp = pDayPlan.FirstOrDefault(p => p.PowerUnitId == plan.PowerUnitId
                                                             && (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution)
                                                             && p.Status == Status.NotSet
                                                             && p.FromLocal <= plan.FromLocal
                                                             && p.ToLocal >= plan.ToLocal);
                    if (tmp != null)
                    {
                        tmp.BetingetId = 0;
                    }
                }
            }
            // Blocked bids
            foreach (BlockLink link in Site.Controller.DayPlan.Links)
            {
                // Links come from Site.Controller.DayPlan. The parent must be among the day's
                // bids, while the child is looked up in the controller's full plan, and only
                // children dated pDay are handled.
                var parent = pDayPlan.FirstOrDefault(p => p.Guid == link.PB2Parent);
                var child = Site.Controller.DayPlan.Plans.FirstOrDefault(p => p.Guid == link.PB2Child);

                if (parent == null || child == null)
                {
                    continue;
                }

                if (child.DateLocal != pDay)
                {
                    continue;
                }

                // A dirty child also has its guid written as the interface id on both sides, on
                // the child's copy in pDayPlan if that copy is present. In every handled case the
                // parent's LinkedBlockBidIdGuid ends up pointing at the child.
                if (child.Dirty)
                {
                    var realChild = pDayPlan.FirstOrDefault(p => p.Guid == link.PB2Child);
                    if (realChild != null)
                    {
                        realChild.InterfaceId2 = child.Guid.ToString();
                    }

                    parent.InterfaceId1 = child.Guid.ToString();
                    parent.LinkedBlockBidIdGuid = child.Guid;
                }
                else
                {
                    parent.LinkedBlockBidIdGuid = child.Guid;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation on each dirty block bid priced below its unit's threshold. One No
        /// makes the method return false, but the remaining dialogs are still shown.
        /// </summary>
        private bool ValidatePrice(List<Block> pDayPlan)
        {
            var res = true;

            foreach (Block plan in pDayPlan.Where(p => (p.MarketType == MarketType.Block || p.MarketType == MarketType.BlockDAH15MResolution) && p.Dirty).ToList())
            {
                // The threshold is the lower of the marginal price and the marginal price plus the
                // prognosis margin. Example: marginal 500 with margin 20 gives 520, which is
                // clamped to 500; margin -30 gives 470. A bid at 480 prompts in the first case but
                // not in the second.
                var bidPriceToBeat = plan.PowerUnit.MarginalPrice + (decimal)plan.PowerUnit.OptimizeSettings.BlockBidPricePrognosisMargin;

                if (bidPriceToBeat >= plan.PowerUnit.MarginalPrice)
                {
                    bidPriceToBeat = plan.PowerUnit.MarginalPrice;
                }
                
                if (plan.Price < bidPriceToBeat)
                {
                    // The prompt is a modal dialog on the calling thread; SubmitDay reaches this
                    // before its first await.
                    var cDialog = XtraMessageBox.Show(
                        "Er du sikker på at du vil gemme bud på " + plan.PowerUnit.Site.Name + " til " + Math.Round(plan.Price, 2) + "kr?",
                        "Er du sikker?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (cDialog == DialogResult.No)
                    {
                        res = false;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Combines earnings, price figures and production and consumption for one DK-local day. A
        /// null usage counts as 0, and an empty last-run list gives DateTime.MinValue.
        /// </summary>
        private DaySummary CreateNewDaySummary(DateTime dayUtc, decimal? usage, double spotEarning, double blokEarning, double avgSpot, decimal avgTemp)
        {
            var dayEndUtc = dayUtc.GetDKLocalDayEndhourInUTC();
            var lastRun = GetSiteLastRun(dayUtc, dayEndUtc).FirstOrDefault();
            var realUsage = 0.0M;
            if (usage.HasValue)
            {
                realUsage = usage.Value;
            }

            var earnings = GetEarnings(dayUtc, dayEndUtc, spotEarning, blokEarning, lastRun);

            var priceSummary = GetSummaryPrices(dayUtc, dayEndUtc, lastRun, avgSpot, avgTemp);

            var prodConSummary = GetProdConSummary(dayUtc, dayEndUtc, realUsage);

            var res = new DaySummary(dayUtc, earnings, priceSummary, prodConSummary);

            return res;
        }

        /// <summary>
        /// The spot and block margins subtract start costs taken from the same GetTotalStartCost
        /// call, which differs only in its last flag: true for spot, false for block. The
        /// regulating, availability and frequency earnings come straight from PlanCalculator.
        /// </summary>
        private EarningsSummary GetEarnings(DateTime fromUtc, DateTime toUtc, double spotEarning, double blokEarning, DateTime lastRunUtc)
        {
            var dayPlan = DayPlan.Plans.ToList();
            double plantStartCost = DayPlan.GetTotalStartCost(DayPlan.Site, fromUtc, toUtc, lastRunUtc, true);
            var spotDkb = spotEarning - plantStartCost;
            double blokDkb = blokEarning - DayPlan.GetTotalStartCost(DayPlan.Site, fromUtc, toUtc, lastRunUtc, false);
            var regEarning = PlanCalculator.GetRegPowerEarning(fromUtc, toUtc, dayPlan);
            var avbEarning = PlanCalculator.GetAvbEarning(fromUtc, toUtc, dayPlan);
            var frqEarning = PlanCalculator.GetFrqPowerEarning(fromUtc, toUtc, dayPlan);

            var earnings = new EarningsSummary(spotDkb, blokDkb, regEarning, avbEarning, frqEarning);
            return earnings;
        }

        /// <summary>
        /// Also carries the hourly margins from GetDkb, so the day's start cost is reported as
        /// startCost and is also already spread over the hourly values.
        /// </summary>
        private DaySummaryPrices GetSummaryPrices(DateTime fromUtc, DateTime toUtc, DateTime lastRunUtc, double avgSpot, decimal avgTemp)
        {
            string moneyUnit = DataManager.Instance.MoneyUnit;
            double avgHeatPrice = DayPlan.GetWeightedAverageHeatPrice(fromUtc, toUtc, lastRunUtc);
            double heatPriceEngine = DayPlan.GetAveragePricePerMWhHeatEngines(fromUtc, toUtc, lastRunUtc);
            double heatPriceGasBoiler = DayPlan.GetAverageHeatPriceGasBoilers(fromUtc, toUtc);
            double startCost = DayPlan.GetTotalStartCost(DayPlan.Site, fromUtc, toUtc, lastRunUtc, false);
            var hourlyDkb = GetDkb(fromUtc, lastRunUtc);

            DaySummaryPrices res = new DaySummaryPrices(moneyUnit, avgHeatPrice, heatPriceEngine, heatPriceGasBoiler, startCost, hourlyDkb, avgSpot, avgTemp);
            return res;
        }

        /// <summary>
        /// Power, consumption and engine heat for the window are all computed from one snapshot of
        /// the plans.
        /// </summary>
        private ProdConsSummary GetProdConSummary(DateTime fromUtc, DateTime toUtc, decimal usage)
        {
            var dayPlan = DayPlan.Plans.ToList();
            var power = PlanCalculator.GetTotalMWh(fromUtc, toUtc, dayPlan);
            var consumption = PlanCalculator.GetTotalMWhConsumption(fromUtc, toUtc, dayPlan);
            var gasEngine = PlanCalculator.GetTotalMWhHeatNoGasBoiler(fromUtc, toUtc, dayPlan);

            ProdConsSummary res = new ProdConsSummary(power, consumption, gasEngine, usage);
            return res;
        }

        /// <summary>
        /// Overwrites every forecast temperature in the day with the fixed value 10 and shows a
        /// no-data alert. It returns the same package it received, so a caller's assignment keeps
        /// the same reference.
        /// </summary>
        private DayPlanPackage SanityCheckTempForeCast(DateTime day, DayPlanPackage dayPlan)
        {
            DayPlanPackage plan = dayPlan;
            plan.ForecastData.Where(p => p.PeriodStart_UTC >= day.ToUniversalTime() &&
                                          p.PeriodStart_UTC < day.AddDays(1).ToUniversalTime()).ToList()
                 .ForEach(x =>
                              {
                                  const int temp = 10;
                                  x.ForecastTemp = temp;
                              });

            GUIHelper.PBASMain.ShowAlert(Resources.DayOrderiingControls_NoData, Resources.DayOrderiingControls_NoData_Caption);
            return plan;
        }

        /// <summary>
        /// Blocks are fetched for the package's own window. Only large plants also get the 5-minute
        /// effect plan from the server; for other plants Power5MinPlanDb stays as the package
        /// constructor left it.
        /// </summary>
        private DayPlanPackage BckWorkerGetData(DayPlanPackage pDayplan, DateTime pFromUtc, DateTime pToUtc)
        {
            var dayPlan = pDayplan;
            var blocks = GetBlocks(dayPlan.FromDateUtc, dayPlan.ToDateUtc);
            dayPlan.Plans.AddRange(blocks);

            if (!dayPlan.Site.IsLargePlant)
            {
                return dayPlan;
            }
            dayPlan.Power5MinPlanDb = PbasServerDao.Instance.GetEffectPlan(dayPlan.Site, pFromUtc, pToUtc);
            return dayPlan;
        }

        /// <summary>
        /// Each block with a LinkedBlockBidIdGuid becomes a link with itself as parent and the
        /// referenced block as child. Both ends get Linked set, the child only when it is in the
        /// package.
        /// </summary>
        private List<BlockLink> GetBidLinks(DayPlanPackage dayplan)
        {
            var links = new List<BlockLink>();
            foreach (Block pln in dayplan.Plans.Where(p => p.LinkedBlockBidIdGuid.HasValue).ToList())
            {
                var link = new BlockLink
                           {
                               PB2Child = pln.LinkedBlockBidIdGuid.Value,
                               PB2Parent = pln.Guid,
                               DependencyType = 3
                           };
                pln.Linked = true;
                //Set Parent on linked bid
                Block tmpBid = dayplan.Plans.FirstOrDefault(x => x.Guid == pln.LinkedBlockBidIdGuid);
                if (tmpBid != null)
                {
                    tmpBid.Linked = true;
                }

                links.Add(link);
            }
            return links;
        }

        /// <summary>
        /// Dirty or deleted bids stop the refresh unless force is set. In that case everything
        /// stays as it is, including the effect plan and the deleted list.
        /// </summary>
        private void ClearAndAddBidsToDayPlan(DayPlanPackage plan, DateTime fromUtc, DateTime pToUtc, bool force)
        {
            if (DayPlan.Plans.Any(b => b.Dirty) ||
                DayPlan.DeletedPlans.Any())
            {
                if (!force)
                {
                    return;
                }
            }
            // The window is half-open on FromUtc, so a block starting exactly at pToUtc is kept
            // and not replaced. Removal runs before adding, so old copies in the window do not
            // remain beside the fetched ones.
            List<Block> blocksToDelete = DayPlan.Plans.Where(p => p.FromUtc >= fromUtc && p.FromUtc < pToUtc).ToList();
            DayPlan.Plans.RemoveAll(blocksToDelete);
            //Only renew the bids that is in the plan package
            List<Block> blocksToAdd = plan.Plans.Where(p => p.FromUtc >= fromUtc && p.FromUtc < pToUtc).ToList();
            DayPlan.Plans.AddRange(blocksToAdd);

            AddEffectPlanToDayPlan(plan, fromUtc, pToUtc);

            // Deletions queued inside the window are dropped, because the bids they referred to
            // were just replaced by the fetched ones.
            var deletedBidsToRemove =
                DayPlan.DeletedPlans.Where(bid => bid.FromUtc >= fromUtc && bid.FromUtc < pToUtc).ToList();

            DayPlan.DeletedPlans.RemoveAll(deletedBidsToRemove);
        }

        /// <summary>
        /// When the fetched package has any unit effects, DayPlan takes the package's UnitEffects
        /// dictionary as its own. Otherwise the current effects are kept, except points whose
        /// TimeUTC lies in the closed range pFromUtc..pToUtc, which are cut out per unit.
        /// </summary>
        private void AddEffectPlanToDayPlan(DayPlanPackage pDayPlan, DateTime pFromUtc, DateTime pToUtc)
        {
            if (pDayPlan.Power5MinPlanDb.UnitEffects.Count > 0)
            {

                var temp = DayPlan.Power5MinPlanDb;
                temp.UnitEffects.Keys
                    .ToList()
                    .ForEach(p => temp.UnitEffects[p]
                    .ToList().ForEach(y => 
                    DayPlan.Power5MinPlanDb.UnitEffects[p].ToList().Remove(y)));
                DayPlan.Power5MinPlanDb.UnitEffects = pDayPlan.Power5MinPlanDb.UnitEffects;
            }
            else
            {
                var tempPlan = DayPlan.Power5MinPlanDb;

                tempPlan.UnitEffects.Keys.ToList().ForEach(p =>
                {
                    DayPlan.Power5MinPlanDb.UnitEffects[p] = tempPlan.UnitEffects[p]
                            .Where(x => !(x.TimeUTC >= pFromUtc && x.TimeUTC <= pToUtc)).ToArray();
                });
            }
        }
    
    
        /// <summary>
        /// Appends the package links, which the completion handler has just cleared, and swaps in
        /// the package's alternative heat. It then refreshes forecast and online data the same way
        /// TriggerPlanUpdated does.
        /// </summary>
        private void ClearAndAddOnlineDataToDayPlan(DayPlanPackage plan)
        {
            DayPlan.Links.AddRange(plan.Links);
            DayPlan.AlternativeHeat.Clear();
            DayPlan.AlternativeHeat.AddRange(plan.AlternativeHeat);

            DayPlan.ForecastData.Clear();

            if (DataManager.Instance.OnlineCache != null)
            {
                if (DataManager.Instance.OnlineCache.ForecastData != null &&
                     DataManager.Instance.OnlineCache.ForecastData.ContainsKey(Site.PowerplantId))
                {
                    DayPlan.ForecastData.AddRange(DataManager.Instance.OnlineCache.ForecastData[Site.PowerplantId]);
                }
            }
            foreach (HeatForecast forecast in DayPlan.ForecastData.Where(p => !p.ExpectedAbPlantMWh.HasValue || p.ExpectedAbPlantMWh.Value == 0))
            {
                forecast.ExpectedAbPlantMWh = (decimal)DayPlan.Site.PlantMaxEffectProduction * 0.45M;
            }

            // Add onlinedata
            if (DataManager.Instance.OnlineCache != null)
            {
                if (DataManager.Instance.OnlineCache.ForecastData != null &&
                     DataManager.Instance.OnlineCache.ForecastData.ContainsKey(Site.PowerplantId))
                {
                    DayPlan.PlantData.Clear();
                    DayPlan.PlantData.AddRange(
                        DataManager.Instance.OnlineCache.PlantData[Site.PowerplantId]);
                    DayPlan.UnitData.Clear();
                    DayPlan.UnitData.AddRange(
                        DataManager.Instance.OnlineCache.UnitData[Site.PowerplantId]);
                }
            }

        }
        #endregion

    
        /// <summary>
        /// MemberwiseClone is shallow: the copy shares DayPlan, LocalChanges, the tax manager, the
        /// services and the current worker with the original, so a change made through either one
        /// shows in both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
