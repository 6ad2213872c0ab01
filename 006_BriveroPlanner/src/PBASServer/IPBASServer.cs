namespace Brivero.Planner.PBASServer {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PBASServer.IPBASServer")]
    public interface IPBASServer {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityDefaultSetting", ReplyAction="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityDefaultSettingRespo" +
            "nse")]
        string CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(T_ALVAVEL_PowerUnitAvbSetting pPUAvbSetting);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetEONFNRGenerationData", ReplyAction="http://tempuri.org/IPBASServer/GetEONFNRGenerationDataResponse")]
        EONFNRGeneratorHelper[] GetEONFNRGenerationData(User u, int plantId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveEONFNRGenerationData", ReplyAction="http://tempuri.org/IPBASServer/SaveEONFNRGenerationDataResponse")]
        void SaveEONFNRGenerationData(EONFNRGeneratorHelper[] dataToSave);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReport", ReplyAction="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReportResponse")]
        ALVAVELTurbineMonthReportEntry[] GetAlvavelTurbineMonthReport(System.DateTime pfrom, System.DateTime pTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantMappin", ReplyAction="http://tempuri.org/IPBASServer/GetPlantMappinResponse")]
        T_ALVAVEL_PlantMapping[] GetPlantMappin(int plantType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGroup3LastRun", ReplyAction="http://tempuri.org/IPBASServer/GetGroup3LastRunResponse")]
        V_ALVAVEL_HeatAndGasLog[] GetGroup3LastRun(System.DateTime date);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReportJSON2", ReplyAction="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReportJSON2Response")]
        string GetAlvavelTurbineMonthReportJSON2(System.DateTime pFrom, System.DateTime pTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReportJSON", ReplyAction="http://tempuri.org/IPBASServer/GetAlvavelTurbineMonthReportJSONResponse")]
        string GetAlvavelTurbineMonthReportJSON(System.DateTime pFrom, System.DateTime pTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAlvavelTurbineAvailabilityLatest", ReplyAction="http://tempuri.org/IPBASServer/GetAlvavelTurbineAvailabilityLatestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanBlock2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Market[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Market))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanBlock2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_ProductionDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_ProductionDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_availabilityDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_availabilityDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_MaengderDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_MaengderDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_TimePricesDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Kpi_TimePricesDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_FnrAvailabilityDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_FnrAvailabilityDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_UnitPricesDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KPI_UnitPricesDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DayStatus[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DayStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRUGER))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Notification_User_PowerPlant_Media[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Notification_User_PowerPlant_Media))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Notification))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Notification_Media[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Notification_Media))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NotificationMediaType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(POWERPLANT_dbml))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantUserSetting[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantUserSetting))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Setting))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vagt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BIDPATTERN[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BIDPATTERN))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OperatingMode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OperatingMode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedDay))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TalsatraGuiHelper[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TalsatraGuiHelper))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TalsatraSignalCategoryEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerunitIntraday))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IntradayFlexibility[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IntradayFlexibility))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlexStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanBlock[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlanBlock))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Tax[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Tax))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GenerelList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerUnitSignalContainer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BigPlantHour[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BigPlantHour))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Mail))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Comment[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Comment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantMasterData_BL))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantFinacialData_BL))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitMasterData_BL[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitMasterData_BL))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitDataLog_BL[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitDataLog_BL))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitOptimizeSettings_BL))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<System.DateTime, double>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Guid[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, Tax[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(double[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.DateTime[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, Effect[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.ServiceModel.FaultException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.ServiceModel.CommunicationException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FaultExceptionFaultReasonData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FaultExceptionFaultReasonData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FaultExceptionFaultCodeData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FaultExceptionFaultCodeData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TankUnit))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProfitSummary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProfitSummaryElement[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProfitSummaryElement))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ExchangeRate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceWrap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasSpotPrice[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasSpotPrice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ExchangeRateDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ExchangeRateDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceDTO[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PriceDTO))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantUserSettingItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantUserSettingItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BidType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Powerplant))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Participant))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlantTypeConsumption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Powerunit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Powerunit))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerUnitType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PlantTypeProduction))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Powerplant[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MarginalCost[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MarginalCost))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MarginalCost.MarginalTypeEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZALTAZATimeSeries[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZALTAZATimeSeries))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZALTAZATag[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZALTAZATag))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Interval))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.SystemException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Exception))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Signal2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Signal2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EONFNRGeneratorHelper[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EONFNRGeneratorHelper))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALVAVELTurbineMonthReportEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALVAVELTurbineMonthReportEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LogMessageTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DWHTimeSeries[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DWHTimeSeries))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MailFormat))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MailEncoding))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIVEROGasNomination[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIVEROGasNomination))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.MarketEnm))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.SmartDate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.GeoID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlantType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlanBlockStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.UpDownMarketEnm))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.ProducingConsuming))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlanBlockLight[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlanBlockLight))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.RemoteSignalType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PriceArea))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.Currency))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.Currency[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.TankType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.CommentTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.ReportTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlantReportData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.PlantReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PBASTypes.Languages2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantDataPackSlim[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantDataPackSlim))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantDataPack[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PowerPlantDataPack))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasNominationPlan[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasNominationPlan))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasNomination[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GasNomination))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegulationOrderMsg1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EffectPlan))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Effect[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Effect))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProductionReportSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EffectQty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EffectQty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PowerUnitAvbSetting))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PlantMapping[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PlantMapping))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_HeatAndGasLog[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_HeatAndGasLog))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_LKVReport[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_LKVReport))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_LKVReportData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_LKVReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVELProduktionsplan_test_db[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVELProduktionsplan_test_db))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_Produktionsplan_db[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_Produktionsplan_db))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_Skv5minDataDefinition2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_Skv5minDataDefinition2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_Skv5minData2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_Skv5minData2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitDataLog[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitDataLog))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_Log))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PowerPlantMasterData_Reduced[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PowerPlantMasterData_Reduced))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantMasterData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantMasterData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantAlterntiveHeatSource[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantAlterntiveHeatSource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantFinacialData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantOptimizeSetting))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitMasterData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitMasterData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerUnitOptimizeSetting))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PBAS_BIDPATTERN[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PBAS_BIDPATTERN))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PBAS_PowerUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_PBAS_PowerUnit))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantDataLog))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_HeatForecast[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_HeatForecast))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_SolarHeatProduction[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_SolarHeatProduction))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantDataLog[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_SpotPriceData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_SpotPriceData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_GasNomination[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_GasNomination))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_SolarHeatForecast[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_SolarHeatForecast))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_DMIForecast[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_DMIForecast))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantWeatherObservation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_PowerPlantWeatherObservation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProductionReportSendingPlan[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ProductionReportSendingPlan))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_GasPrice[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_GasPrice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_PowerUnitAvailability[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_PowerUnitAvailability))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_MarginalPrice[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_MarginalPrice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_MeteredGasConsumption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(V_ALVAVEL_MeteredGasConsumption))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PowerUnitAvailability[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PowerUnitAvailability))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(T_ALVAVEL_PowerUnitAvbSetting[]))]
        object GetAlvavelTurbineAvailabilityLatest(int pTake);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAlvavelTurbineAvailabilityLatestJSON", ReplyAction="http://tempuri.org/IPBASServer/GetAlvavelTurbineAvailabilityLatestJSONResponse")]
        string GetAlvavelTurbineAvailabilityLatestJSON(int pTake);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELGroup3PlantIds", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELGroup3PlantIdsResponse")]
        int[] GetALVAVELGroup3PlantIds();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLkvReportFromEONDB", ReplyAction="http://tempuri.org/IPBASServer/GetLkvReportFromEONDBResponse")]
        V_ALVAVEL_LKVReport[] GetLkvReportFromEONDB();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiProduction", ReplyAction="http://tempuri.org/IPBASServer/GetKpiProductionResponse")]
        Kpi_ProductionDTO[] GetKpiProduction(Brivero.Planner.PBASServer.User pUser, int pPlantId, PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiavailability", ReplyAction="http://tempuri.org/IPBASServer/GetKpiavailabilityResponse")]
        Kpi_availabilityDTO[] GetKpiavailability(Brivero.Planner.PBASServer.User pUser, int pPlantId, PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiAmounds", ReplyAction="http://tempuri.org/IPBASServer/GetKpiAmoundsResponse")]
        KPI_MaengderDTO[] GetKpiAmounds(Brivero.Planner.PBASServer.User pUser, int pPlantId, PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiTimePrices", ReplyAction="http://tempuri.org/IPBASServer/GetKpiTimePricesResponse")]
        Kpi_TimePricesDTO[] GetKpiTimePrices(PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiFnrAvailability", ReplyAction="http://tempuri.org/IPBASServer/GetKpiFnrAvailabilityResponse")]
        KPI_FnrAvailabilityDTO[] GetKpiFnrAvailability(int pPlantId, PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetKpiUnitPrices", ReplyAction="http://tempuri.org/IPBASServer/GetKpiUnitPricesResponse")]
        KPI_UnitPricesDTO[] GetKpiUnitPrices(int pPlantId, PBASTypes.SmartDate pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiProduction", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiProductionResponse")]
        bool SaveKpiProduction(Kpi_ProductionDTO[] pKpiProduction);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiAvailability", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiAvailabilityResponse")]
        bool SaveKpiAvailability(Kpi_availabilityDTO[] pKpiAvailability);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiTimePrices", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiTimePricesResponse")]
        bool SaveKpiTimePrices(Kpi_TimePricesDTO[] pKpiTimePrices);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiAmounds", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiAmoundsResponse")]
        bool SaveKpiAmounds(KPI_MaengderDTO[] pKpiAmouds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiUnitPrices", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiUnitPricesResponse")]
        bool SaveKpiUnitPrices(KPI_UnitPricesDTO[] pKpiUnitPrices);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveKpiFnrAvailability", ReplyAction="http://tempuri.org/IPBASServer/SaveKpiFnrAvailabilityResponse")]
        bool SaveKpiFnrAvailability(KPI_FnrAvailabilityDTO[] pKpiFnrAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLkvReportFromPBAS", ReplyAction="http://tempuri.org/IPBASServer/GetLkvReportFromPBASResponse")]
        T_ALVAVEL_LKVReportData[] GetLkvReportFromPBAS(System.DateTime pDateFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveLkvValueToPBAS", ReplyAction="http://tempuri.org/IPBASServer/SaveLkvValueToPBASResponse")]
        bool SaveLkvValueToPBAS(T_ALVAVEL_LKVReportData pReportToSave);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetNewLKVIdFromPBAS", ReplyAction="http://tempuri.org/IPBASServer/GetNewLKVIdFromPBASResponse")]
        int GetNewLKVIdFromPBAS();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELProduktionplanTest", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELProduktionplanTestResponse")]
        V_ALVAVELProduktionsplan_test_db[] GetALVAVELProduktionplanTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELProduktionplan", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELProduktionplanResponse")]
        V_ALVAVEL_Produktionsplan_db[] GetALVAVELProduktionplan();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWELNOLIADataDefinitaions", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataDefinitaionsResponse")]
        T_Skv5minDataDefinition2[] GetWELNOLIADataDefinitaions();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWELNOLIAData", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataResponse")]
        T_Skv5minData2[] GetWELNOLIAData(int[] pTagIDs, System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWELNOLIADataJSON", ReplyAction="http://tempuri.org/IPBASServer/GetWELNOLIADataJSONResponse")]
        string GetWELNOLIADataJSON(int[] pTagIDs, System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/LockDay", ReplyAction="http://tempuri.org/IPBASServer/LockDayResponse")]
        string LockDay(Brivero.Planner.PBASServer.User user, System.DateTime day, int pPlantId, bool isLocked);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetReferancePlan", ReplyAction="http://tempuri.org/IPBASServer/GetReferancePlanResponse")]
        ZALTAZATimeSeries[] GetReferancePlan(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAvailableZaltazaTags", ReplyAction="http://tempuri.org/IPBASServer/GetAvailableZaltazaTagsResponse")]
        ZALTAZATag[] GetAvailableZaltazaTags();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDWHTimeSeries", ReplyAction="http://tempuri.org/IPBASServer/GetDWHTimeSeriesResponse")]
        ZALTAZATimeSeries[] GetDWHTimeSeries(string pTagName, System.DateTime pFromUTC, System.DateTime pToUTC, Interval pInterval);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAmvData", ReplyAction="http://tempuri.org/IPBASServer/GetAmvDataResponse")]
        ZALTAZATimeSeries[] GetAmvData(ZALTAZATag[] tags, System.DateTime fromUtc, System.DateTime toUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetNjvData", ReplyAction="http://tempuri.org/IPBASServer/GetNjvDataResponse")]
        DWHTimeSeries[] GetNjvData(string[] tags, System.DateTime fromUtc, System.DateTime toUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDWHData", ReplyAction="http://tempuri.org/IPBASServer/GetDWHDataResponse")]
        ZALTAZATimeSeries[] GetDWHData(ZALTAZATag[] pTags, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/RepairZALTAZADrivingPlan", ReplyAction="http://tempuri.org/IPBASServer/RepairZALTAZADrivingPlanResponse")]
        string RepairZALTAZADrivingPlan(System.DateTime pDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetHoursMWh", ReplyAction="http://tempuri.org/IPBASServer/GetHoursMWhResponse")]
        System.Collections.Generic.Dictionary<System.DateTime, double> GetHoursMWh(Brivero.Planner.PBASServer.PlanBlock2 pPB);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDayStatuses", ReplyAction="http://tempuri.org/IPBASServer/GetDayStatusesResponse")]
        DayStatus[] GetDayStatuses(System.DateTime from, System.DateTime to, int pPlantID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantSubscribers", ReplyAction="http://tempuri.org/IPBASServer/GetPlantSubscribersResponse")]
        Brivero.Planner.PBASServer.User[] GetPlantSubscribers(int plantid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/InternalUpdatePBAS", ReplyAction="http://tempuri.org/IPBASServer/InternalUpdatePBASResponse")]
        ValidatedDay InternalUpdatePBAS(Brivero.Planner.PBASServer.User pUser, System.DateTime pDayLocal, Powerplant pPlant, Brivero.Planner.PBASServer.PlanBlock2[] pPlanBlocksToDelete, Brivero.Planner.PBASServer.PlanBlock2[] pPlanBlocksToInsert, bool pValidate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPlanBlockEnergy", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPlanBlockEnergyResponse")]
        PBASTypes.PlanBlockLight[] GetSpotPlanBlockEnergy(PBASTypes.GeoID pBalanceArea, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPlanBlockEnergyForPortfolio", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPlanBlockEnergyForPortfolioResponse")]
        PBASTypes.PlanBlockLight[] GetSpotPlanBlockEnergyForPortfolio(PBASTypes.GeoID balanceArea, System.DateTime fromUtc, System.DateTime toUtc, int portfolio);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/UpdateAlvaVelIntradayActivation", ReplyAction="http://tempuri.org/IPBASServer/UpdateAlvaVelIntradayActivationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IPBASServer/UpdateAlvaVelIntradayActivationFaultExceptionFault" +
            "", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        void UpdateAlvaVelIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime endTimeUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/UpdateMentorIntradayActivation", ReplyAction="http://tempuri.org/IPBASServer/UpdateMentorIntradayActivationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IPBASServer/UpdateMentorIntradayActivationFaultExcept" +
            "ionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        void UpdateMentorIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime stopTimeUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/NotifyIntradayActivation", ReplyAction="http://tempuri.org/IPBASServer/NotifyIntradayActivationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IPBASServer/NotifyIntradayActivationFaultExceptionF" +
            "ault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        void NotifyIntradayActivation(System.Guid[] unitIds, System.DateTime startTimeUtc, System.DateTime stopTimeUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/ActivateSpotHourBidsJSON", ReplyAction="http://tempuri.org/IPBASServer/ActivateSpotHourBidsJSONResponse")]
        string ActivateSpotHourBidsJSON(string pPlanBlockLightList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSignals", ReplyAction="http://tempuri.org/IPBASServer/GetSignalsResponse")]
        Signal2[] GetSignals(Brivero.Planner.PBASServer.User pUser, System.DateTime pFromLocal, System.DateTime pToLocal, int[] pPowerUnits);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/TalsatraAmIAlive", ReplyAction="http://tempuri.org/IPBASServer/TalsatraAmIAliveResponse")]
        void TalsatraAmIAlive(int pPlantId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetPlantTalsatraResponse")]
        System.Collections.Generic.Dictionary<int, string> GetPlantTalsatra(int userId, int plantId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSignalPlants", ReplyAction="http://tempuri.org/IPBASServer/GetSignalPlantsResponse")]
        Powerplant[] GetSignalPlants(int userId, int plantId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerUnitsTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetPowerUnitsTalsatraResponse")]
        System.Collections.Generic.Dictionary<int, string> GetPowerUnitsTalsatra(Brivero.Planner.PBASServer.User u, int plantId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantsByUser", ReplyAction="http://tempuri.org/IPBASServer/GetPlantsByUserResponse")]
        Powerplant[] GetPlantsByUser(int userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantByUserTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetPlantByUserTalsatraResponse")]
        System.Collections.Generic.Dictionary<int, string> GetPlantByUserTalsatra(int userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlanTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetPlanTalsatraResponse")]
        PBASTypes.PlanBlockLight[] GetPlanTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetBoilerEffectTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetBoilerEffectTalsatraResponse")]
        PBASTypes.PlanBlockLight[] GetBoilerEffectTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLiveEffectTalsatra", ReplyAction="http://tempuri.org/IPBASServer/GetLiveEffectTalsatraResponse")]
        T_PowerUnitDataLog[] GetLiveEffectTalsatra(int userId, int plantId, int pUnitId, System.DateTime dateFrom);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDetailedSignalsCount", ReplyAction="http://tempuri.org/IPBASServer/GetDetailedSignalsCountResponse")]
        int GetDetailedSignalsCount(int powerPlantid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSignalListSimple", ReplyAction="http://tempuri.org/IPBASServer/GetSignalListSimpleResponse")]
        TalsatraGuiHelper[] GetSignalListSimple(System.DateTime pFromUTC1, int powerpLantId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSignalList", ReplyAction="http://tempuri.org/IPBASServer/GetSignalListResponse")]
        TalsatraGuiHelper[] GetSignalList(System.DateTime pFromUtc1, Powerplant plant);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetignalListDetailed", ReplyAction="http://tempuri.org/IPBASServer/GetignalListDetailedResponse")]
        TalsatraGuiHelper[] GetignalListDetailed(System.DateTime pFromUTC, int plantId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetBRIVEROIntradayProfitInfo", ReplyAction="http://tempuri.org/IPBASServer/GetBRIVEROIntradayProfitInfoResponse")]
        ProfitSummary GetBRIVEROIntradayProfitInfo(System.DateTime fromUTC, System.DateTime toUTC, PBASTypes.PriceArea priceArea);


        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/TestConnection", ReplyAction="http://tempuri.org/IPBASServer/TestConnectionResponse")]
        string TestConnection();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/Ping", ReplyAction="http://tempuri.org/IPBASServer/PingResponse")]
        System.DateTime Ping();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetExchangeRateForDate", ReplyAction="http://tempuri.org/IPBASServer/GetExchangeRateForDateResponse")]
        ExchangeRate GetExchangeRateForDate(System.DateTime pDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetExchangeRates", ReplyAction="http://tempuri.org/IPBASServer/GetExchangeRatesResponse")]
        ExchangeRateDTO[] GetExchangeRates(System.DateTime from, System.DateTime to, PBASTypes.Currency[] currencies);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/AddLog2", ReplyAction="http://tempuri.org/IPBASServer/AddLog2Response")]
        void AddLog2(string pMessage, string pStackTrace, string pClassName, string pMethodName, LogMessageTypes pType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/InsertLog", ReplyAction="http://tempuri.org/IPBASServer/InsertLogResponse")]
        void InsertLog(T_Log log);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/Login", ReplyAction="http://tempuri.org/IPBASServer/LoginResponse")]
        Brivero.Planner.PBASServer.User Login(string pUsername, string pPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerPlantUserSettingsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerPlantUserSettingsJSONResponse")]
        string GetPowerPlantUserSettingsJSON(Brivero.Planner.PBASServer.User pUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetUser", ReplyAction="http://tempuri.org/IPBASServer/GetUserResponse")]
        Brivero.Planner.PBASServer.User GetUser(int pUserid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetUserLoginId", ReplyAction="http://tempuri.org/IPBASServer/GetUserLoginIdResponse")]
        string GetUserLoginId(int pUserId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerPlantUserSettings", ReplyAction="http://tempuri.org/IPBASServer/GetPowerPlantUserSettingsResponse")]
        PowerPlantUserSettingItem[] GetPowerPlantUserSettings(Brivero.Planner.PBASServer.User pUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantsByList", ReplyAction="http://tempuri.org/IPBASServer/GetPlantsByListResponse")]
        Powerplant[] GetPlantsByList(Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantsByListJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlantsByListJSONResponse")]
        string GetPlantsByListJSON(Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern);


        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetActivePlantsByListJSON", ReplyAction="http://tempuri.org/IPBASServer/GetActivePlantsByListJSONResponse")]
        string GetActivePlantsByListJSON(Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern);


        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantsByList_CompressedJSONArray", ReplyAction="http://tempuri.org/IPBASServer/GetPlantsByList_CompressedJSONArrayResponse")]
        byte[][] GetPlantsByList_CompressedJSONArray(Brivero.Planner.PBASServer.User pUser, int[] pPlantIDs, bool pLoadBidPattern);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitBidPatternAll", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitBidPatternAllResponse")]
        BIDPATTERN[] GetPowerunitBidPatternAll(int pPowerunitId, int pLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitBidPatternAllJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitBidPatternAllJSONResponse")]
        string GetPowerunitBidPatternAllJSON(int pPowerunitId, int pLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitBidPattern", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitBidPatternResponse")]
        BIDPATTERN[] GetPowerunitBidPattern(int pPowerunitId, BidType pBidType, PBASTypes.MarketEnm pMarketType, int pLevel, bool specialRegulation);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitBidPatternJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitBidPatternJSONResponse")]
        string GetPowerunitBidPatternJSON(int pPowerunitId, BidType pBidType, PBASTypes.MarketEnm pMarketType, int pLevel, bool specialRegulation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CreateBidPatternFromList", ReplyAction="http://tempuri.org/IPBASServer/CreateBidPatternFromListResponse")]
        string CreateBidPatternFromList(BIDPATTERN[] pBidPatternList, Brivero.Planner.PBASServer.User pLoggedUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetBasicPlantDataForActivePlantsForUser", ReplyAction="http://tempuri.org/IPBASServer/GetBasicPlantDataForActivePlantsForUserResponse")]
        V_PowerPlantMasterData_Reduced[] GetBasicPlantDataForActivePlantsForUser(int pUserID, int pUserGroup);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettings", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettingsResponse")]
        PowerunitIntraday GetPowerunitIntradaySettings(int pPowerunitId, System.DateTime pDate, bool pGetGeneral);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettingsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitIntradaySettingsJSONResponse")]
        string GetPowerunitIntradaySettingsJSON(int pPowerunitId, System.DateTime pDate, bool pGetGeneral);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveIntradaySettings", ReplyAction="http://tempuri.org/IPBASServer/SaveIntradaySettingsResponse")]
        string SaveIntradaySettings(PowerunitIntraday pIntradaySetting);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetIntradayFlexibilityJSON", ReplyAction="http://tempuri.org/IPBASServer/GetIntradayFlexibilityJSONResponse")]
        string GetIntradayFlexibilityJSON(Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, PBASTypes.UpDownMarketEnm pUpDown, PBASTypes.GeoID pGeoId, decimal pMaxPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetIntradayFlexibility", ReplyAction="http://tempuri.org/IPBASServer/GetIntradayFlexibilityResponse")]
        IntradayFlexibility[] GetIntradayFlexibility(Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, PBASTypes.UpDownMarketEnm pUpDown, PBASTypes.GeoID pGeoId, decimal pMaxPrice);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantData", ReplyAction="http://tempuri.org/IPBASServer/GetPlantDataResponse")]
        T_PowerPlantMasterData[] GetPlantData(int[] pPowerPlantIDs, bool pBriveroPlanningOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantDataJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlantDataJSONResponse")]
        string GetPlantDataJSON(int[] pPowerPlantIDs, bool pBriveroPlanningOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantData_CompressedJSONArray", ReplyAction="http://tempuri.org/IPBASServer/GetPlantData_CompressedJSONArrayResponse")]
        byte[][] GetPlantData_CompressedJSONArray(int[] pPowerPlantIDs, bool pBriveroPlanningOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SavePlantData", ReplyAction="http://tempuri.org/IPBASServer/SavePlantDataResponse")]
        bool SavePlantData(T_PowerPlantMasterData pPlant, string pUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveUnitData", ReplyAction="http://tempuri.org/IPBASServer/SaveUnitDataResponse")]
        bool SaveUnitData(T_PowerUnitMasterData[] pUnits, string pUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSolarPlantIds", ReplyAction="http://tempuri.org/IPBASServer/GetSolarPlantIdsResponse")]
        int[] GetSolarPlantIds();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLastDataPackForPlantsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetLastDataPackForPlantsJSONResponse")]
        string GetLastDataPackForPlantsJSON(int[] pPowerplantIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLastDataPackForPlants", ReplyAction="http://tempuri.org/IPBASServer/GetLastDataPackForPlantsResponse")]
        PowerPlantDataPackSlim[] GetLastDataPackForPlants(int[] pPowerplantIDs);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDataPackForPlants", ReplyAction="http://tempuri.org/IPBASServer/GetDataPackForPlantsResponse")]
        PowerPlantDataPack[] GetDataPackForPlants(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, bool pIncludeForecast);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetDataPackForPlantsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetDataPackForPlantsJSONResponse")]
        string GetDataPackForPlantsJSON(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, bool pIncludeForecast);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantPowerUnits", ReplyAction="http://tempuri.org/IPBASServer/GetPlantPowerUnitsResponse")]
        Powerunit[] GetPlantPowerUnits(int powerunitId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWaterTankWithLiveData", ReplyAction="http://tempuri.org/IPBASServer/GetWaterTankWithLiveDataResponse")]
        TankUnit GetWaterTankWithLiveData(int pPowerplantId, System.DateTime pDateFromUtc, System.DateTime pDateToUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWaterTankWithoutLiveData", ReplyAction="http://tempuri.org/IPBASServer/GetWaterTankWithoutLiveDataResponse")]
        TankUnit GetWaterTankWithoutLiveData(int pPowerplantId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetTankPrognosis", ReplyAction="http://tempuri.org/IPBASServer/GetTankPrognosisResponse")]
        System.Collections.Generic.Dictionary<System.DateTime, double> GetTankPrognosis(System.DateTime dateToUtc, TankUnit tank, PlanBlock[] production);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetMarginalPrices", ReplyAction="http://tempuri.org/IPBASServer/GetMarginalPricesResponse")]
        MarginalCost[] GetMarginalPrices(Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int[] pUnitIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SetMarginalPrice", ReplyAction="http://tempuri.org/IPBASServer/SetMarginalPriceResponse")]
        string SetMarginalPrice(Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int pUnitId, double amount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetMultiplePlantsUnitTaxes", ReplyAction="http://tempuri.org/IPBASServer/GetMultiplePlantsUnitTaxesResponse")]
        System.Collections.Generic.Dictionary<int, Tax[]> GetMultiplePlantsUnitTaxes(int[] pPlantIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxesJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxesJSONResponse")]
        string GetPlantAndUnitTaxesJSON(int pPowerPlantId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxes", ReplyAction="http://tempuri.org/IPBASServer/GetPlantAndUnitTaxesResponse")]
        Tax[] GetPlantAndUnitTaxes(int pPowerPlantId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/UpsertTax", ReplyAction="http://tempuri.org/IPBASServer/UpsertTaxResponse")]
        string UpsertTax(int pPowerPlantId, System.Nullable<int> pPowerUnitId, int pTypeId, decimal pValue, string currency);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAllTaxTypes", ReplyAction="http://tempuri.org/IPBASServer/GetAllTaxTypesResponse")]
        TaxType[] GetAllTaxTypes();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/DeleteTax", ReplyAction="http://tempuri.org/IPBASServer/DeleteTaxResponse")]
        string DeleteTax(int pPowerPlantId, System.Nullable<int> pPowerUnitId, int pTypeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetTaxForPowerPlantAndTypes", ReplyAction="http://tempuri.org/IPBASServer/GetTaxForPowerPlantAndTypesResponse")]
        Tax[] GetTaxForPowerPlantAndTypes(int pPowerPlantId, int[] pTypeIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetHourBidPriceSteps", ReplyAction="http://tempuri.org/IPBASServer/GetHourBidPriceStepsResponse")]
        double[] GetHourBidPriceSteps(PBASTypes.GeoID pGeoId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitMarginalPriceFromPBAS", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitMarginalPriceFromPBASResponse")]
        double GetPowerunitMarginalPriceFromPBAS(int powerUnitId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetQuaraniaSpotPrices", ReplyAction="http://tempuri.org/IPBASServer/GetQuaraniaSpotPricesResponse")]
        PriceDTO[] GetQuaraniaSpotPrices(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPrices", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPricesResponse")]
        PriceWrap[] GetSpotPrices(Brivero.Planner.PBASServer.User pUser, System.DateTime pDayLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPricesBackInTime", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPricesBackInTimeResponse")]
        V_SpotPriceData[] GetSpotPricesBackInTime(Brivero.Planner.PBASServer.User pUser, System.DateTime pfromUtC, System.DateTime pToUTC, int geoId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPricesForPeriod", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPricesForPeriodResponse")]
        PriceWrap[] GetSpotPricesForPeriod(Brivero.Planner.PBASServer.User pUser, System.DateTime pFromLocal, System.DateTime pToLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetPriceDataResponse")]
        PriceData[] GetPriceData(int pGeoID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSpotPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetSpotPriceDataResponse")]
        V_SpotPriceData[] GetSpotPriceData(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGasNomination", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationResponse")]
        T_GasNomination[] GetGasNomination(System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGasNominationJSON", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationJSONResponse")]
        string GetGasNominationJSON(System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/UpdateGasNomination", ReplyAction="http://tempuri.org/IPBASServer/UpdateGasNominationResponse")]
        string UpdateGasNomination(T_GasNomination[] gasNomList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGasSpotPriceData", ReplyAction="http://tempuri.org/IPBASServer/GetGasSpotPriceDataResponse")]
        GasSpotPrice[] GetGasSpotPriceData(System.DateTime pFromLocal, System.DateTime pToLocal);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CalculateGasPlanJSON", ReplyAction="http://tempuri.org/IPBASServer/CalculateGasPlanJSONResponse")]
        string CalculateGasPlanJSON(string json, System.DateTime fromDate, System.DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGasNominationPlans", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationPlansResponse")]
        GasNominationPlan[] GetGasNominationPlans(int[] plantIds, System.DateTime fromUTC, System.DateTime toUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGasNominationPlansJSON", ReplyAction="http://tempuri.org/IPBASServer/GetGasNominationPlansJSONResponse")]
        string GetGasNominationPlansJSON(int[] plantIds, System.DateTime fromUTC, System.DateTime toUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLatestRegulationOrderMsgOnDate", ReplyAction="http://tempuri.org/IPBASServer/GetLatestRegulationOrderMsgOnDateResponse")]
        RegulationOrderMsg1 GetLatestRegulationOrderMsgOnDate(Brivero.Planner.PBASServer.User pUser, System.DateTime pDay, int pGeoID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SubmitDayJSONResult", ReplyAction="http://tempuri.org/IPBASServer/SubmitDayJSONResultResponse")]
        string SubmitDayJSONResult(string pUserInit, System.DateTime pDay, int pPowerplantId, string pDayPlanJSON, bool pValidate, bool pSaveToDB);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlanBlocksWithLinqForPlantsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlanBlocksWithLinqForPlantsJSONResponse")]
        string GetPlanBlocksWithLinqForPlantsJSON(Brivero.Planner.PBASServer.User pUser, System.DateTime pFromUTC1, System.DateTime pToUTC1, int[] pPlantIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLastUnitRun", ReplyAction="http://tempuri.org/IPBASServer/GetLastUnitRunResponse")]
        System.DateTime[] GetLastUnitRun(System.DateTime fromUtc, System.DateTime toUtc, int unitId, PlanBlock[] plan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CalculateAndSaveEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/CalculateAndSaveEffectPlanResponse")]
        string CalculateAndSaveEffectPlan(int pPlantID, System.DateTime pFromUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CalculateEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/CalculateEffectPlanResponse")]
        EffectPlan CalculateEffectPlan(int pPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, PlanBlock[] plan);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/SaveEffectPlanResponse")]
        string SaveEffectPlan(int pPlantID, EffectPlan pEffectPlan, PlanBlock[] pPlans, System.DateTime pFromUTC, System.DateTime pToUTC, bool pSaveBlocks);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetEffectPlan", ReplyAction="http://tempuri.org/IPBASServer/GetEffectPlanResponse")]
        EffectPlan GetEffectPlan(int pPlantID, System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerUnitSignalContainer", ReplyAction="http://tempuri.org/IPBASServer/GetPowerUnitSignalContainerResponse")]
        PowerUnitSignalContainer GetPowerUnitSignalContainer(EffectPlan pEffectPlan, PlanBlock[] pPlan, PlanBlock pBid, double pMw);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerUnitSignalsContainer", ReplyAction="http://tempuri.org/IPBASServer/GetPowerUnitSignalsContainerResponse")]
        PowerUnitSignalContainer GetPowerUnitSignalsContainer(EffectPlan pEffectPlan, PlanBlock[] pPlan, PlanBlock pBid, double pMw, string pIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetHoursTotalMWh", ReplyAction="http://tempuri.org/IPBASServer/GetHoursTotalMWhResponse")]
        BigPlantHour[] GetHoursTotalMWh(PlanBlock[] pPlans, PBASTypes.SmartDate pFrom, PBASTypes.SmartDate pTo, int pUnitId, bool pIncludeUndetermined);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SendEmail", ReplyAction="http://tempuri.org/IPBASServer/SendEmailResponse")]
        string SendEmail(Mail pMail, string pSender);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SendEmailWithAttachment", ReplyAction="http://tempuri.org/IPBASServer/SendEmailWithAttachmentResponse")]
        string SendEmailWithAttachment(string from, string subject, string body, byte[] pAttachment, string pTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment", ReplyAction="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachmentResponse")]
        string SendMultipleEmailsWithAttachment(string from, string subject, string body, byte[] pAttachment, string[] pRecievers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment2", ReplyAction="http://tempuri.org/IPBASServer/SendMultipleEmailsWithAttachment2Response")]
        string SendMultipleEmailsWithAttachment2(string from, string subject, string body, byte[] pAttachment, string[] pRecievers, string fullfilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SendSMSMessage", ReplyAction="http://tempuri.org/IPBASServer/SendSMSMessageResponse")]
        void SendSMSMessage(string pNumber, string pMessage);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantDataLog", ReplyAction="http://tempuri.org/IPBASServer/GetPlantDataLogResponse")]
        T_PowerPlantDataLog[] GetPlantDataLog(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetUnitDataLog", ReplyAction="http://tempuri.org/IPBASServer/GetUnitDataLogResponse")]
        T_PowerUnitDataLog[] GetUnitDataLog(int pPowerUnitID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetUnitDataLogForPlant", ReplyAction="http://tempuri.org/IPBASServer/GetUnitDataLogForPlantResponse")]
        T_PowerUnitDataLog[] GetUnitDataLogForPlant(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSolarHeatProd", ReplyAction="http://tempuri.org/IPBASServer/GetSolarHeatProdResponse")]
        T_SolarHeatProduction[] GetSolarHeatProd(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetSolarHeatForecast", ReplyAction="http://tempuri.org/IPBASServer/GetSolarHeatForecastResponse")]
        T_SolarHeatForecast[] GetSolarHeatForecast(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWeatherForecast", ReplyAction="http://tempuri.org/IPBASServer/GetWeatherForecastResponse")]
        V_DMIForecast[] GetWeatherForecast(int pPowerPlantID, System.DateTime pDay);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWeatherForecastForPeriod", ReplyAction="http://tempuri.org/IPBASServer/GetWeatherForecastForPeriodResponse")]
        V_DMIForecast[] GetWeatherForecastForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterpolationInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWeaterObservations", ReplyAction="http://tempuri.org/IPBASServer/GetWeaterObservationsResponse")]
        T_PowerPlantWeatherObservation[] GetWeaterObservations(int pPowerPlantID, System.DateTime pDay, int pMinutesInterpolationInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetWeaterObservationsForPeriod", ReplyAction="http://tempuri.org/IPBASServer/GetWeaterObservationsForPeriodResponse")]
        T_PowerPlantWeatherObservation[] GetWeaterObservationsForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterpolationInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetHeatUsageForecast", ReplyAction="http://tempuri.org/IPBASServer/GetHeatUsageForecastResponse")]
        T_HeatForecast[] GetHeatUsageForecast(int pPowerPlantID, System.DateTime pDay, int pMinutesInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAllHeatUsageForecast", ReplyAction="http://tempuri.org/IPBASServer/GetAllHeatUsageForecastResponse")]
        T_HeatForecast[] GetAllHeatUsageForecast(int[] pPowerPlantIDs, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetHeatUsageForecastForPeriod", ReplyAction="http://tempuri.org/IPBASServer/GetHeatUsageForecastForPeriodResponse")]
        T_HeatForecast[] GetHeatUsageForecastForPeriod(int pPowerPlantID, System.DateTime pFromUTC, System.DateTime pToUTC, int pMinutesInterval);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetActiveVagtPic", ReplyAction="http://tempuri.org/IPBASServer/GetActiveVagtPicResponse")]
        string GetActiveVagtPic();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetActiveVagtName", ReplyAction="http://tempuri.org/IPBASServer/GetActiveVagtNameResponse")]
        string GetActiveVagtName();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetGlobalSetting", ReplyAction="http://tempuri.org/IPBASServer/GetGlobalSettingResponse")]
        string GetGlobalSetting(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SetGlobalSetting", ReplyAction="http://tempuri.org/IPBASServer/SetGlobalSettingResponse")]
        bool SetGlobalSetting(string key, string value);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SetLastUnitCleanNow", ReplyAction="http://tempuri.org/IPBASServer/SetLastUnitCleanNowResponse")]
        void SetLastUnitCleanNow(int pPowerUnitID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetOperatingMode", ReplyAction="http://tempuri.org/IPBASServer/GetOperatingModeResponse")]
        OperatingMode GetOperatingMode(int operatingModeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetAllOperatingModes", ReplyAction="http://tempuri.org/IPBASServer/GetAllOperatingModesResponse")]
        OperatingMode[] GetAllOperatingModes(int powerUnitId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/RemoveOperatingMode", ReplyAction="http://tempuri.org/IPBASServer/RemoveOperatingModeResponse")]
        void RemoveOperatingMode(OperatingMode operationModeToRemove);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/AddOperatingMode", ReplyAction="http://tempuri.org/IPBASServer/AddOperatingModeResponse")]
        void AddOperatingMode(OperatingMode operationModeToInsert);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetLastUnitClean", ReplyAction="http://tempuri.org/IPBASServer/GetLastUnitCleanResponse")]
        System.DateTime GetLastUnitClean(int pPowerUnitID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitsComments", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitsCommentsResponse")]
        Comment[] GetPowerunitsComments(int[] pPowerunitIdList, PBASTypes.CommentTypes pCommentType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPowerunitsCommentsJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPowerunitsCommentsJSONResponse")]
        string GetPowerunitsCommentsJSON(int[] pPowerunitIdList, PBASTypes.CommentTypes pCommentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SaveComment", ReplyAction="http://tempuri.org/IPBASServer/SaveCommentResponse")]
        string SaveComment(string pText, PBASTypes.CommentTypes pCommentType, string pUserLoginId, int pPowerunitId, int pPowerplantId, int pPlanBlockId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/SetPlantComment", ReplyAction="http://tempuri.org/IPBASServer/SetPlantCommentResponse")]
        bool SetPlantComment(int pPowerPlantId, string pComment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantReportData", ReplyAction="http://tempuri.org/IPBASServer/GetPlantReportDataResponse")]
        PBASTypes.PlantReportData[] GetPlantReportData(int pPlantId, PBASTypes.ProducingConsuming pProduction, System.DateTime pStartDay, System.DateTime pEndDay, PBASTypes.ReportTypes pReportType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetPlantReportDataJSON", ReplyAction="http://tempuri.org/IPBASServer/GetPlantReportDataJSONResponse")]
        string GetPlantReportDataJSON(int pPlantId, PBASTypes.ProducingConsuming pProduction, System.DateTime pStartDay, System.DateTime pEndDay, PBASTypes.ReportTypes pReportType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetProdReportPlantIds", ReplyAction="http://tempuri.org/IPBASServer/GetProdReportPlantIdsResponse")]
        int[] GetProdReportPlantIds();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetProdReportPlanForPlants", ReplyAction="http://tempuri.org/IPBASServer/GetProdReportPlanForPlantsResponse")]
        ProductionReportSendingPlan[] GetProdReportPlanForPlants(int[] plantIds, System.DateTime fromTimeUtc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GenerateAndSendProductionReport", ReplyAction="http://tempuri.org/IPBASServer/GenerateAndSendProductionReportResponse")]
        void GenerateAndSendProductionReport(ProductionReportSettings pProdReportSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetReportData", ReplyAction="http://tempuri.org/IPBASServer/GetReportDataResponse")]
        PBASTypes.PlantReportData[] GetReportData(int pPowerPlantID, System.DateTime pFromLocal, System.DateTime pToLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELGasPrices", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELGasPricesResponse")]
        V_ALVAVEL_GasPrice[] GetALVAVELGasPrices(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELAvailability", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELAvailabilityResponse")]
        V_ALVAVEL_PowerUnitAvailability[] GetALVAVELAvailability(System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELAvailabilityJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELAvailabilityJSONResponse")]
        string GetALVAVELAvailabilityJSON(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELMarginalPrice", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELMarginalPriceResponse")]
        T_ALVAVEL_MarginalPrice[] GetALVAVELMarginalPrice(System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELHeatAndGasLogJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELHeatAndGasLogJSONResponse")]
        string GetALVAVELHeatAndGasLogJSON(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELMeteredGasJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELMeteredGasJSONResponse")]
        string GetALVAVELMeteredGasJSON(System.DateTime pFromUTC, System.DateTime pToUTC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELMeteredGas", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELMeteredGasResponse")]
        V_ALVAVEL_MeteredGasConsumption[] GetALVAVELMeteredGas(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELGasNomination", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELGasNominationResponse")]
        BRIVEROGasNomination[] GetALVAVELGasNomination(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELGasNominationJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELGasNominationJSONResponse")]
        string GetALVAVELGasNominationJSON(System.DateTime pFromUTC, System.DateTime pToUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/UpdateALVAVELGasNomination", ReplyAction="http://tempuri.org/IPBASServer/UpdateALVAVELGasNominationResponse")]
        string UpdateALVAVELGasNomination(BRIVEROGasNomination[] pNominatuions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailability", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityResponse")]
        T_ALVAVEL_PowerUnitAvailability[] GetALVAVELTurbineAvailability(System.DateTime pFrom, System.DateTime pTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityJSONResponse")]
        string GetALVAVELTurbineAvailabilityJSON(System.DateTime pFrom, System.DateTime pTo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSettingJSON", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSettingJSONResponse")]
        string GetALVAVELTurbineAvailabilityStandardSettingJSON();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSetting", ReplyAction="http://tempuri.org/IPBASServer/GetALVAVELTurbineAvailabilityStandardSettingResponse")]
        T_ALVAVEL_PowerUnitAvbSetting[] GetALVAVELTurbineAvailabilityStandardSetting();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailability", ReplyAction="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityResponse")]
        string CreateUpdateALVAVELTurbineAvailability(T_ALVAVEL_PowerUnitAvailability pPUAvailability);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityFromList", ReplyAction="http://tempuri.org/IPBASServer/CreateUpdateALVAVELTurbineAvailabilityFromListResponse")]
        string CreateUpdateALVAVELTurbineAvailabilityFromList(T_ALVAVEL_PowerUnitAvailability[] pPUAvailabilityList);
    }
}
