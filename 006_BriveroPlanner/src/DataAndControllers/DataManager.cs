/*
 * Holds the client's session state as one process-wide instance: the logged-in user, the API auth
 * client, price and online caches, and the plants loaded for planning. Login must succeed first,
 * because it creates the auth client, the price cache, the ALVAVEL status and the user settings
 * cache that later members read. Plants come in through LoadUserPlants for the list of choices,
 * and through LoadPlants or OpenPlant for full site and unit setup. LoadInitialPlanData then walks
 * the loaded plants on a background worker and raises LoadedPlantsUpdated for each one and
 * LoadedPlantsAll at the end. Role and permission flags are computed on each access from the
 * current user's login id, name and group.
 */
using MoreLinq;
using Brivero.Auth.ClientUtils;
using Brivero.BidApi.Dto;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.LogApi.Dtos;
using Brivero.Pbas.CommonApi.Dto;
using Brivero.Planner.ClientApis.Business.Enums;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DAL;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.PBASServer;
using BidType = Brivero.Chp.CHPEnums.BidType;
using Brivero.Planner.Properties;
using ZendeRen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Deployment.Application;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brivero.Planner.DataAndControllers
{
    public sealed class DataManager
    {
        /// <summary>
        /// Created eagerly by the static initializer; the constructor is private, so Instance is
        /// the only way to reach it.
        /// </summary>
        private static readonly DataManager instance = new DataManager();

        public readonly Dictionary<int, List<DayStatus>> DayStatusCache = new Dictionary<int, List<DayStatus>>();

        public bool IsBusy;

        /// <summary>
        /// Matched against the lower-cased login id, so every entry must be lower case.
        /// </summary>
        private readonly List<string> _productionControllers =
            new List<string> { "ctl01", "ctl02", "ctl03", "ctl04", "ctl05", "ctl06", "ctl07" };

        /// <summary>
        /// Checked by IsALVAVEL against the lower-cased login id, so entries must be lower case.
        /// </summary>
        private readonly List<string> _alvavelUsers = new List<string>
        {
            "eondk",
            "eonsms",
            "usr01",
            "usr02"
        };

        /// <summary>
        /// Checked by IsCurrentPlantLarge against the current plant's PowerplantId; SetUpLargePlant
        /// has its own branches for four of these ids.
        /// </summary>
        public List<int> LargePlants = new List<int>() { 355, 345, 356, 267, 427 };

        private User m_User;

        public List<MarketType> EffectPlanMarkets = new List<MarketType>() { MarketType.BalanceMarket, MarketType.Block, MarketType.BlockDAH15MResolution,
            MarketType.FDRD1, MarketType.FDRD2, MarketType.FNRD1, MarketType.FNRD2, MarketType.IntradayActivation, MarketType.IntradayActivationBEB, MarketType.Intraday15Activation,
            MarketType.ManuelReserveActivation, MarketType.mFRREnergy15Activation, MarketType.MRLActivation, MarketType.Breakdown, MarketType.PrimaryReserve,MarketType.Spot, MarketType.Spot15M,
            MarketType.SRLActivation, MarketType.Hour, MarketType.PriceDependentDAH30, MarketType.PriceDependentDAH15, MarketType.Tariff};

        private AuthClient _authClient;

        public List<SiteLightV1> AvailablePlantsV1;

        /// <summary>
        /// Backing field for MergeBids; the initializer writes it directly, so the start value does
        /// not trigger the plan reload that the setter performs.
        /// </summary>
        private bool _mergeBids = true;

        private DataManager()
        {
            // Assembly version is the fallback; a network deployment replaces it with the
            // deployment version.
            GetVersion = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    GetVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                }
            }
            catch (Exception ex)
            {
                // AddBriveroLog swallows its own failures, so logging here cannot stop
                // construction.
                AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }

            // Start flags: block bids, DT adjustment and independent DT bids are on; effect plan
            // calculation and both force overrides are off.
            ForceALVAVEL = false;
            ForceProductionController = false;
            LoadedPlants = new List<Site>();
            AvailablePlantsV1 = new List<SiteLightV1>();
            OnlineCache = new OnlineDataCache();
            CalculateBlockBids = true;
            AdjustDT = true;
            IndependantBidsForDT = true;
            CalculateEffectPlan = false;
        }

        public static DataManager Instance => instance;

        public PriceDataCache PriceCache { get; set; }

        /// <summary>
        /// Returns an empty list unless the main window, its plant control and that control's plant
        /// all exist; otherwise the cache is read by group id, the day on screen and the plant's
        /// currency.
        /// </summary>
        public List<double> GetHourBidPriceSteps(int productionGroupId)
        {
            List<double> prices = new List<double>();
            if (GUIHelper.PBASMain != null && GUIHelper.PBASMain.MainPlantControl != null && GUIHelper.PBASMain.MainPlantControl.Plant != null)
                prices = HourBidPriceStepCache.Instance().GetPriceSteps(productionGroupId,
                    GUIHelper.PBASMain.DayToShow, GUIHelper.PBASMain.MainPlantControl.Plant.PlantCurrency);
            return prices;
        }

        public ALVAVELAvailabilityStatus ALVAVELAvailabilityStatus { get; set; }

        public event EventHandler PricesUpdated;

        public Version GetVersion { get; }

        public User User => m_User;

        public bool ForceProductionController { get; set; }

        /// <summary>
        /// Either flag grants the role; the login id is read, so this needs a logged-in user.
        /// </summary>
        public bool IsProductionController => ForceProductionController ||
                                              _productionControllers.Contains(m_User.LoginID.ToLower());

        public bool IsAdmin => m_User != null && m_User.BrugergrpID == (int) UserGroups.Admin;

        /// <summary>
        /// Returns the current client if it is connected; otherwise it re-runs Login with the saved
        /// password, and if that still gives no connection it disables the main window, shows an
        /// error and exits the application.
        /// </summary>
        public AuthClient GetAuthClient()
        {
            if (_authClient.IsConnected)
            {
                return _authClient;
            }

            //Login again (trigger reconnect)
            try
            {
                // Login builds a new AuthClient, price cache, ALVAVEL status and settings cache,
                // so a reconnect replaces all of them, not only the connection.
                Login(m_User.LoginID, m_User.SavedPassword);
            }
            catch (MessageSecurityException)
            {
                //Ignore, is checked afterwards.
            }

            //Check connection state again
            if (!_authClient.IsConnected)
            {
                try
                {
                    // The main window may not exist yet; the failure is ignored so the message box
                    // is still shown.
                    GUIHelper.PBASMain.Enabled = false;
                }
                catch
                {
                    /* Ignore */
                }

                // A TopMost owner form keeps the error box above other windows.
                MessageBox.Show(new Form { TopMost = true },
                    Resources.General_LoginProblem1 + Environment.NewLine + Resources.General_LoginProblem2,
                    Resources.General_LoginProblemHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Application.Exit does not end this method, so the caller still receives the
                // disconnected client.
                Application.Exit();
            }
            return _authClient;
        }


        public bool ForceALVAVEL { get; set; }

        /// <summary>
        /// The name prefix includes the trailing space, so "ALVAVEL" alone or "EONX" does not qualify.
        /// </summary>
        public bool IsALVAVEL =>
            m_User != null &&
            (_alvavelUsers.Contains(m_User.LoginID.ToLower()) || m_User.Navn.StartsWith("ALVAVEL ") || ForceALVAVEL);

        public bool IsCurrentPlantLarge =>
            GUIHelper.CurrentPowerplant != null && LargePlants.Contains(GUIHelper.CurrentPowerplant.PowerplantId);


        public bool CalculateBlockBids { get; set; }

        public bool AdjustDT { get; set; }

        public bool IndependantBidsForDT { get; set; }

        public bool CalculateEffectPlan { get; set; }

        /// <summary>
        /// DK2 status is the same as ALVAVEL status.
        /// </summary>
        public bool IsDK2 => IsALVAVEL;

        public Brivero.Chp.CHPEnums.Currency Currency { get; set; }

        /// <summary>
        /// Builds a new list on each access, so a caller that changes the result affects no other
        /// caller.
        /// </summary>
        public List<MarketType> MarketsThatRequireTankUpdate => new List<MarketType>
        {
            MarketType.Spot, MarketType.Spot15M, MarketType.Hour, MarketType.PriceDependentDAH30,
            MarketType.PriceDependentDAH15, MarketType.Block, MarketType.BlockDAH15MResolution,
            MarketType.BalanceMarket, MarketType.HeatProduction, MarketType.AccuBalance, MarketType.Breakdown
        };

        public string MoneyUnitMWh => MoneyUnit + "/MWh";

        /// <summary>
        /// DKK, NOK and SEK all map to "kr", EUR to "€" and GBP to "£"; any other currency throws.
        /// MoneyUnitMWh would then give, for example, "€/MWh".
        /// </summary>
        public string MoneyUnit
        {
            get
            {
                switch (Currency)
                {
                    case Brivero.Chp.CHPEnums.Currency.DKK:
                    case Brivero.Chp.CHPEnums.Currency.NOK:
                        return "kr";
                    case Brivero.Chp.CHPEnums.Currency.EUR:
                        return "€";
                    case Brivero.Chp.CHPEnums.Currency.GBP:
                        return "£";
                    case Brivero.Chp.CHPEnums.Currency.SEK:
                        return "kr";
                    default:
                        throw new NotSupportedException("Currency " + Currency +
                                                        " can not be mapped to a money unit.");
                }
            }
        }

        public List<Site> LoadedPlants { get; }

        public event EventHandler LoadedPlantsUpdated;

        public event EventHandler LoadedPlantsAll;

        public OnlineDataCache OnlineCache { get; }

        /// <summary>
        /// Flattens the units of every loaded plant into a new list on each access; the accumulator
        /// is copied once per plant by ToList.
        /// </summary>
        public List<Unit> LoadedUnits =>
            LoadedPlants.Aggregate(new List<Unit>(), (current, plant) => current.Concat(plant.Units).ToList());

        /// <summary>
        /// PriceCache is first set in Login, so this needs a successful login.
        /// </summary>
        public List<GasSpotPrice> GasPrices => PriceCache.GasPrices;

        public bool AllowSaveSettings
        {
            get
            {
                // Both auditor groups are denied here, while AllowSavePlan denies only AuditorRed,
                // so AuditorYellow may save plans but not settings.
                if (Instance.User.BrugergrpID == (int) UserGroups.AuditorYellow ||
                    Instance.User.BrugergrpID == (int)UserGroups.AuditorRed)
                    return false;
                return true;
            }
        }

        public bool AllowSavePlan
        {
            get
            {
                if (instance.User.BrugergrpID == (int) UserGroups.AuditorRed)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// False before Login has created a price cache.
        /// </summary>
        public bool IsPricesLoading => PriceCache?.IsBusy ?? false;

        public bool MergeBids
        {
            get => _mergeBids;
            set
            {
                // Every assignment reloads the plan, even when the value is unchanged.
                _mergeBids = value;
                GUIHelper.PBASMain.ReloadPlan(false);
            }
        }

        /// <summary>
        /// Only unit 767 counts as washable; SetUpLargePlant assigns that id to the Ndm units of
        /// plant 355.
        /// </summary>
        public bool IsUnitWashable(int powerUnitId)
        {
            switch (powerUnitId)
            {
                case 767: //washable - does not have to be offered as a normal bid
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns "OK" on success, the exception text for most failures, and "" when the server
        /// login returns no user. NoConnectionException and MessageSecurityException are rethrown
        /// so the caller can show them.
        /// </summary>
        public string Login(string username, string password)
        {
            try
            {
                m_User = PbasServerDao.Instance.Login(username, password);
                if (m_User != null)
                {
                    // Save user password for API login
                    m_User.SavedPassword = password;

                    // Connect to new API gateway.
                    var apiEndpointAddress = ConfigurationManager.AppSettings["APIEndpointAddress"];

                    // Each login replaces any earlier client, together with its connection and
                    // token.
                    _authClient = new AuthClient(apiEndpointAddress, "APIs", null);

                    try
                    {
                        // Errors from the gateway login are ignored here; only IsConnected decides
                        // below whether the login failed.
                        _authClient.Login(username, password);
                    }
                    catch (Exception)
                    {
                        //Ignore, is checked afterwards.
                    }

                    //Check connection state
                    if (!_authClient.IsConnected)
                    {
                        // Thrown inside the try, it passes through the catch below unchanged
                        // because of the type filter.
                        throw new MessageSecurityException(Resources.SplashScreen_LoginFailed + "\n" +
                                                           Resources.SplashScreen_LoginFailed2);
                    }


                    //Load Price Data
                    PriceCache = new PriceDataCache();

                    //Load ALVAVEL Price Status
                    ALVAVELAvailabilityStatus = new ALVAVELAvailabilityStatus();

                    //Load user/plant settings
                    PowerPlantUserSettingCache.Create(m_User);

                    //Set API access rights
                    m_User.Claims = _authClient.ParsedAccessToken.Claims;

                    // At this point the price cache, ALVAVEL status, user settings cache and API
                    // claims are all set; later members such as GasPrices and
                    // GetPowerPlantUserSetting depend on them.
                    return "OK";
                }
            }
            catch (Exception err)
            {
                //Setup required are to show the error at invoker, else just return the message
                if (err is NoConnectionException || err is MessageSecurityException)
                    throw;
                // Any other failure becomes the returned text instead of an exception, so callers
                // must compare the result with "OK".
                return err.ToString();
            }

            // Reached only when the server login returned null; none of the session state above is
            // set.
            return "";
        }

        public void InsertUserActionLog(T_Log pLog)
        {
            PbasServerDao.Instance.InsertUserActionLog(pLog);
        }

        /// <summary>
        /// Sends one log entry to the log API with class and method, the exception message and
        /// stack trace, the version, and the current user's name and login id. Any failure inside,
        /// including building the message, is swallowed so logging never throws to the caller.
        /// </summary>
        public void AddBriveroLog(Exception pException, LogMessageTypes pLogType, string pClassName, string pMethodName)
        {
            try
            {
                // Same version rule as the constructor: the deployment version wins when network
                // deployed.
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    version = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                }

                var apiDao = new LogApiDao();
                var message = $"Class and method: {pClassName} {pMethodName} Exception message: {pException.Message}" +
                              $" Stacktrace: {pException.StackTrace}" +
                              $" Version: {version} User: {Instance.User.Navn} (LoginId: {Instance.User.LoginID})";
                // Only these five types are sent; any other value builds the message but logs
                // nothing.
                switch (pLogType)
                {
                    case LogMessageTypes.Error:
                        apiDao.Log(message, Instance.User.LoginID, LogLevel.Error, version.ToString());
                        break;
                    case LogMessageTypes.Debug:
                        apiDao.Log(message, Instance.User.LoginID, LogLevel.Debug, version.ToString());
                        break;
                    case LogMessageTypes.Fatal:
                        apiDao.Log(message, Instance.User.LoginID, LogLevel.Fatal, version.ToString());
                        break;
                    case LogMessageTypes.Info:
                        apiDao.Log(message, Instance.User.LoginID, LogLevel.Information, version.ToString());
                        break;
                    case LogMessageTypes.Warning:
                        apiDao.Log(message, Instance.User.LoginID, LogLevel.Warning, version.ToString());
                        break;
                }
            }
            catch
            {
                // Resume operation.
            }
        }

        /// <summary>
        /// Returns the price for the market on the Danish local day of pGasDayUtc, or the market's
        /// latest price when that day has none. It returns an empty GasSpotPrice when no prices are
        /// loaded, and null when the market has no entries at all.
        /// </summary>
        public GasSpotPrice GetGasPricesFormarket(string pGasMarket, DateTime pGasDayUtc)
        {
            GasSpotPrice result = new GasSpotPrice();
            // Turns the date into the UTC instant at which the Danish local day starts, which is
            // the form compared with day.Utc0 below.
            var gasDayUTC = pGasDayUtc.GetLocalDayStarthourInUTC(BriveroTimeZone.Danish);
            if (GasPrices == null)
                return result;
            var gasPrices =
                GasPrices.Where(x => x.gasMarket == pGasMarket)
                    .OrderByDescending(x => x.day)
                    .ToList();
            var tempPrice = gasPrices.FirstOrDefault(gasPrice => gasPrice.day.Utc0 == gasDayUTC);

            // Fallback: the entry with the latest day for the same market.
            if (tempPrice == null)
                tempPrice =
                    GasPrices.Where(x => x.gasMarket == pGasMarket)
                        .OrderByDescending(x => x.day)
                        .FirstOrDefault();

            result = tempPrice;

            return result;
        }

        /// <summary>
        /// Loads the plant only when it is not already in LoadedPlants. LoadPlants logs and
        /// swallows errors, so a failed load makes First throw InvalidOperationException here.
        /// </summary>
        public Site OpenPlant(Guid pPlantID)
        {
            if (!LoadedPlants.Any(p => p.Id == pPlantID))
                LoadPlants(new List<Guid>() { pPlantID });

            return LoadedPlants.First(p => p.Id == pPlantID);
        }

        /// <summary>
        /// Replaces AvailablePlantsV1 with the user's sites sorted by Name; a null result becomes
        /// NoConnectionException so callers can tell a failed call from an empty list.
        /// </summary>
        public void LoadUserPlants()
        {
            MasterdataService masterdataService = new MasterdataService();
            var plants = masterdataService.GetBasicPlanData(
                 instance.User);

            if (plants != null)
            {
                AvailablePlantsV1 = plants.OrderBy(p => p.Name).ToList();
            }
            else
            {
                throw new NoConnectionException("Cannot load plants from server");
            }
        }

        /// <summary>
        /// Loads full sites for the given guids and appends each one to LoadedPlants once its units
        /// are set up. Any exception is logged and swallowed: sites finished before the failure
        /// stay loaded, and the rest are skipped.
        /// </summary>
        public void LoadPlants(List<Guid> loadedSiteIds)
        {
            try
            {
                var masterDataService = new MasterdataService();

                // Load powerplant ids.
                var loadedPlantIds = PbasServerDao.Instance.GetPlantIntIdsFromSiteGuids(loadedSiteIds);

                // Plant master data keyed by integer PowerPlantID; a duplicate id makes
                // ToDictionary throw, which the outer catch logs.
                var powerplants = PbasServerDao.Instance
                    .LoadPlantData(loadedPlantIds.Values.ToList(), User)
                    .Select(x => new KeyValuePair<int, T_PowerPlantMasterData>(x.PowerPlantID, x)).ToDictionary(x => x.Key, x => x.Value);


                var plants = masterDataService.GetSitesByIds(loadedSiteIds);

                // Load unit ids.
                var unitIds = new List<Guid>();
                // Unit guids are collected before inactive units are filtered out, so inactive
                // units get integer ids too.
                plants.Select(s => s.Units).ForEach(plant => { unitIds.AddRange(plant.Select(x => x.Id)); });
                var loadedUnitIds = PbasServerDao.Instance.GetUnitIntIdsFromUnitGuids(unitIds);
                foreach (var site in plants)
                {
                    // A site whose guid has no integer id gets PowerplantId 0, because
                    // FirstOrDefault on the dictionary yields a default pair.
                    site.PowerplantId = loadedPlantIds.FirstOrDefault(x => x.Key == site.Id).Value;

                    site.OptimizeSettingsNew = masterDataService.GetSiteOptimizeSettings(site.Id);
                    // Inactive units are dropped before SetUpLargePlant, so that setup sees only
                    // active ones. Unit ids were gathered from the unfiltered list.
                    site.Units = site.Units.Where(p => p.IsActive)
                        .ToList(); // Remove inactive units, they are just kept here for later updating to inactive 

                    //Get all of the site data
                    CheckForSiteData(site);

                    // Runs before the SiteService is built, so the service sees the shortened name
                    // and the IsAlvavel flag.
                    ShortenAlvavelSiteName(site);

                    // Create the corresponding SiteService object to handle plan operations.
                    site.Controller = new SiteService(site);

                    var siteBidPatterns =
                        masterDataService.GetBidPatternsForSite(site.Id, BidType.Bid, MarketDirection.Unspecified);

                    // Units of the two excluded types get none of the per-unit setup below: no
                    // integer ids, no unit data, no bid patterns and no costs.
                    var unitsForSite = site.Units.Where(x =>
                        x.UnitType.id != (int) UnitTypeId.VarmekedelNdm &&
                        x.UnitType.id !=
                        (int) UnitTypeId.VarmekedelEnkeltkedel); //Exclude NDM and VarmekedelEnkeltkedel units
                    foreach (var unit in unitsForSite)
                    {
                        var unitBidPatterns =
                            siteBidPatterns.Where(x => x.UnitId == unit.Id)
                                .ToList(); //Get the bid patterns of the unit

                        // The indexer throws KeyNotFoundException when a unit has no integer id;
                        // the outer catch then stops loading this site and all later ones.
                        unit.PowerunitID = loadedUnitIds[unit.Id];
                        unit.PowerplantID = site.PowerplantId;
                        // The three tariff values are copied only when both the plant and the unit
                        // are found in the plant master data; otherwise the existing values stay.
                        if (powerplants.TryGetValue(site.PowerplantId, out var powerplant))
                        {
                            // Set unit static properties from powerunits table
                            if (powerplant.T_PowerUnitMasterDatas.Select(x => new KeyValuePair<int, T_PowerUnitMasterData>(x.PowerUnitID, x))
                                .ToDictionary(x => x.Key, x => x.Value)
                                .TryGetValue(unit.PowerunitID, out var powerUnit))
                            {
                                unit.UnitData.DistributionEl = powerUnit.DistributionEl;
                                unit.UnitData.SystemTariff = powerUnit.SystemTariff;
                                unit.UnitData.TradeAppendix = powerUnit.TradeAppendix;
                            }
                        }

                        // Called after the ids are set, because it links the unit to the site and
                        // reads site-level data.
                        ProcessUnitsOnSiteAndGetData(site, masterDataService, unit, unitBidPatterns);
                    }

                    if (site.IsLargePlant)
                    {
                        // This runs after the unit loop above assigns unit ids.
                        SetUpLargePlant(site);
                    }

                    // Added only after full setup, so a site that fails partway through is never
                    // in LoadedPlants.
                    LoadedPlants.Add(site);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; callers such as OpenPlant must check LoadedPlants
                // themselves.
                Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Removes the "ALVAVEL ##" prefix from site names and display names to shorten them
        /// </summary>
        /// <param name="site"></param>
        private static void ShortenAlvavelSiteName(Site site)
        {
            // The name regex needs "ALVAVEL", a space, two characters that are each 1 or 2, at least
            // one more digit, a space and a word. toReplace then strips only "ALVAVEL" plus the space
            // and those two characters. For example, "ALVAVEL 125 Viby" becomes "5 Viby". Only a match
            // on Name sets IsAlvavel; DisplayName is shortened on its own match.
            Regex regex = new Regex(@"^\bALVAVEL\b\s[12]{2}\d+\s[a-zA-ZØøÆæÅå]+");

            Regex toReplace = new Regex(@"\bALVAVEL\b\s[12]{2}");

            if (regex.IsMatch(site.Name))
            {
                site.Name = toReplace.Replace(site.Name, string.Empty);
                site.IsAlvavel = true;
            }

            // DisplayName is tested on its own, so it can be shortened even when Name did not
            // match.
            if (regex.IsMatch(site.SiteData.DisplayName))
            {
                site.SiteData.DisplayName = toReplace.Replace(site.SiteData.DisplayName, string.Empty);
            }
        }

        /// <summary>
        /// Completes one unit: links it to its site, fills any missing unit data, bid patterns,
        /// start costs, optimize settings and heat price, sets market overrides and customer types,
        /// and copies ramp times from the unit data.
        /// </summary>
        private static void ProcessUnitsOnSiteAndGetData(Site site, MasterdataService masterDataService, Unit unit,
            List<BidPattern> unitBidPatterns)
        {
            unit.Site = site;

            // Unit data is fetched only when it is missing, so values already set on the unit are
            // kept.
            if (unit.UnitData == null)
            {
                unit.UnitData = masterDataService.GetUnitData(unit.Id);
            }

            // An empty pattern list leaves the unit's existing BidPatterns in place.
            if (unitBidPatterns.Any())
            {
                unit.BidPatterns = unitBidPatterns;
            }

            // Start costs always come from the site and overwrite any values on the unit.
            unit.UnitData.StartCosts1 = site.SiteData.StartCost1;
            unit.UnitData.StartCosts2 = site.SiteData.StartCost2;
            unit.UnitData.StartCosts3 = site.SiteData.StartCost3;
            unit.UnitData.StartCosts4 = site.SiteData.StartCost4;

            // Get unit optimize settings.
            unit.OptimizeSettings = masterDataService.GetUnitOptimizeSettings(unit.Id);

            unit.HeatPrice = new HeatCostCalculation(unit);
            // CheckForSiteData has already put default financial data in place, so in LoadPlants
            // this normally runs.
            if (unit.Site.SiteData.SiteFinancialDataV1 != null)
                unit.HeatPrice.SetHeatCost();

            List<SiteIds> frequencyMarketHandledOverrides = new List<SiteIds>
            {
                SiteIds.SvendborgFjernvarme,
                SiteIds.NrBrobyVarmeværk,
                SiteIds.Aulum
            };

            // The integer plant id is cast to SiteIds; for the three listed sites the unit is
            // forced into the frequency market.
            if (frequencyMarketHandledOverrides.Contains((SiteIds) site.PowerplantId))
            {
                unit.FrequencyMarketOverride = true;
                unit.FreqencyMarket = true;
            }


            // With Markets null both results are null, and no customer type is loaded.
            var sRL =
                unit.Markets?.Any(x =>
                    x.MarketId == (int) MarketId.PrimaryReserveSpot ||
                    x.MarketId == (int) MarketId.PrimaryReserve);
            var mRL =
                unit.Markets?.Any(x => x.MarketId == (int) MarketId.ManualReserveSpot ||
                                       x.MarketId == (int) MarketId.ManualReserve);

            // A unit can load both SRL and MRL when it has markets of both kinds.
            if (sRL.HasValue && sRL.Value)
                unit.LoadCustomerType("SRL");
            if (mRL.HasValue && mRL.Value)
                unit.LoadCustomerType("MRL");

            unit.HeatPrice = new HeatCostCalculation(unit);
            // MaxTankCapacity is already set by CheckForSiteData, so it normally wins; 50 is used
            // only when both it and the existing value are null.
            site.TankCapacityTemp = site.SiteData.MaxTankCapacity ?? site.TankCapacityTemp ?? 50;
            // Ramp down uses StopTime and ramp up uses StartTime from the unit data.
            unit.RampDownTime = unit.UnitData.StopTime;
            unit.RampUpTime = unit.UnitData.StartTime;
        }

        /// <summary>
        /// Fills missing site data with defaults, then copies the site's start costs into the
        /// financial data. Tank limits default to 20% and 80% of capacity, truncated by the int
        /// cast: capacity 57 gives 0.2*57=11.4 → 11 and 0.8*57=45.6 → 45, and the default 50 gives
        /// 10 and 40.
        /// </summary>
        private void CheckForSiteData(Site site)
        {
            if (site.SiteData.SiteFinancialDataV1 == null)
            {
                site.SiteData.SiteFinancialDataV1 = CreateDefaultSiteFinancialData(site);
            }

            if (site.SiteData.SiteOptimizeSetting == null)
            {
                site.SiteData.SiteOptimizeSetting = CreateDefaultSiteOptimizeSettings(site);
            }

            // Capacity is defaulted first because the two limit defaults below are derived from
            // it.
            if (!site.SiteData.MaxTankCapacity.HasValue)
            {
                site.SiteData.MaxTankCapacity = 50;
            }

            if (!site.SiteData.TankLowerLimitPlan.HasValue)
            {
                site.SiteData.TankLowerLimitPlan = (int) (0.2 * site.SiteData.MaxTankCapacity.Value);
            }

            if (!site.SiteData.TankUpperLimitPlan.HasValue)
            {
                site.SiteData.TankUpperLimitPlan = (int) (0.8 * site.SiteData.MaxTankCapacity.Value);
            }

            // Runs every time, so these six fields always reflect SiteData, including on data that
            // came from the server.
            site.SiteData.SiteFinancialDataV1.StartCosts = site.SiteData.StartCosts;
            site.SiteData.SiteFinancialDataV1.StartCost = site.SiteData.StartCost;
            site.SiteData.SiteFinancialDataV1.StartCost1 = site.SiteData.StartCost1;
            site.SiteData.SiteFinancialDataV1.StartCost2 = site.SiteData.StartCost2;
            site.SiteData.SiteFinancialDataV1.StartCost3 = site.SiteData.StartCost3;
            site.SiteData.SiteFinancialDataV1.StartCost4 = site.SiteData.StartCost4;
        }

        /// <summary>
        /// Used only when the server sent no financial data: fixed gas, O&amp;M and boiler values,
        /// with zero CO2 and subsidy.
        /// </summary>
        private SiteFinancialDataV1 CreateDefaultSiteFinancialData(Site site)
        {
            return new SiteFinancialDataV1()
            {
                PumaId = site.Id,
                SiteId = site.PowerplantId,
                GasCost = 2,
                OmCostPower = 80,
                OmCostBoiler = 5,
                Co2AllowanceCost = 0,
                BoilerEfficiencyFactor = 0.98,
                PowerProductionSubsidy = 0,
            };
        }

        /// <summary>
        /// Used only when the server sent no site optimize settings.
        /// </summary>
        private SiteOptimizeSettings CreateDefaultSiteOptimizeSettings(Site site)
        {
            return new SiteOptimizeSettings()
            {
                SiteId = (site.Id),
                BoilerStopsAt = 0,
                BoilerToTank = false,
                BoilerStartAt = 0,
                ExpectBoiler = true,
            };
        }

        /// <summary>
        /// PriceCache is created in Login, so this must run after a successful login.
        /// </summary>
        public void LoadInitialData()
        {
            PriceCache.LoadGasPrices();
        }

        public void LoadInitialPlanData()
        {
            //Background thread to update sequential bidprices and show some progress to the user
            BackgroundWorker planWorker = new BackgroundWorker();
            planWorker.DoWork += PlanWorker_DoWork;
            planWorker.RunWorkerCompleted += PlanplanWorker_RunWorkerCompleted;
            planWorker.ProgressChanged += PlanWorker_ProgressChanged;
            planWorker.WorkerReportsProgress = true;
            // The worker gets a copy of the list as its argument; DoWork itself iterates
            // LoadedPlants.
            planWorker.RunWorkerAsync(LoadedPlants.ToList());
        }

        public string GetPowerPlantUserSetting(int powerPlantId, string name)
        {
            return PowerPlantUserSettingCache.Instance.GetSettingValue(powerPlantId, name);
        }

        /// <summary>
        /// Reports progress once per site as an integer percentage: 100 times the site's position
        /// divided by the count, so four plants give 25, 50, 75 and 100. With no plants the loop
        /// does not run and nothing is divided.
        /// </summary>
        private void PlanWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker) sender;

            int progressestimate = 0;
            foreach (Site site in LoadedPlants)
            {
                progressestimate += 100;
                worker.ReportProgress(progressestimate / LoadedPlants.Count, site);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the synchronization context it was started from,
        /// normally the UI thread, so handlers of LoadedPlantsUpdated can touch controls. It fires
        /// once per reported site.
        /// </summary>
        private void PlanWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Site site = (Site) e.UserState;
            int defaultShowDays = 2;
            string showDaysOnload = Instance.GetPowerPlantUserSetting(site.PowerplantId,
                PowerPlantUserSettingItem.SHOW_DAYS_ON_LOAD);
            int.TryParse(showDaysOnload, out defaultShowDays);
            LoadedPlantsUpdated?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Runs after every site has been reported: it starts the online data cache for all loaded
        /// plants, then signals LoadedPlantsAll.
        /// </summary>
        private void PlanplanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnlineCache.Trigger(LoadedPlants, true);
            LoadedPlantsAll?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Gives the Ndm units of specific plants fixed power unit ids and, for some,
        /// temperature-based MW curves; units of other plants or other types are left unchanged.
        /// </summary>
        private void SetUpLargePlant(Site site)
        {
            // Returns early when the site has no Ndm unit at all.
            if (site.Units.All(p => p.UnitType.id != (int) UnitTypeId.Ndm))
                return;
            var frm = site;
            foreach (var unit in frm.Units.Where(p => p.UnitType.id == (int)UnitTypeId.Ndm))
            {
                if (unit.Site.PowerplantId == 355)
                {
                    unit.PowerunitID = 767;
                    unit.TemperatureMW = WELNOLIACalculationLibary.CalculateHorsensMwVsTemps();
                    unit.PowerplantID = 355;
                }
                else if (unit.Site.PowerplantId == 345)
                {
                    // Case-insensitive substring test on the short name picks 705; any other Ndm
                    // unit of this plant gets 706.
                    if (unit.UnitTypeShortName.ToLower().Contains("gt 1"))
                        unit.PowerunitID = 705; //Power unit to test = Gt1
                    else
                        unit.PowerunitID = 706; //Ndm unit to test = Gt2
                    unit.PowerplantID = 345;
                }
                else if (unit.Site.PowerplantId == 356)
                {
                    unit.PowerunitID = 771; //Temperatur merit order
                    unit.TemperatureMW = WELNOLIACalculationLibary.CalculateViborgMwVsTemp();
                }
                else if (unit.Site.PowerplantId == 267)
                {
                    unit.PowerunitID = 598; //Ndm
                    unit.TemperatureMW = WELNOLIACalculationLibary.CalculateHelsingorMwVsTemp();
                    unit.PowerplantID = 267;
                }
            }
        }

        /// <summary>
        /// Sends the same plain-text mail to each subscriber of the current plant and to one fixed
        /// operations recipient. Each mail goes out on its own call with a fixed sender.
        /// </summary>
        public void SendEmailToSubscribers(string subject, string message)
        {
            // Get list of users to send email to.
            var usersToSendEmailTo = PbasServerDao.Instance.GetPlantSubscribers(GUIHelper.CurrentPowerplant.PowerplantId).ToList();

            // Add oh-dt.
            var oddt = new User { Email = "operations@planning.example" };
            // Added after the subscriber query, so this recipient is mailed even when the plant
            // has no subscribers.
            usersToSendEmailTo.Add(oddt);

            // Send emails.
            foreach (var user in usersToSendEmailTo)
            {
                var email = new Brivero.Planner.PBASServer.Mail
                {
                    Subject = subject,
                    Message = message,
                    ToAddress = user.Email,
                    BodyFormat = MailFormat.Text
                };
                PbasServerDao.Instance.SendEmail(email, "duty@planning.example");
            }
        }
    }
}
