namespace Brivero.Planner.PBASServer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PBASServerClient : System.ServiceModel.ClientBase<IPBASServer>, IPBASServer {
        
        /// <summary>
        /// Initialiserer en ny instans af PBASServerClient-klassen til Service-slutpunktet med standardkonfigurationen.
        /// </summary>
        public PBASServerClient() {
        }
        
        /// <summary>
        /// Initialiserer en ny instans af PBASServerClient-klassen til Service-slutpunktet med konfigurationen i slutpunkt.
        /// </summary>
        /// <param name="endpointConfigurationName">Navnet på slutpunktet der skal vælges, som gives i programmets konfigurationsfil</param>
        public PBASServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PBASServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBASServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBASServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(global::Brivero.Planner.PBASServer.T_ALVAVEL_PowerUnitAvbSetting pPUAvbSetting) {
            return base.Channel.CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(pPUAvbSetting);
        }
        
        public global::Brivero.Planner.PBASServer.EONFNRGeneratorHelper[] GetEONFNRGenerationData(global::Brivero.Planner.PBASServer.User u, int plantId) {
            return base.Channel.GetEONFNRGenerationData(u, plantId);
        }
        
        public void SaveEONFNRGenerationData(global::Brivero.Planner.PBASServer.EONFNRGeneratorHelper[] dataToSave) {
            base.Channel.SaveEONFNRGenerationData(dataToSave);
        }
        
        public global::Brivero.Planner.PBASServer.ALVAVELTurbineMonthReportEntry[] GetAlvavelTurbineMonthReport(System.DateTime pfrom, System.DateTime pTo) {
            return base.Channel.GetAlvavelTurbineMonthReport(pfrom, pTo);
        }
        
        public global::Brivero.Planner.PBASServer.T_ALVAVEL_PlantMapping[] GetPlantMappin(int plantType) {
            return base.Channel.GetPlantMappin(plantType);
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_HeatAndGasLog[] GetGroup3LastRun(System.DateTime date) {
            return base.Channel.GetGroup3LastRun(date);
        }
        
        public string GetAlvavelTurbineMonthReportJSON2(System.DateTime pFrom, System.DateTime pTo) {
            return base.Channel.GetAlvavelTurbineMonthReportJSON2(pFrom, pTo);
        }
        
        public string GetAlvavelTurbineMonthReportJSON(System.DateTime pFrom, System.DateTime pTo) {
            return base.Channel.GetAlvavelTurbineMonthReportJSON(pFrom, pTo);
        }
        
        public object GetAlvavelTurbineAvailabilityLatest(int pTake) {
            return base.Channel.GetAlvavelTurbineAvailabilityLatest(pTake);
        }
        
        public string GetAlvavelTurbineAvailabilityLatestJSON(int pTake) {
            return base.Channel.GetAlvavelTurbineAvailabilityLatestJSON(pTake);
        }
        
        public int[] GetALVAVELGroup3PlantIds() {
            return base.Channel.GetALVAVELGroup3PlantIds();
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_LKVReport[] GetLkvReportFromEONDB() {
            return base.Channel.GetLkvReportFromEONDB();
        }
        
        public global::Brivero.Planner.PBASServer.Kpi_ProductionDTO[] GetKpiProduction(global::Brivero.Planner.PBASServer.User pUser, int pPlantId, global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiProduction(pUser, pPlantId, pDate);
        }
        
        public global::Brivero.Planner.PBASServer.Kpi_availabilityDTO[] GetKpiavailability(global::Brivero.Planner.PBASServer.User pUser, int pPlantId, global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiavailability(pUser, pPlantId, pDate);
        }
        
        public global::Brivero.Planner.PBASServer.KPI_MaengderDTO[] GetKpiAmounds(global::Brivero.Planner.PBASServer.User pUser, int pPlantId, global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiAmounds(pUser, pPlantId, pDate);
        }
        
        public global::Brivero.Planner.PBASServer.Kpi_TimePricesDTO[] GetKpiTimePrices(global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiTimePrices(pDate);
        }
        
        public global::Brivero.Planner.PBASServer.KPI_FnrAvailabilityDTO[] GetKpiFnrAvailability(int pPlantId, global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiFnrAvailability(pPlantId, pDate);
        }
        
        public global::Brivero.Planner.PBASServer.KPI_UnitPricesDTO[] GetKpiUnitPrices(int pPlantId, global::PBASTypes.SmartDate pDate) {
            return base.Channel.GetKpiUnitPrices(pPlantId, pDate);
        }
        
        public bool SaveKpiProduction(global::Brivero.Planner.PBASServer.Kpi_ProductionDTO[] pKpiProduction) {
            return base.Channel.SaveKpiProduction(pKpiProduction);
        }
        
        public bool SaveKpiAvailability(global::Brivero.Planner.PBASServer.Kpi_availabilityDTO[] pKpiAvailability) {
            return base.Channel.SaveKpiAvailability(pKpiAvailability);
        }
        
        public bool SaveKpiTimePrices(global::Brivero.Planner.PBASServer.Kpi_TimePricesDTO[] pKpiTimePrices) {
            return base.Channel.SaveKpiTimePrices(pKpiTimePrices);
        }
        
        public bool SaveKpiAmounds(global::Brivero.Planner.PBASServer.KPI_MaengderDTO[] pKpiAmouds) {
            return base.Channel.SaveKpiAmounds(pKpiAmouds);
        }
        
        public bool SaveKpiUnitPrices(global::Brivero.Planner.PBASServer.KPI_UnitPricesDTO[] pKpiUnitPrices) {
            return base.Channel.SaveKpiUnitPrices(pKpiUnitPrices);
        }
        
        public bool SaveKpiFnrAvailability(global::Brivero.Planner.PBASServer.KPI_FnrAvailabilityDTO[] pKpiFnrAvailability) {
            return base.Channel.SaveKpiFnrAvailability(pKpiFnrAvailability);
        }
        
        public global::Brivero.Planner.PBASServer.T_ALVAVEL_LKVReportData[] GetLkvReportFromPBAS(System.DateTime pDateFrom) {
            return base.Channel.GetLkvReportFromPBAS(pDateFrom);
        }
        
        public bool SaveLkvValueToPBAS(global::Brivero.Planner.PBASServer.T_ALVAVEL_LKVReportData pReportToSave) {
            return base.Channel.SaveLkvValueToPBAS(pReportToSave);
        }
        
        public int GetNewLKVIdFromPBAS() {
            return base.Channel.GetNewLKVIdFromPBAS();
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVELProduktionsplan_test_db[] GetALVAVELProduktionplanTest() {
            return base.Channel.GetALVAVELProduktionplanTest();
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_Produktionsplan_db[] GetALVAVELProduktionplan() {
            return base.Channel.GetALVAVELProduktionplan();
        }
        
        public global::Brivero.Planner.PBASServer.T_Skv5minDataDefinition2[] GetWELNOLIADataDefinitaions() {
            return base.Channel.GetWELNOLIADataDefinitaions();
        }
        
        public global::Brivero.Planner.PBASServer.T_Skv5minData2[] GetWELNOLIAData(int[] pTagIDs, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetWELNOLIAData(pTagIDs, pFromUTC, pToUTC);
        }
        
        public string GetWELNOLIADataJSON(int[] pTagIDs, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetWELNOLIADataJSON(pTagIDs, pFromUTC, pToUTC);
        }
        
        public string LockDay(global::Brivero.Planner.PBASServer.User user, System.DateTime day, int pPlantId, bool isLocked) {
            return base.Channel.LockDay(user, day, pPlantId, isLocked);
        }
        
        public global::Brivero.Planner.PBASServer.ZALTAZATimeSeries[] GetReferancePlan(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetReferancePlan(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.ZALTAZATag[] GetAvailableZaltazaTags() {
            return base.Channel.GetAvailableZaltazaTags();
        }
        
        public global::Brivero.Planner.PBASServer.ZALTAZATimeSeries[] GetDWHTimeSeries(string pTagName, System.DateTime pFromUTC, System.DateTime pToUTC, global::Brivero.Planner.PBASServer.Interval pInterval) {
            return base.Channel.GetDWHTimeSeries(pTagName, pFromUTC, pToUTC, pInterval);
        }
        
        public global::Brivero.Planner.PBASServer.ZALTAZATimeSeries[] GetAmvData(global::Brivero.Planner.PBASServer.ZALTAZATag[] tags, System.DateTime fromUtc, System.DateTime toUtc) {
            return base.Channel.GetAmvData(tags, fromUtc, toUtc);
        }
        
        public global::Brivero.Planner.PBASServer.DWHTimeSeries[] GetNjvData(string[] tags, System.DateTime fromUtc, System.DateTime toUtc) {
            return base.Channel.GetNjvData(tags, fromUtc, toUtc);
        }
        
        public global::Brivero.Planner.PBASServer.ZALTAZATimeSeries[] GetDWHData(global::Brivero.Planner.PBASServer.ZALTAZATag[] pTags, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetDWHData(pTags, pFromUTC, pToUTC);
        }
        
        public string RepairZALTAZADrivingPlan(System.DateTime pDate) {
            return base.Channel.RepairZALTAZADrivingPlan(pDate);
        }
        
        public System.Collections.Generic.Dictionary<System.DateTime, double> GetHoursMWh(global::Brivero.Planner.PBASServer.PlanBlock2 pPB) {
            return base.Channel.GetHoursMWh(pPB);
        }
        
        public global::Brivero.Planner.PBASServer.DayStatus[] GetDayStatuses(System.DateTime from, System.DateTime to, int pPlantID) {
            return base.Channel.GetDayStatuses(from, to, pPlantID);
        }
        
        public global::Brivero.Planner.PBASServer.User[] GetPlantSubscribers(int plantid) {
            return base.Channel.GetPlantSubscribers(plantid);
        }
        
        public global::Brivero.Planner.PBASServer.ValidatedDay InternalUpdatePBAS(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pDayLocal, global::Brivero.Planner.PBASServer.Powerplant pPlant, global::Brivero.Planner.PBASServer.PlanBlock2[] pPlanBlocksToDelete, global::Brivero.Planner.PBASServer.PlanBlock2[] pPlanBlocksToInsert, bool pValidate) {
            return base.Channel.InternalUpdatePBAS(pUser, pDayLocal, pPlant, pPlanBlocksToDelete, pPlanBlocksToInsert, pValidate);
        }
        
        public global::PBASTypes.PlanBlockLight[] GetSpotPlanBlockEnergy(global::PBASTypes.GeoID pBalanceArea, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetSpotPlanBlockEnergy(pBalanceArea, pFromUTC, pToUTC);
        }
        
        public global::PBASTypes.PlanBlockLight[] GetSpotPlanBlockEnergyForPortfolio(global::PBASTypes.GeoID balanceArea, System.DateTime fromUtc, System.DateTime toUtc, int portfolio) {
            return base.Channel.GetSpotPlanBlockEnergyForPortfolio(balanceArea, fromUtc, toUtc, portfolio);
        }
        
        public void UpdateAlvaVelIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime endTimeUtc) {
            base.Channel.UpdateAlvaVelIntradayActivation(unitIds, startTimeUtc, endTimeUtc);
        }
        
        public void UpdateMentorIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime stopTimeUtc) {
            base.Channel.UpdateMentorIntradayActivation(unitIds, startTimeUtc, stopTimeUtc);
        }
        
        public void NotifyIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime stopTimeUtc) {
            base.Channel.NotifyIntradayActivation(unitIds, startTimeUtc, stopTimeUtc);
        }
        
        public string ActivateSpotHourBidsJSON(string pPlanBlockLightList) {
            return base.Channel.ActivateSpotHourBidsJSON(pPlanBlockLightList);
        }
        
        public global::Brivero.Planner.PBASServer.Signal2[] GetSignals(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pFromLocal, System.DateTime pToLocal, int[] pPowerUnits) {
            return base.Channel.GetSignals(pUser, pFromLocal, pToLocal, pPowerUnits);
        }
        
        public void TalsatraAmIAlive(int pPlantId) {
            base.Channel.TalsatraAmIAlive(pPlantId);
        }
        
        public System.Collections.Generic.Dictionary<int, string> GetPlantTalsatra(int userId, int plantId) {
            return base.Channel.GetPlantTalsatra(userId, plantId);
        }
        
        public global::Brivero.Planner.PBASServer.Powerplant[] GetSignalPlants(int userId, int plantId) {
            return base.Channel.GetSignalPlants(userId, plantId);
        }
        
        public System.Collections.Generic.Dictionary<int, string> GetPowerUnitsTalsatra(global::Brivero.Planner.PBASServer.User u, int plantId) {
            return base.Channel.GetPowerUnitsTalsatra(u, plantId);
        }
        
        public global::Brivero.Planner.PBASServer.Powerplant[] GetPlantsByUser(int userId) {
            return base.Channel.GetPlantsByUser(userId);
        }
        
        public System.Collections.Generic.Dictionary<int, string> GetPlantByUserTalsatra(int userId) {
            return base.Channel.GetPlantByUserTalsatra(userId);
        }
        
        public global::PBASTypes.PlanBlockLight[] GetPlanTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom) {
            return base.Channel.GetPlanTalsatra(userId, plantId, pUnitId, dateFrom);
        }
        
        public global::PBASTypes.PlanBlockLight[] GetBoilerEffectTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom) {
            return base.Channel.GetBoilerEffectTalsatra(userId, plantId, pUnitId, dateFrom);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerUnitDataLog[] GetLiveEffectTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom) {
            return base.Channel.GetLiveEffectTalsatra(userId, plantId, pUnitId, dateFrom);
        }
        
        public int GetDetailedSignalsCount(int powerPlantid) {
            return base.Channel.GetDetailedSignalsCount(powerPlantid);
        }
        
        public global::Brivero.Planner.PBASServer.TalsatraGuiHelper[] GetSignalListSimple(System.DateTime pFromUTC1, int powerpLantId) {
            return base.Channel.GetSignalListSimple(pFromUTC1, powerpLantId);
        }
        
        public global::Brivero.Planner.PBASServer.TalsatraGuiHelper[] GetSignalList(System.DateTime pFromUtc1, global::Brivero.Planner.PBASServer.Powerplant plant) {
            return base.Channel.GetSignalList(pFromUtc1, plant);
        }
        
        public global::Brivero.Planner.PBASServer.TalsatraGuiHelper[] GetignalListDetailed(System.DateTime pFromUTC, int plantId) {
            return base.Channel.GetignalListDetailed(pFromUTC, plantId);
        }
        
        public global::Brivero.Planner.PBASServer.ProfitSummary GetBRIVEROIntradayProfitInfo(System.DateTime fromUTC, System.DateTime toUTC, global::PBASTypes.PriceArea priceArea) {
            return base.Channel.GetBRIVEROIntradayProfitInfo(fromUTC, toUTC, priceArea);
        }
        
        public string TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public System.DateTime Ping() {
            return base.Channel.Ping();
        }
        
        public global::Brivero.Planner.PBASServer.ExchangeRate GetExchangeRateForDate(System.DateTime pDate) {
            return base.Channel.GetExchangeRateForDate(pDate);
        }
        
        public global::Brivero.Planner.PBASServer.ExchangeRateDTO[] GetExchangeRates(System.DateTime from, System.DateTime to, global::PBASTypes.Currency[] currencies) {
            return base.Channel.GetExchangeRates(from, to, currencies);
        }
        
        public void AddLog2(string pMessage, string pStackTrace, string pClassName, string pMethodName, global::Brivero.Planner.PBASServer.LogMessageTypes pType) {
            base.Channel.AddLog2(pMessage, pStackTrace, pClassName, pMethodName, pType);
        }
        
        public void InsertLog(global::Brivero.Planner.PBASServer.T_Log log) {
            base.Channel.InsertLog(log);
        }
        
        public global::Brivero.Planner.PBASServer.User Login(string pUsername, string pPassword) {
            return base.Channel.Login(pUsername, pPassword);
        }
        
        public string GetPowerPlantUserSettingsJSON(global::Brivero.Planner.PBASServer.User pUser) {
            return base.Channel.GetPowerPlantUserSettingsJSON(pUser);
        }
        
        public global::Brivero.Planner.PBASServer.User GetUser(int pUserid) {
            return base.Channel.GetUser(pUserid);
        }
        
        public string GetUserLoginId(int pUserId) {
            return base.Channel.GetUserLoginId(pUserId);
        }
        
        public global::Brivero.Planner.PBASServer.PowerPlantUserSettingItem[] GetPowerPlantUserSettings(global::Brivero.Planner.PBASServer.User pUser) {
            return base.Channel.GetPowerPlantUserSettings(pUser);
        }
        
        public global::Brivero.Planner.PBASServer.Powerplant[] GetPlantsByList(global::Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern) {
            return base.Channel.GetPlantsByList(pUser, pPlantIDs, pLoadBidPattern);
        }
        
        public string GetPlantsByListJSON(global::Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern) {
            return base.Channel.GetPlantsByListJSON(pUser, pPlantIDs, pLoadBidPattern);
        }
        
        public string GetActivePlantsByListJSON(global::Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern) {
            return base.Channel.GetActivePlantsByListJSON(pUser, pPlantIDs, pLoadBidPattern);
        }
        
        public byte[][] GetPlantsByList_CompressedJSONArray(global::Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern) {
            return base.Channel.GetPlantsByList_CompressedJSONArray(pUser, pPlantIDs, pLoadBidPattern);
        }
        
        public global::Brivero.Planner.PBASServer.BIDPATTERN[] GetPowerunitBidPatternAll(int pPowerunitId, int pLevel) {
            return base.Channel.GetPowerunitBidPatternAll(pPowerunitId, pLevel);
        }
        
        public string GetPowerunitBidPatternAllJSON(int pPowerunitId, int pLevel) {
            return base.Channel.GetPowerunitBidPatternAllJSON(pPowerunitId, pLevel);
        }
        
        public global::Brivero.Planner.PBASServer.BIDPATTERN[] GetPowerunitBidPattern(int pPowerunitId, global::Brivero.Planner.PBASServer.BidType pBidType, global::PBASTypes.MarketEnm pMarketType, int pLevel, bool specialRegulation) {
            return base.Channel.GetPowerunitBidPattern(pPowerunitId, pBidType, pMarketType, pLevel, specialRegulation);
        }
        
        public string GetPowerunitBidPatternJSON(int pPowerunitId, global::Brivero.Planner.PBASServer.BidType pBidType, global::PBASTypes.MarketEnm pMarketType, int pLevel, bool specialRegulation) {
            return base.Channel.GetPowerunitBidPatternJSON(pPowerunitId, pBidType, pMarketType, pLevel, specialRegulation);
        }
        
        public string CreateBidPatternFromList(global::Brivero.Planner.PBASServer.BIDPATTERN[] pBidPatternList, global::Brivero.Planner.PBASServer.User pLoggedUser) {
            return base.Channel.CreateBidPatternFromList(pBidPatternList, pLoggedUser);
        }
        
        public global::Brivero.Planner.PBASServer.V_PowerPlantMasterData_Reduced[] GetBasicPlantDataForActivePlantsForUser(int pUserID, int pUserGroup) {
            return base.Channel.GetBasicPlantDataForActivePlantsForUser(pUserID, pUserGroup);
        }
        
        public global::Brivero.Planner.PBASServer.PowerunitIntraday GetPowerunitIntradaySettings(int pPowerunitId, System.DateTime pDate, bool pGetGeneral) {
            return base.Channel.GetPowerunitIntradaySettings(pPowerunitId, pDate, pGetGeneral);
        }
        
        public string GetPowerunitIntradaySettingsJSON(int pPowerunitId, System.DateTime pDate, bool pGetGeneral) {
            return base.Channel.GetPowerunitIntradaySettingsJSON(pPowerunitId, pDate, pGetGeneral);
        }
        
        public string SaveIntradaySettings(global::Brivero.Planner.PBASServer.PowerunitIntraday pIntradaySetting) {
            return base.Channel.SaveIntradaySettings(pIntradaySetting);
        }
        
        public string GetIntradayFlexibilityJSON(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, global::PBASTypes.UpDownMarketEnm pUpDown, global::PBASTypes.GeoID pGeoId, decimal pMaxPrice) {
            return base.Channel.GetIntradayFlexibilityJSON(pUser, pFromUTC1, pToUTC1, pUpDown, pGeoId, pMaxPrice);
        }
        
        public global::Brivero.Planner.PBASServer.IntradayFlexibility[] GetIntradayFlexibility(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, global::PBASTypes.UpDownMarketEnm pUpDown, global::PBASTypes.GeoID pGeoId, decimal pMaxPrice) {
            return base.Channel.GetIntradayFlexibility(pUser, pFromUTC1, pToUTC1, pUpDown, pGeoId, pMaxPrice);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerPlantMasterData[] GetPlantData(int[] pPowerPlantIDs, bool pBriveroPlanningOnly) {
            return base.Channel.GetPlantData(pPowerPlantIDs, pBriveroPlanningOnly);
        }
        
        public string GetPlantDataJSON(int[] pPowerPlantIDs, bool pBriveroPlanningOnly) {
            return base.Channel.GetPlantDataJSON(pPowerPlantIDs, pBriveroPlanningOnly);
        }
        
        public byte[][] GetPlantData_CompressedJSONArray(int[] pPowerPlantIDs, bool pBriveroPlanningOnly) {
            return base.Channel.GetPlantData_CompressedJSONArray(pPowerPlantIDs, pBriveroPlanningOnly);
        }
        
        public bool SavePlantData(global::Brivero.Planner.PBASServer.T_PowerPlantMasterData pPlant, string pUser) {
            return base.Channel.SavePlantData(pPlant, pUser);
        }
        
        public bool SaveUnitData(global::Brivero.Planner.PBASServer.T_PowerUnitMasterData[] pUnits, string pUser) {
            return base.Channel.SaveUnitData(pUnits, pUser);
        }
        
        public int[] GetSolarPlantIds() {
            return base.Channel.GetSolarPlantIds();
        }
        
        public string GetLastDataPackForPlantsJSON(int[] pPowerplantIDs) {
            return base.Channel.GetLastDataPackForPlantsJSON(pPowerplantIDs);
        }
        
        public global::Brivero.Planner.PBASServer.PowerPlantDataPackSlim[] GetLastDataPackForPlants(int[] pPowerplantIDs) {
            return base.Channel.GetLastDataPackForPlants(pPowerplantIDs);
        }
        
        public global::Brivero.Planner.PBASServer.PowerPlantDataPack[] GetDataPackForPlants(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, bool pIncludeForecast) {
            return base.Channel.GetDataPackForPlants(pPowerPlantIDs, pFromUTC, pToUTC, pIncludeForecast);
        }
        
        public string GetDataPackForPlantsJSON(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, bool pIncludeForecast) {
            return base.Channel.GetDataPackForPlantsJSON(pPowerPlantIDs, pFromUTC, pToUTC, pIncludeForecast);
        }
        
        public global::Brivero.Planner.PBASServer.Powerunit[] GetPlantPowerUnits(int powerunitId) {
            return base.Channel.GetPlantPowerUnits(powerunitId);
        }
        
        public global::Brivero.Planner.PBASServer.TankUnit GetWaterTankWithLiveData(int pPowerplantId, System.DateTime pDateFromUtc, System.DateTime pDateToUtc) {
            return base.Channel.GetWaterTankWithLiveData(pPowerplantId, pDateFromUtc, pDateToUtc);
        }
        
        public global::Brivero.Planner.PBASServer.TankUnit GetWaterTankWithoutLiveData(int pPowerplantId) {
            return base.Channel.GetWaterTankWithoutLiveData(pPowerplantId);
        }
        
        public System.Collections.Generic.Dictionary<System.DateTime, double> GetTankPrognosis(System.DateTime dateToUtc, global::Brivero.Planner.PBASServer.TankUnit tank, global::Brivero.Planner.PBASServer.PlanBlock[] production) {
            return base.Channel.GetTankPrognosis(dateToUtc, tank, production);
        }
        
        public global::Brivero.Planner.PBASServer.MarginalCost[] GetMarginalPrices(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int[] pUnitIds) {
            return base.Channel.GetMarginalPrices(pUser, pDay, pUnitIds);
        }
        
        public string SetMarginalPrice(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int pUnitId, double amount) {
            return base.Channel.SetMarginalPrice(pUser, pDay, pUnitId, amount);
        }
        
        public System.Collections.Generic.Dictionary<int, global::Brivero.Planner.PBASServer.Tax[]> GetMultiplePlantsUnitTaxes(int[] pPlantIds) {
            return base.Channel.GetMultiplePlantsUnitTaxes(pPlantIds);
        }
        
        public string GetPlantAndUnitTaxesJSON(int pPowerPlantId) {
            return base.Channel.GetPlantAndUnitTaxesJSON(pPowerPlantId);
        }
        
        public global::Brivero.Planner.PBASServer.Tax[] GetPlantAndUnitTaxes(int pPowerPlantId) {
            return base.Channel.GetPlantAndUnitTaxes(pPowerPlantId);
        }
        
        public string UpsertTax(int pPowerPlantId, System.Nullable<int> pPowerUnitId, int pTypeId, decimal pValue, string currency) {
            return base.Channel.UpsertTax(pPowerPlantId, pPowerUnitId, pTypeId, pValue, currency);
        }
        
        public global::Brivero.Planner.PBASServer.TaxType[] GetAllTaxTypes() {
            return base.Channel.GetAllTaxTypes();
        }
        
        public string DeleteTax(int pPowerPlantId, System.Nullable<int> pPowerUnitId, int pTypeId) {
            return base.Channel.DeleteTax(pPowerPlantId, pPowerUnitId, pTypeId);
        }
        
        public global::Brivero.Planner.PBASServer.Tax[] GetTaxForPowerPlantAndTypes(int pPowerPlantId, int[] pTypeIds) {
            return base.Channel.GetTaxForPowerPlantAndTypes(pPowerPlantId, pTypeIds);
        }
        
        public double[] GetHourBidPriceSteps(global::PBASTypes.GeoID pGeoId) {
            return base.Channel.GetHourBidPriceSteps(pGeoId);
        }
        
        public double GetPowerunitMarginalPriceFromPBAS(int powerUnitId) {
            return base.Channel.GetPowerunitMarginalPriceFromPBAS(powerUnitId);
        }
        
        public global::Brivero.Planner.PBASServer.PriceDTO[] GetQuaraniaSpotPrices(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetQuaraniaSpotPrices(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.PriceWrap[] GetSpotPrices(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pDayLocal) {
            return base.Channel.GetSpotPrices(pUser, pDayLocal);
        }
        
        public global::Brivero.Planner.PBASServer.V_SpotPriceData[] GetSpotPricesBackInTime(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pfromUtC, System.DateTime pToUTC, int geoId) {
            return base.Channel.GetSpotPricesBackInTime(pUser, pfromUtC, pToUTC, geoId);
        }
        
        public global::Brivero.Planner.PBASServer.PriceWrap[] GetSpotPricesForPeriod(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pFromLocal, System.DateTime pToLocal) {
            return base.Channel.GetSpotPricesForPeriod(pUser, pFromLocal, pToLocal);
        }
        
        public global::Brivero.Planner.PBASServer.PriceData[] GetPriceData(int pGeoID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetPriceData(pGeoID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.V_SpotPriceData[] GetSpotPriceData(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetSpotPriceData(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_GasNomination[] GetGasNomination(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetGasNomination(pFromUTC, pToUTC);
        }
        
        public string GetGasNominationJSON(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetGasNominationJSON(pFromUTC, pToUTC);
        }
        
        public string UpdateGasNomination(global::Brivero.Planner.PBASServer.T_GasNomination[] gasNomList) {
            return base.Channel.UpdateGasNomination(gasNomList);
        }
        
        public global::Brivero.Planner.PBASServer.GasSpotPrice[] GetGasSpotPriceData(System.DateTime pFromLocal, System.DateTime pToLocal) {
            return base.Channel.GetGasSpotPriceData(pFromLocal, pToLocal);
        }
        
        public string CalculateGasPlanJSON(string json, System.DateTime fromDate, System.DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers) {
            return base.Channel.CalculateGasPlanJSON(json, fromDate, toDate, spinCorrectionTurbines, spinCorrectionBoilers, includeBoilers);
        }
        
        public global::Brivero.Planner.PBASServer.GasNominationPlan[] GetGasNominationPlans(int[] plantIds, System.DateTime fromUTC, System.DateTime toUTC) {
            return base.Channel.GetGasNominationPlans(plantIds, fromUTC, toUTC);
        }
        
        public string GetGasNominationPlansJSON(int[] plantIds, System.DateTime fromUTC, System.DateTime toUTC) {
            return base.Channel.GetGasNominationPlansJSON(plantIds, fromUTC, toUTC);
        }
        
        public global::Brivero.Planner.PBASServer.RegulationOrderMsg1 GetLatestRegulationOrderMsgOnDate(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int pGeoID) {
            return base.Channel.GetLatestRegulationOrderMsgOnDate(pUser, pDay, pGeoID);
        }
        
        public string SubmitDayJSONResult(string pUserInit, System.DateTime pDay, int pPowerplantId, string pDayPlanJSON, bool pValidate, bool pSaveToDB) {
            return base.Channel.SubmitDayJSONResult(pUserInit, pDay, pPowerplantId, pDayPlanJSON, pValidate, pSaveToDB);
        }
        
        public string GetPlanBlocksWithLinqForPlantsJSON(global::Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, int[] pPlantIds) {
            return base.Channel.GetPlanBlocksWithLinqForPlantsJSON(pUser, pFromUTC1, pToUTC1, pPlantIds);
        }
        
        public System.DateTime[] GetLastUnitRun(System.DateTime fromUtc, System.DateTime toUtc, int unitId, global::Brivero.Planner.PBASServer.PlanBlock[] plan) {
            return base.Channel.GetLastUnitRun(fromUtc, toUtc, unitId, plan);
        }
        
        public string CalculateAndSaveEffectPlan(int pPlantID, System.DateTime pFromUTC) {
            return base.Channel.CalculateAndSaveEffectPlan(pPlantID, pFromUTC);
        }
        
        public global::Brivero.Planner.PBASServer.EffectPlan CalculateEffectPlan(int pPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, global::Brivero.Planner.PBASServer.PlanBlock[] plan) {
            return base.Channel.CalculateEffectPlan(pPlantID, pFromUTC, pToUTC, plan);
        }
        
        public string SaveEffectPlan(int pPlantID, global::Brivero.Planner.PBASServer.EffectPlan pEffectPlan, global::Brivero.Planner.PBASServer.PlanBlock[] pPlans, System.DateTime pFromUTC, System.DateTime pToUTC, bool pSaveBlocks) {
            return base.Channel.SaveEffectPlan(pPlantID, pEffectPlan, pPlans, pFromUTC, pToUTC, pSaveBlocks);
        }
        
        public global::Brivero.Planner.PBASServer.EffectPlan GetEffectPlan(int pPlantID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetEffectPlan(pPlantID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.PowerUnitSignalContainer GetPowerUnitSignalContainer(global::Brivero.Planner.PBASServer.EffectPlan pEffectPlan, global::Brivero.Planner.PBASServer.PlanBlock[] pPlan, global::Brivero.Planner.PBASServer.PlanBlock pBid, double pMw) {
            return base.Channel.GetPowerUnitSignalContainer(pEffectPlan, pPlan, pBid, pMw);
        }
        
        public global::Brivero.Planner.PBASServer.PowerUnitSignalContainer GetPowerUnitSignalsContainer(global::Brivero.Planner.PBASServer.EffectPlan pEffectPlan, global::Brivero.Planner.PBASServer.PlanBlock[] pPlan, global::Brivero.Planner.PBASServer.PlanBlock pBid, double pMw, string pIdentity) {
            return base.Channel.GetPowerUnitSignalsContainer(pEffectPlan, pPlan, pBid, pMw, pIdentity);
        }
        
        public global::Brivero.Planner.PBASServer.BigPlantHour[] GetHoursTotalMWh(global::Brivero.Planner.PBASServer.PlanBlock[] pPlans, global::PBASTypes.SmartDate pFrom, global::PBASTypes.SmartDate pTo, int pUnitId, bool pIncludeUndetermined) {
            return base.Channel.GetHoursTotalMWh(pPlans, pFrom, pTo, pUnitId, pIncludeUndetermined);
        }
        
        public string SendEmail(global::Brivero.Planner.PBASServer.Mail pMail, string pSender) {
            return base.Channel.SendEmail(pMail, pSender);
        }
        
        public string SendEmailWithAttachment(string from, string subject, string body, byte[] pAttachment, string pTo) {
            return base.Channel.SendEmailWithAttachment(from, subject, body, pAttachment, pTo);
        }
        
        public string SendMultipleEmailsWithAttachment(string from, string subject, string body, byte[] pAttachment, string[] pRecievers) {
            return base.Channel.SendMultipleEmailsWithAttachment(from, subject, body, pAttachment, pRecievers);
        }
        
        public string SendMultipleEmailsWithAttachment2(string from, string subject, string body, byte[] pAttachment, string[] pRecievers, string fullfilename) {
            return base.Channel.SendMultipleEmailsWithAttachment2(from, subject, body, pAttachment, pRecievers, fullfilename);
        }
        
        public void SendSMSMessage(string pNumber, string pMessage) {
            base.Channel.SendSMSMessage(pNumber, pMessage);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerPlantDataLog[] GetPlantDataLog(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetPlantDataLog(pPowerPlantID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerUnitDataLog[] GetUnitDataLog(int pPowerUnitID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetUnitDataLog(pPowerUnitID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerUnitDataLog[] GetUnitDataLogForPlant(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetUnitDataLogForPlant(pPowerPlantID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_SolarHeatProduction[] GetSolarHeatProd(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetSolarHeatProd(pPowerPlantID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_SolarHeatForecast[] GetSolarHeatForecast(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetSolarHeatForecast(pPowerPlantID, pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.V_DMIForecast[] GetWeatherForecast(int pPowerPlantID, System.DateTime pDay) {
            return base.Channel.GetWeatherForecast(pPowerPlantID, pDay);
        }
        
        public global::Brivero.Planner.PBASServer.V_DMIForecast[] GetWeatherForecastForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterpolationInterval) {
            return base.Channel.GetWeatherForecastForPeriod(pPowerPlantID, pFromUTC, pToUTC, pMinutesInterpolationInterval);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerPlantWeatherObservation[] GetWeaterObservations(int pPowerPlantID, System.DateTime pDay, int pMinutesInterpolationInterval) {
            return base.Channel.GetWeaterObservations(pPowerPlantID, pDay, pMinutesInterpolationInterval);
        }
        
        public global::Brivero.Planner.PBASServer.T_PowerPlantWeatherObservation[] GetWeaterObservationsForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterpolationInterval) {
            return base.Channel.GetWeaterObservationsForPeriod(pPowerPlantID, pFromUTC, pToUTC, pMinutesInterpolationInterval);
        }
        
        public global::Brivero.Planner.PBASServer.T_HeatForecast[] GetHeatUsageForecast(int pPowerPlantID, System.DateTime pDay, int pMinutesInterval) {
            return base.Channel.GetHeatUsageForecast(pPowerPlantID, pDay, pMinutesInterval);
        }
        
        public global::Brivero.Planner.PBASServer.T_HeatForecast[] GetAllHeatUsageForecast(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterval) {
            return base.Channel.GetAllHeatUsageForecast(pPowerPlantIDs, pFromUTC, pToUTC, pMinutesInterval);
        }
        
        public global::Brivero.Planner.PBASServer.T_HeatForecast[] GetHeatUsageForecastForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterval) {
            return base.Channel.GetHeatUsageForecastForPeriod(pPowerPlantID, pFromUTC, pToUTC, pMinutesInterval);
        }
        
        public string GetActiveVagtPic() {
            return base.Channel.GetActiveVagtPic();
        }
        
        public string GetActiveVagtName() {
            return base.Channel.GetActiveVagtName();
        }
        
        public string GetGlobalSetting(string key) {
            return base.Channel.GetGlobalSetting(key);
        }
        
        public bool SetGlobalSetting(string key, string value) {
            return base.Channel.SetGlobalSetting(key, value);
        }
        
        public void SetLastUnitCleanNow(int pPowerUnitID) {
            base.Channel.SetLastUnitCleanNow(pPowerUnitID);
        }
        
        public global::Brivero.Planner.PBASServer.OperatingMode GetOperatingMode(int operatingModeID) {
            return base.Channel.GetOperatingMode(operatingModeID);
        }
        
        public global::Brivero.Planner.PBASServer.OperatingMode[] GetAllOperatingModes(int powerUnitId) {
            return base.Channel.GetAllOperatingModes(powerUnitId);
        }
        
        public void RemoveOperatingMode(global::Brivero.Planner.PBASServer.OperatingMode operationModeToRemove) {
            base.Channel.RemoveOperatingMode(operationModeToRemove);
        }
        
        public void AddOperatingMode(global::Brivero.Planner.PBASServer.OperatingMode operationModeToInsert) {
            base.Channel.AddOperatingMode(operationModeToInsert);
        }
        
        public System.DateTime GetLastUnitClean(int pPowerUnitID) {
            return base.Channel.GetLastUnitClean(pPowerUnitID);
        }
        
        public global::Brivero.Planner.PBASServer.Comment[] GetPowerunitsComments(int[] pPowerunitIdList, global::PBASTypes.CommentTypes pCommentType) {
            return base.Channel.GetPowerunitsComments(pPowerunitIdList, pCommentType);
        }
        
        public string GetPowerunitsCommentsJSON(int[] pPowerunitIdList, global::PBASTypes.CommentTypes pCommentType) {
            return base.Channel.GetPowerunitsCommentsJSON(pPowerunitIdList, pCommentType);
        }
        
        public string SaveComment(string pText, global::PBASTypes.CommentTypes pCommentType, string pUserLoginId, int pPowerunitId, int pPowerplantId, int pPlanBlockId) {
            return base.Channel.SaveComment(pText, pCommentType, pUserLoginId, pPowerunitId, pPowerplantId, pPlanBlockId);
        }
        
        public bool SetPlantComment(int pPowerPlantId, string pComment) {
            return base.Channel.SetPlantComment(pPowerPlantId, pComment);
        }
        
        public global::PBASTypes.PlantReportData[] GetPlantReportData(int pPlantId, global::PBASTypes.ProducingConsuming pProduction, System.DateTime pStartDay, System.DateTime pEndDay, global::PBASTypes.ReportTypes pReportType) {
            return base.Channel.GetPlantReportData(pPlantId, pProduction, pStartDay, pEndDay, pReportType);
        }
        
        public string GetPlantReportDataJSON(int pPlantId, global::PBASTypes.ProducingConsuming pProduction, System.DateTime pStartDay, System.DateTime pEndDay, global::PBASTypes.ReportTypes pReportType) {
            return base.Channel.GetPlantReportDataJSON(pPlantId, pProduction, pStartDay, pEndDay, pReportType);
        }
        
        public int[] GetProdReportPlantIds() {
            return base.Channel.GetProdReportPlantIds();
        }
        
        public global::Brivero.Planner.PBASServer.ProductionReportSendingPlan[] GetProdReportPlanForPlants(int[] plantIds, System.DateTime fromTimeUtc) {
            return base.Channel.GetProdReportPlanForPlants(plantIds, fromTimeUtc);
        }
        
        public void GenerateAndSendProductionReport(global::Brivero.Planner.PBASServer.ProductionReportSettings pProdReportSetting) {
            base.Channel.GenerateAndSendProductionReport(pProdReportSetting);
        }
        
        public global::PBASTypes.PlantReportData[] GetReportData(int pPowerPlantID, System.DateTime pFromLocal, System.DateTime pToLocal) {
            return base.Channel.GetReportData(pPowerPlantID, pFromLocal, pToLocal);
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_GasPrice[] GetALVAVELGasPrices(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELGasPrices(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_PowerUnitAvailability[] GetALVAVELAvailability(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELAvailability(pFromUTC, pToUTC);
        }
        
        public string GetALVAVELAvailabilityJSON(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELAvailabilityJSON(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.T_ALVAVEL_MarginalPrice[] GetALVAVELMarginalPrice(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELMarginalPrice(pFromUTC, pToUTC);
        }
        
        public string GetALVAVELHeatAndGasLogJSON(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELHeatAndGasLogJSON(pFromUTC, pToUTC);
        }
        
        public string GetALVAVELMeteredGasJSON(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELMeteredGasJSON(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.V_ALVAVEL_MeteredGasConsumption[] GetALVAVELMeteredGas(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELMeteredGas(pFromUTC, pToUTC);
        }
        
        public global::Brivero.Planner.PBASServer.BRIVEROGasNomination[] GetALVAVELGasNomination(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELGasNomination(pFromUTC, pToUTC);
        }
        
        public string GetALVAVELGasNominationJSON(System.DateTime pFromUTC, System.DateTime pToUTC) {
            return base.Channel.GetALVAVELGasNominationJSON(pFromUTC, pToUTC);
        }
        
        public string UpdateALVAVELGasNomination(global::Brivero.Planner.PBASServer.BRIVEROGasNomination[] pNominatuions) {
            return base.Channel.UpdateALVAVELGasNomination(pNominatuions);
        }
        
        public global::Brivero.Planner.PBASServer.T_ALVAVEL_PowerUnitAvailability[] GetALVAVELTurbineAvailability(System.DateTime pFrom, System.DateTime pTo) {
            return base.Channel.GetALVAVELTurbineAvailability(pFrom, pTo);
        }
        
        public string GetALVAVELTurbineAvailabilityJSON(System.DateTime pFrom, System.DateTime pTo) {
            return base.Channel.GetALVAVELTurbineAvailabilityJSON(pFrom, pTo);
        }
        
        public string GetALVAVELTurbineAvailabilityStandardSettingJSON() {
            return base.Channel.GetALVAVELTurbineAvailabilityStandardSettingJSON();
        }
        
        public global::Brivero.Planner.PBASServer.T_ALVAVEL_PowerUnitAvbSetting[] GetALVAVELTurbineAvailabilityStandardSetting() {
            return base.Channel.GetALVAVELTurbineAvailabilityStandardSetting();
        }
        
        public string CreateUpdateALVAVELTurbineAvailability(global::Brivero.Planner.PBASServer.T_ALVAVEL_PowerUnitAvailability pPUAvailability) {
            return base.Channel.CreateUpdateALVAVELTurbineAvailability(pPUAvailability);
        }
        
        public string CreateUpdateALVAVELTurbineAvailabilityFromList(global::Brivero.Planner.PBASServer.T_ALVAVEL_PowerUnitAvailability[] pPUAvailabilityList) {
            return base.Channel.CreateUpdateALVAVELTurbineAvailabilityFromList(pPUAvailabilityList);
        }
    }
}
