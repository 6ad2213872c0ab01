/*
 * Declares the planner's data access contract for the PBAS server: login and ping, plant and unit
 * master data, effect plans, gas nominations, prices and exchange rates, taxes, time-series
 * readings, settings and e-mail. Most members name plants and units by int id and take UTC ranges,
 * while the DAL.API interfaces mostly use Guids; the two Guid-to-int lookups at the end bridge the
 * two. Login returns a User, the type that several load, save and settings calls take. Writes
 * report back in three shapes: void, bool or a string.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.PBASServer;
using PBASTypes;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.DAL
{
    public interface IPBASServerDao
    {
        void AddOperatingMode(OperatingMode operatingMode);
        void AlertOperator(string message);
        void CreateBidPatternFromList(List<BIDPATTERN> bidPatternList);
        /// <summary>
        /// unitId is nullable here and in UpsertTax, so a tax call may name a plant with no unit;
        /// both methods take plantId, unitId and typeId in that order.
        /// </summary>
        string DeleteTax(int plantId, int? unitId, int typeId);
        string GetActiveVagtName();
        string GetActiveVagtPic();
        List<ZALTAZATag> GetAvailableZaltazaTags();
        List<V_PowerPlantMasterData_Reduced> GetBasicPlantDataForActivePlantsForUser(User user);
        /// <summary>
        /// Unlike GetEffectPlan, this form also takes the block plan, and SaveEffectPlan takes the
        /// same kind of plan list next to the effect plan it saves.
        /// </summary>
        EffectPlan GetCalculatedEffectPlan(Site site, DateTime fromUTC, DateTime toUTC, List<Block> plan);
        List<DWHTimeSeries> GetNjvData(IEnumerable<string> tags, DateTime fromUtc, DateTime toUtc);
        EffectPlan GetEffectPlan(Site site, DateTime fromUTC, DateTime toUTC);
        List<V_ALVAVEL_PowerUnitAvailability> GetAlvavelAvailability(DateTime fromUTC, DateTime toUTC);
        List<EONFNRGeneratorHelper> GetEonfnrGeneratorData(User u, int plantId);
        List<BRIVEROGasNomination> GetAlvavelGasNominationJson(DateTime fromUTC, DateTime toUTC);
        string GetAlvavelGlobalSetting(string key);
        List<int> GetALVAVELGroup3PlantIds();
        List<V_ALVAVEL_HeatAndGasLog> GetAlvavelHeatAndGasLogJson(DateTime fromUTC, DateTime toUTC);
        List<T_ALVAVEL_MarginalPrice> GetALVAVELMarginalPrice(DateTime fromUTC, DateTime toUTC);
        List<V_ALVAVEL_MeteredGasConsumption> GetAlvavelMeteredGas(DateTime fromUTC, DateTime toUTC);
        /// <summary>
        /// Returns a different ExchangeRate type from GetExchangeRates, whose return type is
        /// spelled out with the DataModel namespace; Currency in that call is the CHPEnums type
        /// fixed by the alias at the top.
        /// </summary>
        ExchangeRate GetExchangeRateDKKToEUR(DateTime date);
        DataAndControllers.Model.DataModel.ExchangeRate[] GetExchangeRates(DateTime fromDate, DateTime toDate, Currency[] currencies);
        List<T_GasNomination> GetGasNominationJson(DateTime fromUTC, DateTime toUTC);
        List<GasNominationPlan> GetGasNominationPlanJson(List<int> plantIds, DateTime fromUTC, DateTime toUTC);
        List<GasNominationHelper> GetGasPlanJSON(Site site, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers);
        List<GasSpotPrice> GetGasSpotPriceData(DateTime fromUTC, DateTime toUTC);
        List<ZALTAZATimeSeries> GetZALTAZATimeSeries(string tagName, DateTime fromUTC, DateTime toUTC, Interval interval);
        /// <summary>
        /// The getter returns one DateTime for a unit, while SetLastUnitCleanNow takes only the
        /// unit id and no time argument.
        /// </summary>
        DateTime GetLastUnitClean(int unitId);
        List<DateTime> GetLastUnitRun(DateTime fromUtc, DateTime toUtc, int unitId, List<Block> plan);
        /// <summary>
        /// GeoId here and GeoID in IReportDao are different identifiers, and C# names are
        /// case-sensitive.
        /// </summary>
        List<RegulationOrderMsg1> GetLatestRegulationOrder(List<DateTime> days, GeoId geoID);
        List<GasNominationHelper> GetLivePEGIMData(List<int> tagIds, DateTime showFromUtc, DateTime showToUtc, Site site);
        List<MarginalCost> GetMarginalPrices(User user, DateTime day, List<int> unitIds);
        List<PriceDTO> GetQuaraniaSpotPriceData(DateTime fromUTC, DateTime toUTC);
        List<Tax> GetPlantAndUnitTaxes(int plantId);
        /// <summary>
        /// Batched overload of the line above: one call covers many plants and returns Tax arrays
        /// under int keys instead of a single list.
        /// </summary>
        Dictionary<int, Tax[]> GetPlantAndUnitTaxes(IList<int> plantIds);
        List<PlantReportData> GetPlantReportData(int plantId, ProducingConsuming producingConsuming, DateTime startDay, DateTime endDay, ReportTypes reportTypes);
        List<User> GetPlantSubscribers(int powerPlantId);
        TankUnit GetSiteTankUnit(Site site, DateTime dateFromUtc, DateTime dateToUtc);
        List<PowerPlantUserSettingItem> GetPowerPlantUserSettings(User user, bool useJSON = false);
        PowerunitIntraday GetPowerunitIntradaySettings(int unitId, DateTime date, bool getGeneral);
        double GetPowerunitMarginalPriceFromPbas(int powerUnitId);
        PowerUnitSignalContainer GetPowerUnitSignalContainer(EffectPlan effectPlan, List<Block> plan, Block bid, double mw);
        List<PriceData> GetPriceData(GeoId geoID, DateTime fromUTC, DateTime toUTC);
        /// <summary>
        /// Takes local times, unlike the UTC bounds that most members here take.
        /// </summary>
        List<PlantReportData> GetReportData(int powerplantId, DateTime fromLocal, DateTime toLocal);
        List<T_Skv5minData2> GetWELNOLIAData(int[] tagIds, DateTime fromUTC, DateTime toUTC);
        List<T_Skv5minDataDefinition2> GetWelnoliaDataDefinitaions();
        List<SolarForecastReading> GetSolarHeatForecast(int plantId, DateTime fromUTC, DateTime toUTC);
        List<TankReading> GetPlantHeatAndTankData(int plantId, DateTime fromUTC, DateTime toUTC);
        List<int> GetSolarSiteIds();
        List<V_SpotPriceData> GetSpotPriceData(DateTime fromUTC, DateTime toUTC);
        /// <summary>
        /// Returns doubles keyed by DateTime; it takes only an end time, plus the tank unit and the
        /// production plan.
        /// </summary>
        Dictionary<DateTime, double> GetTankPrognosis(DateTime dateToUtc, TankUnit waterTank, List<Block> prodcutionPlan);
        void InsertUserActionLog(T_Log log);
        List<T_PowerPlantMasterData> LoadPlantData(IEnumerable<int> plantsToLoad, User user);
        List<Site> LoadPlants(IEnumerable<int> plantsToLoad, User user);
        User Login(string username, string password);
        /// <summary>
        /// Both credentials default to null, so Ping() can be called with no arguments; it returns
        /// a DateTime.
        /// </summary>
        DateTime Ping(string userName = null, string password = null);
        void RemoveOperatingMode(OperatingMode operatingMode);
        ValidatedDay SaveEffectPlan(int powerplantId, EffectPlan planToSave, List<Block> plan, DateTime dayUTC);
        bool SaveEonfnrGeneratorData(List<EONFNRGeneratorHelper> dataToSave);
        bool SavePlant(T_PowerPlantMasterData plant, User user);
        bool SavePlantData(T_PowerPlantMasterData masterData, User user);
        bool SaveUnitData(List<T_PowerUnitMasterData> unitData, User user);
        string SendEmail(PBASServer.Mail mail, string sender);
        /// <summary>
        /// Takes the attachment as a byte buffer plus a file name; the Welnolia variant below takes
        /// the same buffer but no file name.
        /// </summary>
        string SendMultipleEmailsWithAttachment(string fromMail, string subject, string body, byte[] buffer, List<string> recipients, string fullfilename);
        string SendMultipleEmailsWithAttachmentForWelnolia(string fromMail, string subject, string body, byte[] buffer, List<string> receivers);
        /// <summary>
        /// Paired with GetAlvavelGlobalSetting by a string key: the getter returns the string
        /// value, and the setter returns a bool.
        /// </summary>
        bool SetAlvavelGlobalSetting(string key, string value);
        List<T_ALVAVEL_PlantMapping> GetAlvavelSiteMappings();
        void SetLastUnitCleanNow(int powerunitId);
        string SetMarginalPrice(User user, DateTime day, Unit unit);
        bool SetPlantComment(int powerplantId, string comment);
        string SetPowerunitIntradaySettings(PowerunitIntraday powerunitIntraday);
        string UpdateAlvavelGasNomination(List<BRIVEROGasNomination> gasNomination);
        string UpsertTax(int plantId, int? unitId, int typeId, decimal value, Currency currency);
        List<SiteLightV1> GetBasicPlantDataForActivePlantsForUserNew(User instanceUser);
        /// <summary>
        /// Both lookups map Guid ids to the int ids the other members use, and return a dictionary
        /// keyed by the Guid.
        /// </summary>
        Dictionary<Guid, int> GetUnitIntIdsFromUnitGuids(List<Guid> pumaIds);
        Dictionary<Guid, int> GetPlantIntIdsFromSiteGuids(List<Guid> siteGuids);
    }
}
