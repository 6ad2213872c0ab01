// Stand-in for the hosts the planner talks to: the PBAS WCF service contract, holding only the
// operations the planner calls, with the names, namespace and actions of the planner's client.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Brivero.Planner.PBASServer;

namespace Brivero.StandIn.Server
{
    [ServiceContract(Name = "IPBASServer", Namespace = "http://tempuri.org/")]
    public interface IPBASServer
    {
        [OperationContract(Action="http://tempuri.org/IPBASServer/Login", ReplyAction="http://tempuri.org/IPBASServer/LoginResponse")]
        User Login(string pUsername, string pPassword);

        [OperationContract(Action="http://tempuri.org/IPBASServer/InsertLog", ReplyAction="http://tempuri.org/IPBASServer/InsertLogResponse")]
        void InsertLog(T_Log log);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPowerPlantUserSettings", ReplyAction="http://tempuri.org/IPBASServer/GetPowerPlantUserSettingsResponse")]
        PowerPlantUserSettingItem[] GetPowerPlantUserSettings(User pUser);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELAvailabilityJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELAvailabilityJSONResponse")]
        string GetALVAVELAvailabilityJSON(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantMappin", ReplyAction="http://tempuri.org/IPBASServer/GetPlantMappinResponse")]
        T_ALVAVEL_PlantMapping[] GetPlantMappin(int plantType);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantData_CompressedJSONArray", ReplyAction="http://tempuri.org/IPBASServer/GetPlantData_CompressedJSONArrayResponse")]
        byte[][] GetPlantData_CompressedJSONArray(int[] pPowerPlantIDs, bool pBriveroPlanningOnly);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantSubscribers", ReplyAction="http://tempuri.org/IPBASServer/GetPlantSubscribersResponse")]
        User[] GetPlantSubscribers(int plantid);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SendEmail", ReplyAction="http://tempuri.org/IPBASServer/SendEmailResponse")]
        string SendEmail(Mail pMail, string pSender);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment2", ReplyAction="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment2Response")]
        string SendMultipleEmailsWithAttachment2(string from, string subject, string body, byte[] pAttachment, string[] pRecievers, string fullfilename);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment", ReplyAction="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachmentResponse")]
        string SendMultipleEmailsWithAttachment(string from, string subject, string body, byte[] pAttachment, string[] pRecievers);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SendSMSMessage", ReplyAction="http://tempuri.org/IPBASServer/SendSMSMessageResponse")]
        void SendSMSMessage(string pNumber, string pMessage);

        [OperationContract(Action="http://tempuri.org/IPBASServer/DeleteTax", ReplyAction="http://tempuri.org/IPBASServer/DeleteTaxResponse")]
        string DeleteTax(int pPowerPlantId, int? pPowerUnitId, int pTypeId);

        [OperationContract(Action="http://tempuri.org/IPBASServer/UpsertTax", ReplyAction="http://tempuri.org/IPBASServer/UpsertTaxResponse")]
        string UpsertTax(int pPowerPlantId, int? pPowerUnitId, int pTypeId, decimal pValue, string currency);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxes", ReplyAction="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxesResponse")]
        Tax[] GetPlantAndUnitTaxes(int pPowerPlantId);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetMultiplePlantsUnitTaxes", ReplyAction="http://tempuri.org/IPBASServer/GetMultiplePlantsUnitTaxesResponse")]
        Dictionary<int, Tax[]> GetMultiplePlantsUnitTaxes(int[] pPlantIds);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELMarginalPrice", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELMarginalPriceResponse")]
        T_ALVAVEL_MarginalPrice[] GetALVAVELMarginalPrice(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELGasNominationJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELGasNominationJSONResponse")]
        string GetALVAVELGasNominationJSON(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/UpdateALVAVELGasNomination", ReplyAction="http://tempuri.org/IPBASServer/UpdateALVAVELGasNominationResponse")]
        string UpdateALVAVELGasNomination(BRIVEROGasNomination[] pNominatuions);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetGasNominationJSON", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationJSONResponse")]
        string GetGasNominationJSON(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELHeatAndGasLogJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELHeatAndGasLogJSONResponse")]
        string GetALVAVELHeatAndGasLogJSON(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELMeteredGasJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELMeteredGasJSONResponse")]
        string GetALVAVELMeteredGasJSON(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetGasNominationPlansJSON", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationPlansJSONResponse")]
        string GetGasNominationPlansJSON(int[] plantIds, DateTime fromUTC, DateTime toUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/CalculateGasPlanJSON", ReplyAction="http://tempuri.org/IPBASServer/CalculateGasPlanJSONResponse")]
        string CalculateGasPlanJSON(string json, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetWELNOLIAData", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataResponse")]
        T_Skv5minData2[] GetWELNOLIAData(int[] pTagIDs, DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetWELNOLIADataDefinitaions", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataDefinitaionsResponse")]
        T_Skv5minDataDefinition2[] GetWELNOLIADataDefinitaions();

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetAvailableZaltazaTags", ReplyAction="http://tempuri.org/IPBASServer/GetAvailableZaltazaTagsResponse")]
        ZALTAZATag[] GetAvailableZaltazaTags();

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetWELNOLIADataJSON", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataJSONResponse")]
        string GetWELNOLIADataJSON(int[] pTagIDs, DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetDWHTimeSeries", ReplyAction="http://tempuri.org/IPBASServer/GetDWHTimeSeriesResponse")]
        ZALTAZATimeSeries[] GetDWHTimeSeries(string pTagName, DateTime pFromUTC, DateTime pToUTC, Interval pInterval);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettingsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettingsJSONResponse")]
        string GetPowerunitIntradaySettingsJSON(int pPowerunitId, DateTime pDate, bool pGetGeneral);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SaveIntradaySettings", ReplyAction="http://tempuri.org/IPBASServer/SaveIntradaySettingsResponse")]
        string SaveIntradaySettings(PowerunitIntraday pIntradaySetting);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantReportDataJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlantReportDataJSONResponse")]
        string GetPlantReportDataJSON(int pPlantId, PBASTypes.ProducingConsuming pProduction, DateTime pStartDay, DateTime pEndDay, PBASTypes.ReportTypes pReportType);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSetting", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSettingResponse")]
        T_ALVAVEL_PowerUnitAvbSetting[] GetALVAVELTurbineAvailabilityStandardSetting();

        [OperationContract(Action="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityDefaultSetting", ReplyAction="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityDefaultSettingResponse")]
        string CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(T_ALVAVEL_PowerUnitAvbSetting pPUAvbSetting);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetActiveVagtPic", ReplyAction="http://tempuri.org/IPBASServer/GetActiveVagtPicResponse")]
        string GetActiveVagtPic();

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetNjvData", ReplyAction="http://tempuri.org/IPBASServer/GetNjvDataResponse")]
        DWHTimeSeries[] GetNjvData(string[] tags, DateTime fromUtc, DateTime toUtc);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetLatestRegulationOrderMsgOnDate", ReplyAction="http://tempuri.org/IPBASServer/GetLatestRegulationOrderMsgOnDateResponse")]
        RegulationOrderMsg1 GetLatestRegulationOrderMsgOnDate(User pUser, DateTime pDay, int pGeoID);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetPriceDataResponse")]
        PriceData[] GetPriceData(int pGeoID, DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetExchangeRateForDate", ReplyAction="http://tempuri.org/IPBASServer/GetExchangeRateForDateResponse")]
        ExchangeRate GetExchangeRateForDate(DateTime pDate);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetExchangeRates", ReplyAction="http://tempuri.org/IPBASServer/GetExchangeRatesResponse")]
        ExchangeRateDTO[] GetExchangeRates(DateTime from, DateTime to, PBASTypes.Currency[] currencies);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetSpotPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPriceDataResponse")]
        V_SpotPriceData[] GetSpotPriceData(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetQuaraniaSpotPrices", ReplyAction="http://tempuri.org/IPBASServer/GetQuaraniaSpotPricesResponse")]
        PriceDTO[] GetQuaraniaSpotPrices(DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetGasSpotPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetGasSpotPriceDataResponse")]
        GasSpotPrice[] GetGasSpotPriceData(DateTime pFromLocal, DateTime pToLocal);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetMarginalPrices", ReplyAction="http://tempuri.org/IPBASServer/GetMarginalPricesResponse")]
        MarginalCost[] GetMarginalPrices(User pUser, DateTime pDay, int[] pUnitIds);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SetMarginalPrice", ReplyAction="http://tempuri.org/IPBASServer/SetMarginalPriceResponse")]
        string SetMarginalPrice(User pUser, DateTime pDay, int pUnitId, double amount);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SetPlantComment", ReplyAction="http://tempuri.org/IPBASServer/SetPlantCommentResponse")]
        bool SetPlantComment(int pPowerPlantId, string pComment);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetActiveVagtName", ReplyAction="http://tempuri.org/IPBASServer/GetActiveVagtNameResponse")]
        string GetActiveVagtName();

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetGlobalSetting", ReplyAction="http://tempuri.org/IPBASServer/GetGlobalSettingResponse")]
        string GetGlobalSetting(string key);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SetGlobalSetting", ReplyAction="http://tempuri.org/IPBASServer/SetGlobalSettingResponse")]
        bool SetGlobalSetting(string key, string value);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetEONFNRGenerationData", ReplyAction="http://tempuri.org/IPBASServer/GetEONFNRGenerationDataResponse")]
        EONFNRGeneratorHelper[] GetEONFNRGenerationData(User u, int plantId);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SaveEONFNRGenerationData", ReplyAction="http://tempuri.org/IPBASServer/SaveEONFNRGenerationDataResponse")]
        void SaveEONFNRGenerationData(EONFNRGeneratorHelper[] dataToSave);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/GetEffectPlanResponse")]
        EffectPlan GetEffectPlan(int pPlantID, DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/CalculateEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/CalculateEffectPlanResponse")]
        EffectPlan CalculateEffectPlan(int pPlantID, DateTime pFromUTC, DateTime pToUTC, PlanBlock[] plan);

        [OperationContract(Action="http://tempuri.org/IPBASServer/SaveEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/SaveEffectPlanResponse")]
        string SaveEffectPlan(int pPlantID, EffectPlan pEffectPlan, PlanBlock[] pPlans, DateTime pFromUTC, DateTime pToUTC, bool pSaveBlocks);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPowerUnitSignalsContainer", ReplyAction="http://tempuri.org/IPBASServer/GetPowerUnitSignalsContainerResponse")]
        PowerUnitSignalContainer GetPowerUnitSignalsContainer(EffectPlan pEffectPlan, PlanBlock[] pPlan, PlanBlock pBid, double pMw, string pIdentity);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetLastUnitRun", ReplyAction="http://tempuri.org/IPBASServer/GetLastUnitRunResponse")]
        DateTime[] GetLastUnitRun(DateTime fromUtc, DateTime toUtc, int unitId, PlanBlock[] plan);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetWaterTankWithLiveData", ReplyAction="http://tempuri.org/IPBASServer/GetWaterTankWithLiveDataResponse")]
        TankUnit GetWaterTankWithLiveData(int pPowerplantId, DateTime pDateFromUtc, DateTime pDateToUtc);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetTankPrognosis", ReplyAction="http://tempuri.org/IPBASServer/GetTankPrognosisResponse")]
        Dictionary<DateTime, double> GetTankPrognosis(DateTime dateToUtc, TankUnit tank, PlanBlock[] production);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetPlantDataLog", ReplyAction="http://tempuri.org/IPBASServer/GetPlantDataLogResponse")]
        T_PowerPlantDataLog[] GetPlantDataLog(int pPowerPlantID, DateTime pFromUTC, DateTime pToUTC);

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetSolarPlantIds", ReplyAction="http://tempuri.org/IPBASServer/GetSolarPlantIdsResponse")]
        int[] GetSolarPlantIds();

        [OperationContract(Action="http://tempuri.org/IPBASServer/GetSolarHeatForecast", ReplyAction="http://tempuri.org/IPBASServer/GetSolarHeatForecastResponse")]
        T_SolarHeatForecast[] GetSolarHeatForecast(int pPowerPlantID, DateTime pFromUTC, DateTime pToUTC);
    }

    [ServiceContract(Name = "IPbasServerMasterData", Namespace = "http://tempuri.org/")]
    public interface IPbasServerMasterData
    {
        [OperationContract(Action = "http://tempuri.org/IPbasServerMasterData/TestConnection", ReplyAction = "http://tempuri.org/IPbasServerMasterData/TestConnectionResponse")]
        string TestConnection();

        [OperationContract(Action = "http://tempuri.org/IPbasServerMasterData/GetUnitIntIdsFromUnitGuids", ReplyAction = "http://tempuri.org/IPbasServerMasterData/GetUnitIntIdsFromUnitGuidsResponse")]
        Dictionary<Guid, int> GetUnitIntIdsFromUnitGuids(Guid[] unitGuids);

        [OperationContract(Action = "http://tempuri.org/IPbasServerMasterData/GetPlantIntIdsFromSiteGuids", ReplyAction = "http://tempuri.org/IPbasServerMasterData/GetPlantIntIdsFromSiteGuidsResponse")]
        Dictionary<Guid, int> GetPlantIntIdsFromSiteGuids(Guid[] siteGuids);
    }
}
