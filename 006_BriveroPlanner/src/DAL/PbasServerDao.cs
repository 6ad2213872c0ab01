#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Model.Sites.Enums;
using Brivero.Planner.PBASServer;
using Newtonsoft.Json;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.PbasServerMasterData;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Net;
using PBASTypes;
using Currency = Brivero.Chp.CHPEnums.Currency;
using T_PowerPlantMasterData = Brivero.Planner.PBASServer.T_PowerPlantMasterData;
using T_PowerUnitMasterData = Brivero.Planner.PBASServer.T_PowerUnitMasterData;
using V_PBAS_BIDPATTERN = Brivero.Planner.PBASServer.V_PBAS_BIDPATTERN;

#endregion

namespace Brivero.Planner.DAL
{
    /// <summary>
    /// Used for accessing the datalayer of BidRegistration.
    /// </summary>
    public sealed class PbasServerDao : IPBASServerDao
    {
        #region Fields

        /// <summary>
        /// Singleton instance of PbasServerDao.
        /// </summary>
        private static readonly IPBASServerDao instance = new CurrencyAwarePbasServerDao(new PbasServerDao());

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets singleton instance of PbasServerDao.
        /// </summary>
        public static IPBASServerDao Instance
        {
            // All callers share this one instance. It wraps a private PbasServerDao in
            // CurrencyAwarePbasServerDao.
            get { return instance; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="PbasServerDao" /> class from being created.
        /// Initializes a new instance of the <see cref="PbasServerDao"/> class.
        /// Private constructor - used to singleton.
        /// </summary>
        private PbasServerDao()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Pings the specified user name.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password of the specified username.</param>
        /// <returns>
        /// DateTime object holding the Ping results.
        /// </returns>
        /// <exception cref="MessageSecurityException">Throws when username or password is wrong</exception>
        public DateTime Ping(string userName = null, string password = null)
        {
            // Ping is called with no credentials in the splash screen status loop. In that case
            // CreateDefaultServiceClient uses the logged-in user held by DataManager.
            try //If User is null we know Ping was called from Splashscreen status loop
            {
                PBASServerClient client = CreateDefaultServiceClient(userName, password);


                DateTime pingResult = client.Ping();
                client.Close();
                return pingResult;
            }
            catch (Exception exc)
            {
                // A NoConnectionException returns DateTime.MinValue instead of throwing, so
                // callers that poll can treat MinValue as "server unreachable".
                if (exc is NoConnectionException)
                {
                    return DateTime.MinValue;
                }

                // A security fault here means the credentials were rejected. It is rethrown with
                // the localized login-failed text, and the original exception is not kept as the
                // inner exception.
                if (exc is MessageSecurityException)
                {
                    //Username / Password was invalid
                    throw new MessageSecurityException(Properties.Resources.SplashScreen_LoginFailed + "\n" + Properties.Resources.SplashScreen_LoginFailed2);
                }

                throw;
            }
        }

        /// <summary>
        /// Login user with credentials in user object.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>
        /// User object that holds user info from pbas if user validated.
        /// </returns>
        /// <exception cref="NoConnectionException">Throws when Pbas server is not available</exception>
        /// <exception cref="MessageSecurityException">Throws when username or password is wrong</exception>
        public User Login(string username, string password)
        {
            try
            {
                // The allowed protocols are set process-wide before the first call, so only TLS
                // 1.1 and 1.2 are offered from then on. Every client created afterwards in this
                // process uses the same setting.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                PBASServerClient client = CreateDefaultServiceClient(username, password);
                User userWithRolesAndGroups = client.Login(username, password);

                client.Close();
                return userWithRolesAndGroups;
            }
            catch (Exception exception)
            {
                // These two are left for the UI to tell "server down" apart from "wrong login".
                // Any other error is logged and returned as null, so a null result does not mean
                // the credentials were wrong.
                if (exception is NoConnectionException || exception is MessageSecurityException) //The UI Class will handle these exceptions
                {
                    throw;
                }

                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Gets the last time a unit has been cleaned.
        /// </summary>
        /// <param name="unitId">The powerunit id.</param>
        /// <returns></returns>
        public DateTime GetLastUnitClean(int unitId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                DateTime lastUnitClean = client.GetLastUnitClean(unitId);
                client.Close();
                return lastUnitClean;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return System.DateTime.MinValue;
            }
        }

        /// <summary>
        /// Sets the last time to be now for when a unit was last cleaned.
        /// </summary>
        /// <param name="powerunitId">The powerunit id.</param>
        public void SetLastUnitCleanNow(int powerunitId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                client.SetLastUnitCleanNow(powerunitId);
                client.Close();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets a powerplants comment.
        /// </summary>
        /// <param name="powerplantId">Powerplant Id.</param>
        /// <param name="comment">The comment string.</param>
        /// <returns>
        /// Returns true if the comment was written.
        /// </returns>
        public bool SetPlantComment(int powerplantId, string comment)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                bool commentWritten = client.SetPlantComment(powerplantId, comment);
                client.Close();
                return commentWritten;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Gets the ids of all the sites that are solar sites based on bid patterns.
        /// </summary>
        /// <returns>Returns list of ids of all solar sites.</returns>
        public List<int> GetSolarSiteIds()
        {
            // There is no try/catch, so any connection or fault error reaches the caller.
            var solarIds = new List<int>();
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            solarIds = client.GetSolarPlantIds().ToList();
            client.Close();
            return solarIds;
        }

        /// <summary>
        ///Sets the marginal price for the specified unit.
        /// </summary>
        /// <param name="user">the user setting the marginal price.</param>
        /// <param name="day">The day.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns string representation of result
        /// </returns>
        public string SetMarginalPrice(User user, DateTime day, Unit unit)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string retMessage = client.SetMarginalPrice(user, day, unit.PowerunitID, (double)unit.MarginalPrice);
                client.Close();
                return retMessage;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the active vagt picture.
        /// </summary>
        /// <returns>
        /// Returns a image object.
        /// </returns>
        public string GetActiveVagtPic()
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string image = client.GetActiveVagtPic();
                client.Close();
                return image;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the active vagt name.
        /// </summary>
        /// <returns>
        /// Returns the active vagt's name
        /// </returns>
        public string GetActiveVagtName()
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string activeVagt = client.GetActiveVagtName();
                client.Close();
                return activeVagt;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the power plant user settings.
        /// </summary>
        /// <param name="user">The user requesting the settings.</param>
        /// <param name="useJSON">if set to <c>true</c> [use JSON].</param>
        /// <returns>
        /// Returns a list of user settings.
        /// </returns>
        public List<PowerPlantUserSettingItem> GetPowerPlantUserSettings(User user, bool useJSON = false)
        {
            try
            {
                List<PowerPlantUserSettingItem> powerPlantUserSettingsToReturn = null;

                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    if (!useJSON)
                    {
                        // Without useJSON the typed operation is used. With it, the JSON string is
                        // deserialized locally, and a null or empty string gives null.
                        powerPlantUserSettingsToReturn = client.GetPowerPlantUserSettings(user).ToList();
                    }
                    else
                    {
                        powerPlantUserSettingsToReturn = JsonConvert.DeserializeObject<List<PowerPlantUserSettingItem>>(
                            client.GetPowerPlantUserSettingsJSON(user));
                    }
                }

                return powerPlantUserSettingsToReturn;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the live PEGIM data.
        /// </summary>
        /// <param name="tagIds">List of PegimTagIds for a plant.</param>
        /// <param name="showFromUtc">UTCTime for the start of the period.</param>
        /// <param name="showToUtc">UTCTime for the end of the period.</param>
        /// <param name="site">The site to get the gasnomination livedata for.</param>
        /// <returns>
        /// A list of <see cref="GasNominationHelper" /> containing livedata.
        /// </returns>
        public List<GasNominationHelper> GetLivePEGIMData(List<int> tagIds, DateTime showFromUtc, DateTime showToUtc, Site site)
        {
            List<GasNominationHelper> livedata = new List<GasNominationHelper>();
            // There is no try/catch here, so connection errors reach the caller.
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            List<T_Skv5minData2> data = client.GetWELNOLIAData(tagIds.ToArray(), showFromUtc, showToUtc).ToList();
            client.Close();
            // The server may return values for tags outside tagIds, so the Where below keeps only
            // the requested tags. The remaining rows are grouped by timestamp, and each group
            // becomes one GasNominationHelper. Its MW is the sum of CalcValue multiplied by
            // 0.012157. Example: three tags at one timestamp with CalcValues 400, 350 and 250 sum
            // to 1000, which gives 12.157 MW. An empty or null response gives an empty list, never
            // null.
            if (data != null && data.Count > 0)
            {
                //Filter the wanted tagids out
                IEnumerable<GasNominationHelper> temp = data.Where(p => tagIds.Contains(p.TagId))
                    //Group by timestamps..
                                                            .GroupBy(p => p.SkvTimestamp)
                                                            //..to be able to convert to gasnomination containing mw sum of timestamp.
                                                            .Select(g => new GasNominationHelper(site)
                                                            {
                                                                TimeUTC = g.Key.ToUniversalTime(),
                                                                MW = (g.Sum(p => p.CalcValue)) * 0.012157 //Spin korrektion
                                                            });
                livedata.AddRange(temp);
            }

            return livedata;
        }

        /// <summary>
        /// Inserts an log entry that relates to a User action.
        /// </summary>
        /// <param name="log">The Log.</param>
        public void InsertUserActionLog(T_Log log)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                // The log is stamped with the client's version before it is sent, which overwrites
                // any Version already set.
                log.Version = DataAndControllers.DataManager.Instance.GetVersion.ToString();
                client.InsertLog(log);
                client.Close();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Gets the latest regulation order from dmo.
        /// </summary>
        /// <param name="days">List of days to get regulation order for.</param>
        /// <param name="geoID">The geoId to get regulationorder for.</param>
        /// <returns>
        /// Returns a list of regulationordermessages.
        /// </returns>
        public List<RegulationOrderMsg1> GetLatestRegulationOrder(List<DateTime> days, GeoId geoID)
        {
            List<RegulationOrderMsg1> retMessages = new List<RegulationOrderMsg1>();
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                foreach (DateTime day in days)
                {
                    // The DataManager user is used for every day, not a parameter. Days with no
                    // message are left out, so the result can be shorter than days and does not
                    // line up with it by index. Any failure returns null.
                    RegulationOrderMsg1 latestMessage = client.GetLatestRegulationOrderMsgOnDate(DataAndControllers.DataManager.Instance.User, day, (int)geoID);

                    if (latestMessage != null)
                    {
                        retMessages.Add(latestMessage);
                    }
                }

                client.Close();
                return retMessages;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the UTC start time last run (above 100MW for 15 min) between from and toUtc.
        /// </summary>
        /// <param name="fromUtc">From datetime in Utc.</param>
        /// <param name="toUtc">To datetime in Utc.</param>
        /// <param name="unitId">Powerplant id.</param>
        /// <param name="plan">The production plan.</param>
        /// <returns>
        /// A list of DateTimes.
        /// </returns>
        /// <exception cref="PbasServerException">Throws when FaultException</exception>
        public List<DateTime> GetLastUnitRun(DateTime fromUtc, DateTime toUtc, int unitId, List<Block> plan)
        {
            try
            {
                List<DateTime> returnList = new List<DateTime>();

                PBASServerClient client = CreateDefaultServiceClient(null, null);

                // Only FaultException is wrapped. Other errors, such as NoConnectionException,
                // pass through unchanged.
                returnList = client.GetLastUnitRun(fromUtc, toUtc, unitId, plan.MapBlocksToPlanBlocks().ToArray()).ToList();

                client.Close();
                return returnList;
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message);
            }
        }

        /// <summary>
        /// Gets a non calculated effectplan by the specified powerplantId.
        /// </summary>
        /// <param name="site">site to get the effectplan for.</param>
        /// <param name="fromUTC">The start time of the period in UTC.</param>
        /// <param name="toUTC">The end time of the period in UTC.</param>
        /// <returns>
        /// Returns an non calculated effect plan of the chosen plant.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public EffectPlan GetEffectPlan(Site site, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                EffectPlan returnPlan = new EffectPlan();

                PBASServerClient client = CreateDefaultServiceClient(null, null);

                returnPlan = client.GetEffectPlan(site.PowerplantId, fromUTC, toUTC);
                client.Close();

                return returnPlan;
            }
            catch (FaultException exception)
            {
                // The message is built from exception.ToString(), so it includes the stack trace,
                // unlike the other wrappers, which use Message.
                throw new PbasServerException(exception.ToString());
            }
        }

        /// <summary>
        /// Gets the calculated effectplan.
        /// </summary>
        /// <param name="site">The site.</param>
        /// <param name="fromUTC">The start time of the period in UTC</param>
        /// <param name="toUTC">The end time of the period in UTC</param>
        /// <param name="plan">The plan.</param>
        /// <returns>
        /// Returns a calculated effectplan
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public EffectPlan GetCalculatedEffectPlan(Site site, DateTime fromUTC, DateTime toUTC, List<Block> plan)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    // This removes every unit with UnitType id 16 or 17 from the caller's Site
                    // object itself, not from a copy. The caller sees the site without those units
                    // after this returns. The list is copied with ToList first, because removing
                    // items from site.Units while enumerating it would throw.
                    if (site.Units.Count > 0)
                    {
                        List<Unit> unitsToRemove = site.Units.Where(u => u.UnitType.id == 16 || u.UnitType.id == 17).ToList();
                        foreach (Unit unit in unitsToRemove)
                        {
                            site.Units.Remove(unit);
                        }
                    }

                    // Only site.PowerplantId is sent to the server, so the unit removal above
                    // affects the caller's site, not this request.
                    EffectPlan returnPlan = client.CalculateEffectPlan(site.PowerplantId, fromUTC, toUTC, plan.MapBlocksToPlanBlocks().ToArray());
                    return returnPlan;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Saves the effect plan.
        /// </summary>
        /// <param name="powerplantId">The powerplant to save the effectplan to.</param>
        /// <param name="planToSave">The plan to save.</param>
        /// <param name="plan">The plan.</param>
        /// <param name="dayUTC">The utc wtime of the day that is being validated</param>
        /// <returns>
        /// Returns an object containing the Result from Pbas for each day in the plan.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public ValidatedDay SaveEffectPlan(int powerplantId, EffectPlan planToSave, List<Block> plan, DateTime dayUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                ValidatedDay validatedDay = new ValidatedDay();
                DateTime start;
                DateTime end;
                // The result covers the whole Danish local day containing dayUTC, from its start
                // hour to its end hour in UTC, not just dayUTC itself. A fault is not thrown. It
                // is returned as a ValidatedDay whose result texts begin with "FEJL, " and "ERROR,
                // ".
                start = dayUTC.GetDKLocalDayStarthourInUTC();
                end = dayUTC.GetDKLocalDayEndhourInUTC();
                // On success only ResultText_Danish is filled. DayLocal and ResultText_German keep
                // their defaults.
                validatedDay.ResultText_Danish = client.SaveEffectPlan(powerplantId, planToSave, plan.MapBlocksToPlanBlocks().ToArray(), start, end, false);
                client.Close();
                return validatedDay;
            }
            catch (FaultException exception)
            {
                // DayLocal uses the machine's local time zone, not the Danish-day helpers used
                // above.
                return new ValidatedDay() { DayLocal = dayUTC.ToLocalTime(), ResultText_Danish = "FEJL, " + exception.Message, ResultText_German = "ERROR, " + exception.Message };
            }
        }

        /// <summary>
        /// Gets the PowerUnitSignalContainer for the current effectplan and blocks by signaltype/powerunit
        /// Calculates the blockfactors set for the unit in the setup window (for inspection report)
        /// </summary>
        /// <param name="effectPlan">The effectplan.</param>
        /// <param name="plan">The plan.</param>
        /// <param name="bid">The blockselected for mailnotification</param>
        /// <param name="mw">The mw of the clicked block</param>
        /// <returns>
        /// The PowerUnitSignalContainer for the current effectplan and blocks by signaltype/powerunit
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public PowerUnitSignalContainer GetPowerUnitSignalContainer(EffectPlan effectPlan, List<Block> plan, Block bid, double mw)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    // The description text sent to the server is built from the plant currently
                    // selected in the GUI and the logged-in user's LoginID, not from effectPlan.
                    PowerUnitSignalContainer container = client.GetPowerUnitSignalsContainer(effectPlan, plan.MapBlocksToPlanBlocks().ToArray(), bid.MapBlockToPlanBlock(), mw, "Planner - Plant: " + GUIHelper.CurrentPowerplant.Name + " User: " + DataAndControllers.DataManager.Instance.User.LoginID);
                    return container;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Alerts the operator.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <exception cref="PbasServerException"></exception>
        public void AlertOperator(string message)
        {
            try
            {
                List<string> phoneNumbers = new List<string>();

                // The message is sent to each number in this order, one SMS call per number. A
                // fault on any number stops the loop, so the numbers after it get no message.
                phoneNumbers.Add("+4500000001");
                phoneNumbers.Add("+4500000002");    //*Jyllandsvagchefen
                phoneNumbers.Add("+4500000003");    //*Sjællandsvagchefen

                PBASServerClient client = CreateDefaultServiceClient(null, null);

                phoneNumbers.ForEach(n => { client.SendSMSMessage(n, message); });
            }
            catch (FaultException faultException)
            {
                throw new PbasServerException(faultException.Message, faultException.InnerException);
            }
        }

        /// <summary>
        /// Adds the operating mode.
        /// </summary>
        /// <param name="operatingMode">The operating mode.</param>
        public void AddOperatingMode(OperatingMode operatingMode)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                client.AddOperatingMode(operatingMode);
                client.Close();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Removes the operating mode.
        /// </summary>
        /// <param name="operatingMode">The operating mode.</param>
        public void RemoveOperatingMode(OperatingMode operatingMode)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                client.RemoveOperatingMode(operatingMode);
                client.Close();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Gets the current gas nomination plan by powerplants.
        /// </summary>
        /// <param name="plantIds">List of plantids to retrieve plans for.</param>
        /// <param name="fromUTC">The start time in UTC of the period to retrieve gas nomination plans</param>
        /// <param name="toUTC">The end time in UTC of the period to retrieve gas nomination plans</param>
        /// <returns>
        /// Returns a list of gasnomination plans
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<GasNominationPlan> GetGasNominationPlanJson(List<int> plantIds, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetGasNominationPlansJSON(plantIds.ToArray(), fromUTC, toUTC);
                // Deserializing is done before Close. A JSON error is not a FaultException, so it
                // propagates unwrapped.
                List<GasNominationPlan> data = JsonConvert.DeserializeObject<List<GasNominationPlan>>(json);
                client.Close();
                return data;
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message);
            }
        }

        /// <summary>
        /// Updates the ALVAVEL gas nomination.
        /// </summary>
        /// <param name="gasNomination">The gas nomination to update in ALVAVEL Time.</param>
        /// <returns>
        /// A response string from the persisting.
        /// </returns>
        public string UpdateAlvavelGasNomination(List<BRIVEROGasNomination> gasNomination)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string response = client.UpdateALVAVELGasNomination(gasNomination.ToArray());
                client.Close();
                return response;
            }
            catch (FaultException)
            {
                // A fault returns an empty string. Other exceptions are not caught.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the ALVAVEL gas nomination by timespan.
        /// </summary>
        /// <param name="fromUTC">The start time of the period in UTC.</param>
        /// <param name="toUTC"> The end time of the period in UTC.</param>
        /// <returns>
        /// List of BRIVEROGasNomination with data from alvavel.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<BRIVEROGasNomination> GetAlvavelGasNominationJson(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetALVAVELGasNominationJSON(fromUTC, toUTC);
                List<BRIVEROGasNomination> data = JsonConvert.DeserializeObject<List<BRIVEROGasNomination>>(json);
                client.Close();
                return data;
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the gas nomination by timespan.
        /// </summary>
        /// <param name="fromUTC">The start time of the period in UTC.</param>
        /// <param name="toUTC"> The end time of the period in UTC.</param>
        /// <returns>
        /// List of TPA (Gas nomination) with data from alvavel.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<T_GasNomination> GetGasNominationJson(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetGasNominationJSON(fromUTC, toUTC);
                List<T_GasNomination> data = JsonConvert.DeserializeObject<List<T_GasNomination>>(json);
                client.Close();
                return data;
            }
            catch (Exception exception)
            {
                // Every exception, including JSON errors, is wrapped. The wrapper keeps only the
                // Message and the inner exception of the original.
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the alvavel heat and gas consumption data log.
        /// </summary>
        /// <param name="fromUTC">The start time of the period in UTC.</param>
        /// <param name="toUTC">The end time of the period in UTC.</param>
        /// <returns>
        /// List of V_ALVAVEL_HeatAndGasLog with alvavel data.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<V_ALVAVEL_HeatAndGasLog> GetAlvavelHeatAndGasLogJson(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetALVAVELHeatAndGasLogJSON(fromUTC, toUTC);
                List<V_ALVAVEL_HeatAndGasLog> gas = JsonConvert.DeserializeObject<List<V_ALVAVEL_HeatAndGasLog>>(json);
                client.Close();
                return gas;
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        public List<V_ALVAVEL_MeteredGasConsumption> GetAlvavelMeteredGas(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetALVAVELMeteredGasJSON(fromUTC, toUTC);
                List<V_ALVAVEL_MeteredGasConsumption> gas = JsonConvert.DeserializeObject<List<V_ALVAVEL_MeteredGasConsumption>>(json);
                client.Close();

                return gas;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the gas plan.
        /// </summary>
        /// <param name="site">The site to get the gasplan for.</param>
        /// <param name="fromDate">The start date of the period.</param>
        /// <param name="toDate">The end date of the period.</param>
        /// <param name="spinCorrectionTurbines">Turbine spin correction factor</param>
        /// <param name="spinCorrectionBoilers">Boiler spin correction factor</param>
        /// <param name="includeBoilers">Should boilerdata be included</param>
        /// <returns></returns>
        public List<GasNominationHelper> GetGasPlanJSON(Site site, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    // The site is mapped to the server's Powerplant model and sent as JSON. Errors
                    // are logged and then rethrown.
                    string json = JsonConvert.SerializeObject((site.MapSiteToPowerplant())); //Serialize the site

                    string jsonresult = client.CalculateGasPlanJSON(json, fromDate, toDate, spinCorrectionTurbines, spinCorrectionBoilers, includeBoilers); //Call pbas

                    List<GasNominationHelper> data = JsonConvert.DeserializeObject<List<GasNominationHelper>>(jsonresult);

                    client.Close();
                    return data;
                }
            }
            catch (Exception ex)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Sends multiple mails with attachment.
        /// </summary>
        /// <param name="fromMail">From mail.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="body">The body.</param>
        /// <param name="buffer">The buffer.</param>
        /// <param name="recipients">The recipients.</param>
        /// <param name="fullfilename">The fullfilename.</param>
        /// <returns>
        /// String returned from Pbasserver indicating success/failure of sending mail.
        /// </returns>
        public string SendMultipleEmailsWithAttachment(string fromMail, string subject, string body, byte[] buffer, List<string> recipients, string fullfilename)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string result = client.SendMultipleEmailsWithAttachment2(fromMail, subject, body, buffer, recipients.ToArray(), fullfilename);
                client.Close();
                return result;
            }
            catch (NoConnectionException exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                // Only NoConnectionException is logged here, and it is then rethrown. Faults are
                // not logged.
                throw; //Just throw - form should catch the exception
            }
        }

        /// <summary>
        /// Sends multiple mails with attachment for skv.
        /// </summary>
        /// <param name="fromMail">From mail.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="body">The body.</param>
        /// <param name="buffer">The buffer.</param>
        /// <param name="receivers">The receivers.</param>
        /// <returns>
        /// String returned from Pbasserver indicating success/failure of sending mail.
        /// </returns>
        public string SendMultipleEmailsWithAttachmentForWelnolia(string fromMail, string subject, string body, byte[] buffer, List<string> receivers)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string result = client.SendMultipleEmailsWithAttachment(fromMail, subject, body, buffer, receivers.ToArray());
                client.Close();
                return result;
            }
            catch (NoConnectionException exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                throw; //Just throw - form should catch the exception
            }
        }

        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="mail">The mail.</param>
        /// <param name="sender">The sender.</param>
        /// <returns>
        /// String returned from Pbasserver indicating success/failure of sending mail.
        /// </returns>
        public string SendEmail(PBASServer.Mail mail, string sender)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string result = client.SendEmail(mail, sender);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return "Error! Could not send email";
            }
        }

        /// <summary>
        /// Gets the plant subscribers.
        /// </summary>
        /// <param name="powerPlantId">The power plant id.</param>
        /// <returns>
        /// Returns a list of the subscribers of the users.
        /// </returns>
        public List<User> GetPlantSubscribers(int powerPlantId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<User> retval = client.GetPlantSubscribers(powerPlantId).ToList();
                client.Close();
                return retval;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the skv value for the list of tags.
        /// </summary>
        /// <param name="tagIds">The tags to get skvvalue for.</param>
        /// <param name="fromUTC">The start time of the period in utc</param>
        /// <param name="toUTC">The end time of the period in utc</param>
        /// <returns>List of skvvalues for the tags.</returns>
        public List<T_Skv5minData2> GetWELNOLIAData(int[] tagIds, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string json = client.GetWELNOLIADataJSON(tagIds, fromUTC, toUTC);
                List<T_Skv5minData2> skvwerte = JsonConvert.DeserializeObject<List<T_Skv5minData2>>(json);
                return skvwerte;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the solar heat forecast.
        /// </summary>
        /// <param name="plantId">The powerplantId</param>
        /// <param name="fromUTC">The start time of the period in utc</param>
        /// <param name="toUTC">The end time of the period in utc</param>
        /// <returns>Returns a list of Solarforecastreadings.</returns>
        public List<SolarForecastReading> GetSolarHeatForecast(int plantId, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<SolarForecastReading> solarForecastReadings = client.GetSolarHeatForecast(plantId, fromUTC, toUTC).Map().ToList();
                client.Close();
                return solarForecastReadings;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Gets the plant heat and tank data.
        /// </summary>
        /// <param name="plantId">The power plant id.</param>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>
        /// Returns a list of tankreadings.
        /// </returns>
        public List<TankReading> GetPlantHeatAndTankData(int plantId, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<TankReading> powerPlantData = client.GetPlantDataLog(plantId, fromUTC, toUTC).Map().ToList();
                client.Close();
                return powerPlantData;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the price data.
        /// </summary>
        /// <param name="geoID">The geoId to get pricedata for.</param>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>
        /// Returns a list of priceexchanges.
        /// </returns>
        public List<PriceData> GetPriceData(GeoId geoID, DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<PriceData> priceData = client.GetPriceData((int)geoID, fromUTC, toUTC).ToList();
                client.Close();
                // Any failure returns null without logging.
                return priceData;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the spot price data.
        /// </summary>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>
        /// Returns a list of pricedata.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<V_SpotPriceData> GetSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    List<V_SpotPriceData> priceData = client.GetSpotPriceData(fromUTC, toUTC).ToList();
                    return priceData;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the quarania spot price.
        /// </summary>
        /// <param name="fromUTC">From UTC.</param>
        /// <param name="toUTC">To UTC.</param>
        /// <returns>
        /// Returns a list of spotdata
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<PriceDTO> GetQuaraniaSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    List<PriceDTO> priceData = client.GetQuaraniaSpotPrices(fromUTC, toUTC).ToList();
                    return priceData;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the exchange rate DKK to EUR.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns>
        /// Returns a ExchangeRate dto.
        /// </returns>
        public PBASServer.ExchangeRate GetExchangeRateDKKToEUR(DateTime date)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                PBASServer.ExchangeRate returnVal = client.GetExchangeRateForDate(date);
                client.Close();
                return returnVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                // On failure, a new ExchangeRate with default field values is returned, not null.
                return new PBASServer.ExchangeRate();
            }
        }

        /// <summary>
        /// Gets the exchange rates for the specified timespan.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">to date.</param>
        /// <param name="currencies">The currencies.</param>
        /// <returns>
        /// Returns a set of exchange rates for the specified timespan.
        /// </returns>
        public DataAndControllers.Model.DataModel.ExchangeRate[] GetExchangeRates(DateTime fromDate, DateTime toDate, Currency[] currencies)
        {
            // This call has no try/catch. Connection and fault errors reach the caller unchanged,
            // unlike most methods in this class.
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            ExchangeRateDTO[] pbasServerExchangeRates = client.GetExchangeRates(fromDate, toDate,
                                                            currencies.ToPbasServerEnums());
            // Map from DTO to Model
            IEnumerable<DataAndControllers.Model.DataModel.ExchangeRate> exchangeRates = pbasServerExchangeRates.Select(e =>
            {
                // e.Currency must match a member name of Currency exactly, because Enum.Parse is
                // case-sensitive here. An unknown name throws ArgumentException. Every rate is
                // built with Dkk as one side and the parsed currency as the other, and the time of
                // day is dropped from DayUTC.
                Currency fromCurrency = (Currency)Enum.Parse(typeof(Currency), e.Currency);
                return new DataAndControllers.Model.DataModel.ExchangeRate(Convert.ToDecimal(e.Value), e.DayUTC.Date, Currency.Dkk, fromCurrency);
            });
            // The Select is lazy. ToArray runs the mapping here, so a parse error surfaces at this
            // line.
            return exchangeRates.ToArray();
        }

        /// <summary>
        /// Gets the gas spot price data.
        /// </summary>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>
        /// Returns a list of gas spot price data.
        /// </returns>
        public List<GasSpotPrice> GetGasSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<GasSpotPrice> gasPriceData = client.GetGasSpotPriceData(fromUTC, toUTC).ToList();
                client.Close();
                return gasPriceData;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the ALVAVELMarginal price data.
        /// </summary>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>Returns a list of pricedata for alvavel.</returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<T_ALVAVEL_MarginalPrice> GetALVAVELMarginalPrice(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    List<T_ALVAVEL_MarginalPrice> priceData = client.GetALVAVELMarginalPrice(fromUTC, toUTC).ToList();
                    return priceData;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }
        #endregion Methods

        /// <summary>
        /// Gets all plants and units taxes.
        /// </summary>
        /// <param name="plantIds">The plant i ds.</param>
        /// <returns>
        /// The dictionary of taxes.
        /// </returns>
        public Dictionary<int, Tax[]> GetPlantAndUnitTaxes(IList<int> plantIds)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                Dictionary<int, Tax[]> retVal = client.GetMultiplePlantsUnitTaxes(plantIds.ToArray());

                client.Close();
                return retVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the plant and unit taxes.
        /// </summary>
        /// <param name="plantId">The plant id.</param>
        /// <returns>
        /// List of PbasTaxes
        /// </returns>
        public List<Tax> GetPlantAndUnitTaxes(int plantId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<Tax> retVal = client.GetPlantAndUnitTaxes(plantId).ToList();

                client.Close();
                return retVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Upserts the tax.
        /// </summary>
        /// <param name="plantId">The plant id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="typeId">The type id.</param>
        /// <param name="value">The value to save/update as.</param>
        /// <param name="currency">The currency.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        public string UpsertTax(int plantId, int? unitId, int typeId, decimal value, Currency currency)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                // The server receives the currency as its enum member name. The member names of
                // Currency therefore form part of the server contract.
                string currencyEnum = Enum.GetName(typeof(Currency), currency);
                string result = client.UpsertTax(plantId, unitId, typeId, value, currencyEnum);

                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Deletes the tax.
        /// </summary>
        /// <param name="plantId">The plant id.</param>
        /// <param name="unitId">The unit id.</param>
        /// <param name="typeId">The type id.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        public string DeleteTax(int plantId, int? unitId, int typeId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string result = client.DeleteTax(plantId, unitId, typeId);

                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the ALVAVEL availability from the servers
        /// </summary>
        /// <param name="fromUTC">The UTC start time of the period</param>
        /// <param name="toUTC">The UTC end time of the period</param>
        /// <returns>Returns a list of availability for Alvavel.</returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<V_ALVAVEL_PowerUnitAvailability> GetAlvavelAvailability(DateTime fromUTC, DateTime toUTC)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    string json = client.GetALVAVELAvailabilityJSON(fromUTC, toUTC);
                    List<V_ALVAVEL_PowerUnitAvailability> availability = JsonConvert.DeserializeObject<List<V_ALVAVEL_PowerUnitAvailability>>(json);
                    return availability;
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the Eongroup3 powerplant ids.
        /// </summary>
        /// <returns>
        /// Returns a list of powerplatids that are connected to alvavel and nomination group 3.
        /// </returns>
        public List<int> GetALVAVELGroup3PlantIds()
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<int> plantIds = client.GetALVAVELGroup3PlantIds().ToList();

                client.Close();
                return plantIds;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the eonfnr generator data.
        /// </summary>
        /// <param name="u">The user requesting the data</param>
        /// <param name="plantId">The plant id.</param>
        /// <returns>
        /// Returns list of EONFNRGeneratorHelper.
        /// </returns>
        public List<EONFNRGeneratorHelper> GetEonfnrGeneratorData(User u, int plantId)
        {
            try
            {
                List<EONFNRGeneratorHelper> returnVal = new List<EONFNRGeneratorHelper>();
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                returnVal = client.GetEONFNRGenerationData(u, plantId).ToList();
                return returnVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Saves the eonfnr generator data.
        /// </summary>
        /// <param name="dataToSave">The data to save.</param>
        /// <returns>
        /// Returns a bool indicating save success
        /// </returns>
        public bool SaveEonfnrGeneratorData(List<EONFNRGeneratorHelper> dataToSave)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                client.SaveEONFNRGenerationData(dataToSave.ToArray());
                // True only means that the call did not throw. The server returns no status.
                return true;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Gets the alvavel global setting.
        /// </summary>
        /// <param name="key">The key of the setting.</param>
        /// <returns>
        /// The value of the setting.
        /// </returns>
        public string GetAlvavelGlobalSetting(string key)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string returnVal = client.GetGlobalSetting(key);
                client.Close();
                return returnVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets the alvavel global setting.
        /// </summary>
        /// <param name="key">The key of the setting.</param>
        /// <param name="value">The value of the setting.</param>
        /// <returns>
        /// Succes status of the save operation.
        /// </returns>
        public bool SetAlvavelGlobalSetting(string key, string value)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                bool returnVal = client.SetGlobalSetting(key, value);
                client.Close();
                return returnVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Gets the alvavel site mappings.
        /// </summary>
        /// <returns>
        /// Returns a list of ALVAVELMapping objects, that maps a Brivero plant with an erpid.
        /// </returns>
        public List<T_ALVAVEL_PlantMapping> GetAlvavelSiteMappings()
        {
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            // This makes one server call per PlantType value. A failure for one value is logged
            // and skipped, so the result can hold mappings for only some plant types. Mappings
            // from different types are added in enum order.
            Array plantids = Enum.GetValues(typeof(DataAndControllers.Model.Sites.Enums.PlantType));
            List<T_ALVAVEL_PlantMapping> erpMappings = new List<T_ALVAVEL_PlantMapping>();
            foreach (object val in plantids)
            {
                try
                {
                    erpMappings.AddRange(client.GetPlantMappin((int)val));
                }
                catch (Exception exception)
                {
                    DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                        MethodInfo.GetCurrentMethod().Name);
                }
            }

            client.Close();
            return erpMappings;
        }

        /// <summary>
        /// Gets the marginalprices for the specified prices, look at the pbas function for details.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="day">The day.</param>
        /// <param name="unitIds">The unit ids.</param>
        /// <returns>
        /// A list of marginalcosts, each representing the marginalprice for a unit.
        /// </returns>
        public List<MarginalCost> GetMarginalPrices(User user, DateTime day, List<int> unitIds)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<MarginalCost> marginals = client.GetMarginalPrices(user, day, unitIds.ToArray()).ToList();
                client.Close();
                return marginals;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Gets the powerunit marginal price from pbas.
        /// </summary>
        /// <param name="powerUnitId">The power unit id to get priceBid for.</param>
        /// <returns>The powerunit's marginal price</returns>
        public double GetPowerunitMarginalPriceFromPbas(int powerUnitId)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                var value = client.GetPowerunitMarginalPriceFromPBAS(powerUnitId);
                client.Close();
                return value;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                // 9999 is returned when the server call fails, so callers cannot tell it apart
                // from a real price of 9999.
                return 9999;
            }
        }

        /// <summary>
        /// Gets settings for the powerunit intraday window.
        /// </summary>
        /// <param name="unitId">The unit id.</param>
        /// <param name="date">The date.</param>
        /// <param name="getGeneral">if set to <c>true</c> [get general].</param>
        /// <returns>
        /// PowerunitIntraday with all setup for the powerunit for that day.
        /// </returns>
        public PowerunitIntraday GetPowerunitIntradaySettings(int unitId, DateTime date, bool getGeneral)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string jsonString = client.GetPowerunitIntradaySettingsJSON(unitId, date, getGeneral);
                PowerunitIntraday data = JsonConvert.DeserializeObject<PowerunitIntraday>(jsonString);
                client.Close();
                return data;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Sets the powerunit intraday settings.
        /// </summary>
        /// <param name="powerunitIntraday">The powerunit intraday.</param>
        /// <returns>
        /// Resultstring from pbasserver.
        /// </returns>
        public string SetPowerunitIntradaySettings(PowerunitIntraday powerunitIntraday)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                string result = client.SaveIntradaySettings(powerunitIntraday);
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return string.Empty;
            }
        }

        /// <summary>
        /// Saves the powerplant masterdata for a user.
        /// </summary>
        /// <param name="plant">The Powerplant.</param>
        /// <param name="user">The User.</param>
        /// <returns>boolean indicating success.</returns>
        public bool SavePlant(T_PowerPlantMasterData plant, User user)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                #region Bugfix BidNegative
                //Setup MaxObject size of 1mio to be able to save complete plant bidpatterns back to server.
                //Needed to serialize with collectionsize of 1mio elements, else bidpattern serviceobjects with many block lines were not serialized correctly.
                foreach (System.ServiceModel.Description.OperationDescription op in client.ChannelFactory.Endpoint.Contract.Operations)
                {
                    System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>() as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                    if (dataContractBehavior != null)
                    {
                        dataContractBehavior.MaxItemsInObjectGraph = 1000000;
                    }
                }

                //Copy and remove bidpatterns for each powerunit to avoid large object serialisation. Only save if there are bidpatterns - ie creating powerplant will have list=null
                Dictionary<int, List<V_PBAS_BIDPATTERN>> patterns = new Dictionary<int, List<V_PBAS_BIDPATTERN>>();
                foreach (T_PowerUnitMasterData unit in plant.T_PowerUnitMasterDatas)
                {
                    // Only units with at least one pattern are stored. A unit whose list is null,
                    // as on a newly created plant, or empty is skipped. A skipped unit is not in
                    // the dictionary, so the restore step leaves its list exactly as the server
                    // call left it.
                    if (unit.V_PBAS_BIDPATTERNs != null && unit.V_PBAS_BIDPATTERNs.Any())
                    {
                        // PowerUnitID is the dictionary key, so two units with the same id in one
                        // plant make Add throw. The exception is logged and false is returned
                        // before anything is saved.
                        patterns.Add(unit.PowerUnitID, unit.V_PBAS_BIDPATTERNs.ToList());
                        // The pattern list is cleared so it is not sent with SavePlantData.
                        unit.V_PBAS_BIDPATTERNs = null;
                    }
                }
                //End bugfix
                #endregion

                bool success;
                try
                {
                    success = client.SavePlantData(plant, user.LoginID);
                    client.Close();
                }
                finally
                {
                    //restore bidpatterns after save.
                    foreach (T_PowerUnitMasterData unit in plant.T_PowerUnitMasterDatas)
                    {
                        //check if exist to avoid error with empty collection(no element). But serialized as null so copy back null
                        if (patterns.ContainsKey(unit.PowerUnitID))
                        {
                            // The restored value is a new array copied from the saved list.
                            unit.V_PBAS_BIDPATTERNs = patterns[unit.PowerUnitID].ToArray();
                        }
                    }
                }
                return success;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Saves the powerplant masterdata for a user.
        /// </summary>
        /// <param name="masterData">The masterData containing plantdata.</param>
        /// <param name="user">The user doing the save.</param>
        /// <returns>boolean indicating success.</returns>
        public bool SavePlantData(T_PowerPlantMasterData masterData, User user)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                bool successSaving = client.SavePlantData(masterData, user.LoginID);
                client.Close();
                return successSaving;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Saves the unit data.
        /// </summary>
        /// <param name="unitData">The unit data.</param>
        /// <param name="user">The user.</param>
        /// <returns>
        /// indication of success.
        /// </returns>
        public bool SaveUnitData(List<T_PowerUnitMasterData> unitData, User user)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                bool retVal = client.SaveUnitData(unitData.ToArray(), user.LoginID);
                client.Close();
                return retVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Loads the plants.
        /// </summary>
        /// <param name="plantsToLoad">The plants to load.</param>
        /// <param name="user">The user.</param>
        /// <returns>List of plants in ApiModel</returns>
        public List<Site> LoadPlants(IEnumerable<int> plantsToLoad, User user)
        {
            try
            {
                PBASServerClient serviceClient = CreateDefaultServiceClient(null, null);

                byte[][] plantsCompressedJSON = serviceClient.GetPlantsByList_CompressedJSONArray(user, plantsToLoad.ToArray(), true);
                Site[] plants = new Site[plantsCompressedJSON.Length];

                // The index from Parallel.ForEach is the position in the server's array. Each
                // decompressed plant is written into that slot, so the returned list keeps the
                // server's order even though the iterations may finish in any order. If any single
                // plant fails to unzip or deserialize, the whole call is logged and returns null.
                Parallel.ForEach(plantsCompressedJSON, (plant, pls, index) =>
                {
                    // Each entry is a compressed JSON payload for one plant.
                    var unzipped = StringZipperService.Unzip(plant);
                    // The server Powerplant is mapped to the Site model.
                    plants[index] = JsonConvert.DeserializeObject<Powerplant>(unzipped).MapPowerplantToSite();
                });

                serviceClient.Close();

                return plants.ToList();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Loads the plant data.
        /// </summary>
        /// <param name="plantsToLoad">The plant ids.</param>
        /// <param name="user">The user.</param>
        /// <returns>
        /// returns list of powerplants.
        /// </returns>
        public List<T_PowerPlantMasterData> LoadPlantData(IEnumerable<int> plantsToLoad, User user)
        {
            try
            {
                PBASServerClient serviceClient = CreateDefaultServiceClient(null, null);
                byte[][] plantsAsCompressedJSON = serviceClient.GetPlantData_CompressedJSONArray(plantsToLoad.ToArray(), false);
                T_PowerPlantMasterData[] plants = new T_PowerPlantMasterData[plantsAsCompressedJSON.Length];

                // This works the same way as LoadPlants. Each slot is filled at the index of its
                // compressed source, so the order is kept. One bad entry makes the whole result
                // null.
                Parallel.ForEach(plantsAsCompressedJSON, (plant, pls, index) =>
                    {
                        var unzipped = StringZipperService.Unzip(plant);
                        plants[index] = JsonConvert.DeserializeObject<T_PowerPlantMasterData>(unzipped);
                    });

                serviceClient.Close();
                return plants.ToList();
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Loads the active plants for user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// Returns a list of powerplant_reduced.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<V_PowerPlantMasterData_Reduced> GetBasicPlantDataForActivePlantsForUser(User user)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<V_PowerPlantMasterData_Reduced> returnPlants = client.GetBasicPlantDataForActivePlantsForUser(user.BrugerID, user.BrugergrpID).ToList();
                client.Close();
                return returnPlants;
            }
            catch (Exception exception)
            {
                // This is an exact type match, so subclasses of NoConnectionException are wrapped
                // instead of rethrown. All other errors are logged and wrapped as
                // PbasServerException.
                if (exception.GetType() == typeof(NoConnectionException))
                {
                    throw;
                }

                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Creates the bid pattern.
        /// </summary>
        /// <param name="bidPatternList">The bid pattern list.</param>
        public void CreateBidPatternFromList(List<BIDPATTERN> bidPatternList)
        {
            try
            {
                using (PBASServerClient client = CreateDefaultServiceClient(null, null))
                {
                    client.CreateBidPatternFromList(bidPatternList.ToArray(), DataAndControllers.DataManager.Instance.User);
                }
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        #region MasterdataApi

        /// <summary>
        /// Gets the site tank unit.
        /// </summary>
        /// <param name="site">The site.</param>
        /// <param name="dateFromUtc">The date from UTC.</param>
        /// <param name="dateToUtc">The date to UTC.</param>
        /// <returns>
        /// Returns the tank unit with live data.
        /// </returns>
        public TankUnit GetSiteTankUnit(Site site, DateTime dateFromUtc, DateTime dateToUtc)
        {
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            // There is no try/catch here, so errors reach the caller.
            TankUnit waterTank = client.GetWaterTankWithLiveData(site.PowerplantId, dateFromUtc, dateToUtc);

            return waterTank;
        }

        /// <summary>
        /// Gets the combined prognosis for the tank react in the followup screen.
        /// </summary>
        /// <param name="dateToUtc">The date to UTC.</param>
        /// <param name="waterTank">The water tank.</param>
        /// <param name="prodcutionPlan">The prodcution plan.</param>
        /// <returns>
        /// A Dictionary representation of time and watertemp for it.
        /// </returns>
        public Dictionary<DateTime, double> GetTankPrognosis(DateTime dateToUtc, TankUnit waterTank, List<Block> prodcutionPlan)
        {
            PBASServerClient client = CreateDefaultServiceClient(null, null);
            // The production plan is mapped to server plan blocks before it is sent.
            Dictionary<DateTime, double> temps = client.GetTankPrognosis(dateToUtc, waterTank, prodcutionPlan.MapBlocksToPlanBlocks().ToArray());
            return temps;
        }

        /// <summary>
        /// Gets the unit int ids from unit guids.
        /// </summary>
        /// <param name="unitGuids">The unit guids.</param>
        /// <returns>
        /// Returns a dictionary with the guidd and the int id as a pair
        /// </returns>
        public Dictionary<Guid, int> GetUnitIntIdsFromUnitGuids(List<Guid> unitGuids)
        {
            try
            {
                PbasServerMasterDataClient client = CreatePbasMasterDataServiceClient(null, null);
                Dictionary<Guid, int> result = client.GetUnitIntIdsFromUnitGuids(unitGuids.ToArray());
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                // An exact NoConnectionException is rethrown for the UI. Everything else is logged
                // and wrapped.
                if (exception.GetType() == typeof(NoConnectionException))
                {
                    throw;
                }

                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets the powerplant int ids from site guids.
        /// </summary>
        /// <param name="siteGuids">The site guids.</param>
        /// <returns>
        /// Returns a dictionary with the guidd and the int id as a pair
        /// </returns>
        public Dictionary<Guid, int> GetPlantIntIdsFromSiteGuids(List<Guid> siteGuids)
        {
            try
            {
                PbasServerMasterDataClient client = CreatePbasMasterDataServiceClient(null, null);
                Dictionary<Guid, int> result = client.GetPlantIntIdsFromSiteGuids(siteGuids.ToArray());
                client.Close();
                return result;
            }
            catch (Exception exception)
            {
                if (exception.GetType() == typeof(NoConnectionException))
                {
                    throw;
                }

                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Loads the active plants for user.
        /// </summary>
        /// <param name="instanceUser">The user.</param>
        /// <returns>
        /// Returns a list of powerplant_reduced.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<DataAndControllers.Model.ApiModel.MasterData.SiteLightV1> GetBasicPlantDataForActivePlantsForUserNew(User instanceUser)
        {
            try
            {
                PbasServerMasterDataClient client = CreatePbasMasterDataServiceClient(null, null);
                // The master-data result is mapped to SiteLightV1 before it is returned.
                List<DataAndControllers.Model.ApiModel.MasterData.SiteLightV1> returnPlants = client.GetBasicPlantDataForActivePlantsForUser(instanceUser.BrugerID, instanceUser.BrugergrpID).ToList().MapSiteLightV1();
                client.Close();
                return returnPlants;
            }
            catch (Exception exception)
            {
                if (exception.GetType() == typeof(NoConnectionException))
                {
                    throw;
                }

                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }
        #endregion MasterDataApi

        /// <summary>
        /// Gets the welnolia data definitaions.
        /// </summary>
        /// <returns></returns>
        public List<T_Skv5minDataDefinition2> GetWelnoliaDataDefinitaions()
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<T_Skv5minDataDefinition2> pintypes = client.GetWELNOLIADataDefinitaions().ToList();
                client.Close();
                return pintypes;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Gets the available ZALTAZA tags.
        /// </summary>
        /// <returns></returns>
        public List<ZALTAZATag> GetAvailableZaltazaTags()
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                // The credentials are set again from DataManager.User after the client is built.
                // The values are the same as the defaults chosen by
                // CreateDefaultServiceClient(null, null).
                client.ClientCredentials.UserName.UserName = DataAndControllers.DataManager.Instance.User.LoginID;
                client.ClientCredentials.UserName.Password = DataAndControllers.DataManager.Instance.User.Password;

                List<ZALTAZATag> tags = client.GetAvailableZaltazaTags().ToList();
                client.Close();
                return tags;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Gets the DWH time series.
        /// </summary>
        /// <param name="tagName">Name of the tag.</param>
        /// <param name="fromUTC">From UTC.</param>
        /// <param name="toUTC">To UTC.</param>
        /// <param name="interval">The interval.</param>
        /// <returns></returns>
        public List<ZALTAZATimeSeries> GetZALTAZATimeSeries(string tagName, DateTime fromUTC, DateTime toUTC, Interval interval)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                // This sets the same DataManager credentials as the default client.
                client.ClientCredentials.UserName.UserName = DataAndControllers.DataManager.Instance.User.LoginID;
                client.ClientCredentials.UserName.Password = DataAndControllers.DataManager.Instance.User.Password;

                List<ZALTAZATimeSeries> chartData = client.GetDWHTimeSeries(tagName, fromUTC, toUTC, interval).ToList();
                client.Close();
                return chartData;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Gets the NJV Pressure and Heat data.
        /// </summary>
        /// <param name="tags">Tags for NJV Pressure and Heat</param>
        /// <param name="fromUtc">From date</param>
        /// <param name="toUtc">To date</param>
        /// <returns></returns>
        public List<DWHTimeSeries> GetNjvData(IEnumerable<string> tags, DateTime fromUtc, DateTime toUtc)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);

                List<DWHTimeSeries> chartData = client.GetNjvData(tags.ToArray(), fromUtc, toUtc).ToList();
                client.Close();
                return chartData;
            }
            catch (Exception)
            {
                // Any failure gives an empty list rather than null, with no logging.
                return new List<DWHTimeSeries>();
            }
        }

        /// <summary>
        /// Gets the plant report data.
        /// </summary>
        /// <param name="plantId">The plant id.</param>
        /// <param name="producingConsuming">The producing/Consuming.</param>
        /// <param name="startDay">The start day.</param>
        /// <param name="endDay">The end day.</param>
        /// <param name="reportTypes">The report types.</param>
        /// <returns>
        /// Returns a list of <see cref="PlantReportData"/> containing data for the specified types.
        /// </returns>
        /// <exception cref="PbasServerException">The PBAS has thrown a faultexception it will be wrapped in this exception according to service layer policy</exception>
        public List<PlantReportData> GetPlantReportData(int plantId, ProducingConsuming producingConsuming, DateTime startDay, DateTime endDay, ReportTypes reportTypes)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<PlantReportData> plantReportData = JsonConvert.DeserializeObject<List<PlantReportData>>(client.GetPlantReportDataJSON(plantId, producingConsuming, startDay, endDay, reportTypes));
                client.Close();
                return plantReportData;
            }
            catch (FaultException exception)
            {
                throw new PbasServerException(exception.Message, exception.InnerException);
            }
        }

        /// <summary>
        /// Gets plantreport data. Obsolete method
        /// </summary>
        /// <param name="powerplantId">The powerplant id.</param>
        /// <param name="fromLocal">The start for data</param>
        /// <param name="toLocal">The end for data</param>
        /// <returns>
        /// Returns a list of portant plantreport data
        /// </returns>
        public List<PlantReportData> GetReportData(int powerplantId, DateTime fromLocal, DateTime toLocal)
        {
            try
            {
                PBASServerClient client = CreateDefaultServiceClient(null, null);
                List<PlantReportData> returnVal = client.GetReportData(powerplantId, fromLocal, toLocal).ToList();
                client.Close();
                return returnVal;
            }
            catch (Exception exception)
            {
                DataAndControllers.DataManager.Instance.AddBriveroLog(exception, PBASServer.LogMessageTypes.Error, GetType().FullName,
                    MethodInfo.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Creates the default PbasServerClient.
        /// </summary>
        /// <param name="pUserName">Name of the p user.  - Optional username for test purpose</param>
        /// <param name="pPassword">The p password.  - Optional password for test purpose</param>
        /// <returns>Instance of PbasServerClient . </returns>
        private PBASServerClient CreateDefaultServiceClient(string pUserName = null, string pPassword = null)
        {
            string pbasServerEndpointAddress = ConfigurationManager.AppSettings["PbasServerEndpointAddress"];

            PBASServerClient client = new PBASServerClient("WSHttpBinding_IPBASServer");
            // The endpoint address is replaced with the one from appSettings, while the binding
            // and identity come from the named configuration entry. A missing
            // PbasServerEndpointAddress key makes new Uri throw ArgumentNullException.
            client.Endpoint.Address = new EndpointAddress(new Uri(pbasServerEndpointAddress), client.Endpoint.Address.Identity, client.Endpoint.Address.Headers);

            ClientCredentials loginCredentials = client.Endpoint.Behaviors.Find<ClientCredentials>();
            // Credentials from DataManager are used only when both arguments are null. If either
            // one is given, both given values are used as they are, even if one of them is null.
            if (pUserName == null && pPassword == null)
            {
                loginCredentials.UserName.UserName = DataAndControllers.DataManager.Instance.User.LoginID;
                loginCredentials.UserName.Password = DataAndControllers.DataManager.Instance.User.Password;
            }
            else
            {
                client.ClientCredentials.UserName.UserName = pUserName;
                client.ClientCredentials.UserName.Password = pPassword;
            }
            return client;
        }

        /// <summary>
        /// Creates the pbas server service client.
        /// </summary>
        /// <param name="pUserName">Name of the p user.</param>
        /// <param name="pPassword">The p password.</param>
        /// <returns>Instance of PbasServerMasterDataClient . </returns>
        private PbasServerMasterDataClient CreatePbasMasterDataServiceClient(string pUserName = null, string pPassword = null)
        {
            string pbasServerEndpointAddress = ConfigurationManager.AppSettings["PbasMasterDataServerEndpointAddress"];

            PbasServerMasterDataClient client = new PbasServerMasterDataClient("WSHttpBinding_IPbasServerMasterData");
            // This follows the same pattern as CreateDefaultServiceClient, but reads the
            // master-data endpoint key and binding.
            client.Endpoint.Address = new EndpointAddress(new Uri(pbasServerEndpointAddress), client.Endpoint.Address.Identity, client.Endpoint.Address.Headers);

            ClientCredentials loginCredentials = client.Endpoint.Behaviors.Find<ClientCredentials>();
            // Credentials come from DataManager only when both arguments are null.
            if (pUserName == null && pPassword == null)
            {
                loginCredentials.UserName.UserName = DataAndControllers.DataManager.Instance.User.LoginID;
                loginCredentials.UserName.Password = DataAndControllers.DataManager.Instance.User.Password;
            }
            else
            {
                client.ClientCredentials.UserName.UserName = pUserName;
                client.ClientCredentials.UserName.Password = pPassword;
            }
            return client;
        }
    }
}
