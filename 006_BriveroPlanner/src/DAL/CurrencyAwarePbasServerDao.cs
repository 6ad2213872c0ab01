/*
 * Wraps another IPBASServerDao and forwards every public interface call to it unchanged, so the
 * wrapper can be used anywhere the wrapped DAO is expected. The wrapped DAO is held in a read-only
 * field and set once in the constructor, which rejects null. The constructor also builds a
 * CurrencyConverter and gives it this wrapper rather than the inner DAO, so any DAO calls the
 * converter makes go through the forwarding members here. A private helper rewrites block prices
 * into a chosen display currency in place, using that converter and each block's local start date.
 * No public member changes arguments or results.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;
using Brivero.Pbas.CommonApi.Dto;
using Brimetra.MasterDataApi.DTOs;
using PBASTypes;
using System;
using System.Collections.Generic;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.DAL
{
    /// <summary>
    /// Sealed, so the forwarding behaviour cannot be overridden by a subclass; every member
    /// delegates to the wrapped DAO.
    /// </summary>
    public sealed class CurrencyAwarePbasServerDao : IPBASServerDao
    {
        /// <summary>
        /// The DAO that every interface call goes to; assigned once in the constructor and never
        /// replaced.
        /// </summary>
        readonly IPBASServerDao _pbasServerDao;
        /// <summary>
        /// Built from this wrapper, so it shares the wrapper's lifetime and reaches the wrapped DAO
        /// only through the forwarding methods below.
        /// </summary>
        readonly CurrencyConverter _currencyConverter;
        public CurrencyAwarePbasServerDao(IPBASServerDao dao)
        {
            // The check runs before any field is set, so a null argument leaves no half-built
            // converter behind.
            if (dao == null)
            {
                throw new ArgumentNullException(nameof(dao));
            }
            // Must be assigned before the converter is created on the next line, so that if the
            // converter calls back into this wrapper during its own construction, the forwarding
            // members already have a target.
            this._pbasServerDao = dao;
            _currencyConverter = new CurrencyConverter(this);
        }
        public void AddOperatingMode(OperatingMode operatingMode)
        {
            _pbasServerDao.AddOperatingMode(operatingMode);
        }

        public void AlertOperator(string message)
        {
            _pbasServerDao.AlertOperator(message);
        }

        public void CreateBidPatternFromList(List<BIDPATTERN> bidPatternList)
        {
            _pbasServerDao.CreateBidPatternFromList(bidPatternList);
        }

        public string DeleteTax(int plantId, int? unitId, int typeId)
        {
            return _pbasServerDao.DeleteTax(plantId, unitId, typeId);
        }

        public string GetActiveVagtName()
        {
            return _pbasServerDao.GetActiveVagtName();
        }

        public string GetActiveVagtPic()
        {
            return _pbasServerDao.GetActiveVagtPic();
        }

        public List<ZALTAZATag> GetAvailableZaltazaTags()
        {
            return _pbasServerDao.GetAvailableZaltazaTags();
        }

        public List<V_PowerPlantMasterData_Reduced> GetBasicPlantDataForActivePlantsForUser(User user)
        {
            return _pbasServerDao.GetBasicPlantDataForActivePlantsForUser(user);
        }

        public EffectPlan GetCalculatedEffectPlan(Site site, DateTime fromUTC, DateTime toUTC, List<Block> plan)
        {
            return _pbasServerDao.GetCalculatedEffectPlan(site, fromUTC, toUTC, plan);
        }

        public List<DWHTimeSeries> GetNjvData(IEnumerable<String> tags, DateTime fromUtc, DateTime toUtc)
        {
            return _pbasServerDao.GetNjvData(tags, fromUtc, toUtc);
        }

        public EffectPlan GetEffectPlan(Site site, DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetEffectPlan(site, fromUTC, toUTC);
        }

        public List<V_ALVAVEL_PowerUnitAvailability> GetAlvavelAvailability(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetAlvavelAvailability(fromUTC, toUTC);
        }

        public List<EONFNRGeneratorHelper> GetEonfnrGeneratorData(User u, int plantId)
        {
            return _pbasServerDao.GetEonfnrGeneratorData(u, plantId);
        }


        public List<BRIVEROGasNomination> GetAlvavelGasNominationJson(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetAlvavelGasNominationJson(fromUTC, toUTC);
        }

        public string GetAlvavelGlobalSetting(string key)
        {
            return _pbasServerDao.GetAlvavelGlobalSetting(key);
        }

        public List<int> GetALVAVELGroup3PlantIds()
        {
            return _pbasServerDao.GetALVAVELGroup3PlantIds();
        }

        public List<V_ALVAVEL_HeatAndGasLog> GetAlvavelHeatAndGasLogJson(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetAlvavelHeatAndGasLogJson(fromUTC, toUTC);
        }

        public List<T_ALVAVEL_MarginalPrice> GetALVAVELMarginalPrice(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetALVAVELMarginalPrice(fromUTC, toUTC);
        }

        public List<V_ALVAVEL_MeteredGasConsumption> GetAlvavelMeteredGas(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetAlvavelMeteredGas(fromUTC, toUTC);
        }

        /// <summary>
        /// Qualified as PBASServer.ExchangeRate because the imported DataModel namespace also has
        /// an ExchangeRate type, used by GetExchangeRates below.
        /// </summary>
        public PBASServer.ExchangeRate GetExchangeRateDKKToEUR(DateTime date)
        {
            return _pbasServerDao.GetExchangeRateDKKToEUR(date);
        }

        /// <summary>
        /// Currency here is the using alias for Brivero.Chp.CHPEnums.Currency, so the array is
        /// forwarded with that enum type whatever other Currency types the imported namespaces
        /// hold.
        /// </summary>
        public DataAndControllers.Model.DataModel.ExchangeRate[] GetExchangeRates(DateTime fromDate, DateTime toDate, Currency[] currencies)
        {
            return _pbasServerDao.GetExchangeRates(fromDate, toDate, currencies);
        }

        public List<T_GasNomination> GetGasNominationJson(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetGasNominationJson(fromUTC, toUTC);
        }

        public List<GasNominationPlan> GetGasNominationPlanJson(List<int> plantIds, DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetGasNominationPlanJson(plantIds, fromUTC, toUTC);
        }

        public List<GasNominationHelper> GetGasPlanJSON(Site site, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers)
        {
            return _pbasServerDao.GetGasPlanJSON(site, fromDate, toDate, spinCorrectionTurbines, spinCorrectionBoilers, includeBoilers);
        }

        public List<GasSpotPrice> GetGasSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetGasSpotPriceData(fromUTC, toUTC);
        }

        public List<ZALTAZATimeSeries> GetZALTAZATimeSeries(string tagName, DateTime fromUTC, DateTime toUTC, Interval interval)
        {
            return _pbasServerDao.GetZALTAZATimeSeries(tagName, fromUTC, toUTC, interval);
        }


        public DateTime GetLastUnitClean(int unitId)
        {
            return _pbasServerDao.GetLastUnitClean(unitId);
        }

        public List<DateTime> GetLastUnitRun(DateTime fromUtc, DateTime toUtc, int unitId, List<Block> plan)
        {
            return _pbasServerDao.GetLastUnitRun(fromUtc, toUtc, unitId, plan);
        }

        public List<RegulationOrderMsg1> GetLatestRegulationOrder(List<DateTime> days, GeoId geoID)
        {
            return _pbasServerDao.GetLatestRegulationOrder(days, geoID);
        }


        public List<GasNominationHelper> GetLivePEGIMData(List<int> tagIds, DateTime showFromUtc, DateTime showToUtc, Site site)
        {
            return _pbasServerDao.GetLivePEGIMData(tagIds, showFromUtc, showToUtc, site);
        }

        public List<MarginalCost> GetMarginalPrices(User user, DateTime day, List<int> unitIds)
        {
            return _pbasServerDao.GetMarginalPrices(user, day, unitIds);
        }

        public List<PriceDTO> GetQuaraniaSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetQuaraniaSpotPriceData(fromUTC, toUTC);
        }

        /// <summary>
        /// Mutates the blocks of the given list in place and returns the same list instance, not a
        /// copy. When guiCurrency is Currency.Nothing the list is returned untouched, and with a
        /// null list that path returns null; any other currency with a null list fails in the
        /// foreach.
        /// </summary>
        List<Block> ConvertCurrenciesOnBlockList(List<Block> list, Currency guiCurrency)
        {

            // Currency.Nothing means no target currency was chosen, so prices keep whatever
            // currency each block already has.
            if (guiCurrency != Currency.Nothing)
            {
                foreach (var b in list)
                {
                    // Each block is converted at its own day: for a block whose FromLocal is 14:00
                    // on some day, the date passed is midnight of that local day. Blocks that
                    // start on different days may therefore use different rates.
                    b.Price = this._currencyConverter.Convert(b.Price, b.Currency, guiCurrency, b.FromLocal.Date);
                    b.Currency = guiCurrency;
                }
            }
            return list;
        }
        /// <summary>
        /// Overload for a single plant; the overload below takes several plant IDs and returns the
        /// taxes keyed by plant ID.
        /// </summary>
        public List<Tax> GetPlantAndUnitTaxes(int plantId)
        {
            return _pbasServerDao.GetPlantAndUnitTaxes(plantId);
        }

        public Dictionary<int, Tax[]> GetPlantAndUnitTaxes(IList<int> plantIds)
        {
            return _pbasServerDao.GetPlantAndUnitTaxes(plantIds);
        }

        public List<PlantReportData> GetPlantReportData(int plantId, ProducingConsuming producingConsuming, DateTime startDay, DateTime endDay, ReportTypes reportTypes)
        {
            return _pbasServerDao.GetPlantReportData(plantId, producingConsuming, startDay, endDay, reportTypes);
        }

        public List<User> GetPlantSubscribers(int powerPlantId)
        {
            return _pbasServerDao.GetPlantSubscribers(powerPlantId);
        }


        public TankUnit GetSiteTankUnit(Site site, DateTime dateFromUtc, DateTime dateToUtc)
        {
            return _pbasServerDao.GetSiteTankUnit(site, dateFromUtc, dateToUtc);
        }

        /// <summary>
        /// The useJSON default of false applies only to callers that hold this class's type. C#
        /// binds optional parameter defaults at the call site, so callers going through
        /// IPBASServerDao get the interface's declared default.
        /// </summary>
        public List<PowerPlantUserSettingItem> GetPowerPlantUserSettings(User user, bool useJSON = false)
        {
            return _pbasServerDao.GetPowerPlantUserSettings(user, useJSON);
        }


        public PowerunitIntraday GetPowerunitIntradaySettings(int unitId, DateTime date, bool getGeneral)
        {
            return _pbasServerDao.GetPowerunitIntradaySettings(unitId, date, getGeneral);
        }

        public double GetPowerunitMarginalPriceFromPbas(int powerUnitId)
        {
            return _pbasServerDao.GetPowerunitMarginalPriceFromPbas(powerUnitId);
        }

        public PowerUnitSignalContainer GetPowerUnitSignalContainer(EffectPlan effectPlan, List<Block> plan, Block bid, double mw)
        {
            return _pbasServerDao.GetPowerUnitSignalContainer(effectPlan, plan, bid, mw);
        }

        public List<PriceData> GetPriceData(GeoId geoID, DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetPriceData(geoID, fromUTC, toUTC);
        }

        public List<PlantReportData> GetReportData(int powerplantId, DateTime fromLocal, DateTime toLocal)
        {
            return _pbasServerDao.GetReportData(powerplantId, fromLocal, toLocal);
        }

        public List<T_Skv5minData2> GetWELNOLIAData(int[] tagIds, DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetWELNOLIAData(tagIds, fromUTC, toUTC);
        }

        public List<T_Skv5minDataDefinition2> GetWelnoliaDataDefinitaions()
        {
            return _pbasServerDao.GetWelnoliaDataDefinitaions();
        }


        public List<SolarForecastReading> GetSolarHeatForecast(int plantId, DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetSolarHeatForecast(plantId, fromUTC, toUTC);
        }
     

        public List<TankReading> GetPlantHeatAndTankData(int plantId, DateTime fromUTC, DateTime toUTC)
        {
            return this._pbasServerDao.GetPlantHeatAndTankData(plantId, fromUTC, toUTC);
        }

        public List<int> GetSolarSiteIds()
        {
            return _pbasServerDao.GetSolarSiteIds();
        }

        public List<V_SpotPriceData> GetSpotPriceData(DateTime fromUTC, DateTime toUTC)
        {
            return _pbasServerDao.GetSpotPriceData(fromUTC, toUTC);
        }

        public Dictionary<DateTime, double> GetTankPrognosis(DateTime dateToUtc, TankUnit Tank, List<Block> prodcutionPlan)
        {
            return _pbasServerDao.GetTankPrognosis(dateToUtc, Tank, prodcutionPlan);
        }



        public void InsertUserActionLog(T_Log log)
        {
            _pbasServerDao.InsertUserActionLog(log);
        }

        public List<T_PowerPlantMasterData> LoadPlantData(IEnumerable<int> plantsToLoad, User user)
        {
            return _pbasServerDao.LoadPlantData(plantsToLoad, user);
        }

        public List<Site> LoadPlants(IEnumerable<int> plantsToLoad, User user)
        {
            return _pbasServerDao.LoadPlants(plantsToLoad, user);
        }

        /// <summary>
        /// Username and password are passed on exactly as received; this wrapper does no checking
        /// of its own.
        /// </summary>
        public User Login(string username, string password)
        {
            return _pbasServerDao.Login(username, password);
        }

        /// <summary>
        /// Both credentials default to null here and are forwarded as null when omitted; as with
        /// other optional parameters, callers through the interface get the interface's defaults.
        /// </summary>
        public DateTime Ping(string userName = null, string password = null)
        {
            return _pbasServerDao.Ping(userName, password);
        }

        public void RemoveOperatingMode(OperatingMode operatingMode)
        {
            _pbasServerDao.RemoveOperatingMode(operatingMode);
        }

        /// <summary>
        /// The effect plan, block list and day are forwarded unchanged; no currency conversion is
        /// applied to the blocks before saving.
        /// </summary>
        public ValidatedDay SaveEffectPlan(int powerplantId, EffectPlan planToSave, List<Block> plan, DateTime dayUTC)
        {
            return _pbasServerDao.SaveEffectPlan(powerplantId, planToSave, plan, dayUTC);
        }

        public bool SaveEonfnrGeneratorData(List<EONFNRGeneratorHelper> dataToSave)
        {
            return _pbasServerDao.SaveEonfnrGeneratorData(dataToSave);
        }

        public bool SavePlant(T_PowerPlantMasterData plant, User user)
        {
            return _pbasServerDao.SavePlant(plant, user);
        }

        public bool SavePlantData(T_PowerPlantMasterData masterData, User user)
        {
            return _pbasServerDao.SavePlantData(masterData, user);
        }

        public bool SaveUnitData(List<T_PowerUnitMasterData> unitData, User user)
        {
            return _pbasServerDao.SaveUnitData(unitData, user);
        }

        public string SendEmail(PBASServer.Mail mail, string sender)
        {
            return _pbasServerDao.SendEmail(mail, sender);
        }

        /// <summary>
        /// The attachment bytes and recipient list are passed through by reference, and the wrapper
        /// returns the inner DAO's string result as is.
        /// </summary>
        public string SendMultipleEmailsWithAttachment(string fromMail, string subject, string body, byte[] buffer, List<string> recipients, string fullfilename)
        {
            return _pbasServerDao.SendMultipleEmailsWithAttachment(fromMail, subject, body, buffer, recipients, fullfilename);
        }

        public string SendMultipleEmailsWithAttachmentForWelnolia(string fromMail, string subject, string body, byte[] buffer, List<string> receivers)
        {
            return _pbasServerDao.SendMultipleEmailsWithAttachmentForWelnolia(fromMail, subject, body, buffer, receivers);
        }

        public bool SetAlvavelGlobalSetting(string key, string value)
        {
            return _pbasServerDao.SetAlvavelGlobalSetting(key, value);
        }

        public List<T_ALVAVEL_PlantMapping> GetAlvavelSiteMappings()
        {
            return _pbasServerDao.GetAlvavelSiteMappings();
        }

        public void SetLastUnitCleanNow(int powerunitId)
        {
            _pbasServerDao.SetLastUnitCleanNow(powerunitId);
        }

        public string SetMarginalPrice(User user, DateTime day, Unit unit)
        {
            return _pbasServerDao.SetMarginalPrice(user, day, unit);
        }

        public bool SetPlantComment(int powerplantId, string comment)
        {
            return _pbasServerDao.SetPlantComment(powerplantId, comment);
        }

        public string SetPowerunitIntradaySettings(PowerunitIntraday powerunitIntraday)
        {
            return _pbasServerDao.SetPowerunitIntradaySettings(powerunitIntraday);
        }

        public string UpdateAlvavelGasNomination(List<BRIVEROGasNomination> gasNomination)
        {
            return _pbasServerDao.UpdateAlvavelGasNomination(gasNomination);
        }

        /// <summary>
        /// The tax value and its currency are forwarded as given; the converter is not used here,
        /// so the tax is stored in whatever currency the caller supplies.
        /// </summary>
        public string UpsertTax(int plantId, int? unitId, int typeId, decimal value, Currency currency)
        {
            return _pbasServerDao.UpsertTax(plantId, unitId, typeId, value, currency);
        }

        public List<SiteLightV1> GetBasicPlantDataForActivePlantsForUserNew(User user)
        {
            return _pbasServerDao.GetBasicPlantDataForActivePlantsForUserNew(user);
        }

        /// <summary>
        /// Forwards the GUID list and returns the inner DAO's GUID-to-integer mapping; the plant
        /// variant below works the same way for site GUIDs.
        /// </summary>
        public Dictionary<Guid, int> GetUnitIntIdsFromUnitGuids(List<Guid> pumaIds)
        {
            return _pbasServerDao.GetUnitIntIdsFromUnitGuids(pumaIds);
        }

        public Dictionary<Guid, int> GetPlantIntIdsFromSiteGuids(List<Guid> pumaIds)
        {
            return _pbasServerDao.GetPlantIntIdsFromSiteGuids(pumaIds);
        }
    }
}
