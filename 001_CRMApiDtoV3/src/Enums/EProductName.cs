namespace CRMApi.Dto.V3.Enums
{
    /// <summary>
    /// Enum for Name of product in CRM.
    /// </summary>

    public enum EProductName
    {
        /// <summary>
        /// Power Purchase Agreement System Plus CfD
        /// </summary>
        PowerPurchaseAgreementSystemPlusCfD = 348710000,

        /// <summary>
        /// Power Purchase Agreement System Price
        /// </summary>
        PowerPurchaseAgreementSystemPrice = 348710001,

        /// <summary>
        /// Power Purchase Agreement CfD Price
        /// </summary>
        PowerPurchaseAgreementCfDPrice = 348710002,

        /// <summary>
        /// Swedish Electricity Certificates
        /// </summary>
        SwedishElectricityCertificates = 348710003,

        /// <summary>
        /// Green Element before accreditation
        /// </summary>
        GreenElementBeforeAccreditation = 348710004,

        /// <summary>
        /// Guarantees of Origination/GoOs
        /// </summary>
        GuaranteesOfOriginationGoOs = 348710005,

        /// <summary>
        /// Production Profiling
        /// </summary>
        ProductionProfiling = 348710006,

        /// <summary>
        /// Balancing Costs
        /// </summary>
        BalancingCosts = 348710007,

        /// <summary>
        /// Volume Risk Handling System
        /// </summary>
        VolumeRiskHandlingSystem = 348710008,

        /// <summary>
        /// Power Balancing And Physical Trading
        /// </summary>
        PowerBalancingAndPhysicalTrading = 348710009,

        /// <summary>
        /// Volume Risk Handling Swedish Electricity Certificates
        /// </summary>
        VolumeRiskHandlingSwedishElectricityCertificates = 348710010,

        /// <summary>
        /// Quarterly Portfolio Management
        /// </summary>
        QuarterlyPortfolioManagement = 348710011,

        /// <summary>
        /// Portfolio Management
        /// </summary>
        PortfolioManagement = 348710012,

        /// <summary>
        /// Consultancy
        /// </summary>
        Consultancy = 348710013,

        /// <summary>
        /// Price Supervision
        /// </summary>
        PriceSupervision = 348710014,

        /// <summary>
        /// Management And Administration Fee Commercial Phase
        /// </summary>
        ManagementAndAdministrationFeeCommercialPhase = 348710015,

        /// <summary>
        /// Management And Administration Fee Commisioning Phase
        /// </summary>
        ManagementAndAdministrationFeeCommisioningPhase = 348710016,

        /// <summary>
        /// Balancing Production PBA
        /// </summary>
        BalancingProductionPBA = 348710017,

        /// <summary>
        /// Balancing Consumption FBA
        /// </summary>
        BalancingConsumptionFBA = 348710018,

        /// <summary>
        /// Financial Power Trading
        /// </summary>
        FinancialPowerTrading = 348710019,

        /// <summary>
        /// Balancing Production
        /// </summary>
        BalancingProduction = 348710020,

        /// <summary>
        /// PBAS Planner
        /// </summary>
        PBASPlanner = 348710021,

        /// <summary>
        /// Scheduling Production
        /// </summary>
        SchedulingProduction = 348710022,

        /// <summary>
        /// Scheduling Consumption
        /// </summary>
        SchedulingConsumption = 348710023,

        /// <summary>
        /// Manual Reserves Production
        /// </summary>
        ManualReservesProduction = 348710024,

        /// <summary>
        /// Manual Reserves Production - Activating Price
        /// </summary>
        ManualReservesProductionActivatingPrice = 348710025,

        /// <summary>
        /// Manual Reserves Consumption
        /// </summary>
        ManualReservesConsumption = 348710026,

        /// <summary>
        /// Primary Reserves Production
        /// </summary>
        PrimaryReservesProduction = 348710027,

        /// <summary>
        /// Primary Reserves Consumption
        /// </summary>
        PrimaryReservesConsumption = 348710028,

        /// <summary>
        /// Load Frequency Control (LFC) Production
        /// </summary>
        LoadFrequencyControlLFCProduction = 348710029,

        /// <summary>
        /// Load Frequency Control (LFC) Consumption
        /// </summary>
        LoadFrequencyControlLFCConsumption = 348710030,

        /// <summary>
        /// Frequency Controlled Normal Operation Reserve (FNR) - Consumption
        /// </summary>
        FrequencyControlledNormalOperationReserveFNRConsumptionDK2 = 348710031,

        /// <summary>
        /// Frequency controlled Normal Operation Reserve (FNR) (Energinet) - Production
        /// </summary>
        FrequencycontrolledNormalOperationReserveFNRProductionDK2 = 348710032,

        /// <summary>
        /// Frequency Controlled Disturbance Reserve - Consumption (Energinet) FDR
        /// </summary>
        FrequencyControlledDisturbanceReserveConsumptionFDRDK2 = 348710033,

        /// <summary>
        /// Frequency Controlled Disturbance Reserve / Energinet DK - Production (FDR)
        /// </summary>
        FrequencyControlledDisturbanceReserveProductionFDRDK2 = 348710034,

        /// <summary>
        /// Intraday Production
        /// </summary>
        IntradayProduction = 348710035,

        /// <summary>
        /// Intraday consumption
        /// </summary>
        IntradayConsumption = 348710036,

        /// <summary>
        /// Gas Consumption Reference Point GTF Exchange
        /// </summary>
        GasConsumptionReferencePointGTFExchange = 348710037,

        /// <summary>
        /// Gas Consumption Reference Point NCG Exchange
        /// </summary>
        GasConsumptionReferencePointNCGExchange = 348710038,

        /// <summary>
        /// Gas Consumption Reference Point TTF Exchange
        /// </summary>
        GasConsumptionReferencePointTTFExchange = 348710039,

        /// <summary>
        /// GAS - Capacity costs
        /// </summary>
        GasCapacityCosts = 348710040,

        /// <summary>
        /// Green Element after accreditation
        /// </summary>
        GreenElementAfterAccreditation = 348710041,

        /// <summary>
        /// GASPOOL Appendix
        /// </summary>
        GASPOOLAppendix = 348710042,

        /// <summary>
        /// TTF Appendix
        /// </summary>
        TTFAppendix = 348710043,

        /// <summary>
        /// PEG Appendix
        /// </summary>
        PEGAppendix = 348710044,

        /// <summary>
        /// Austrian VTP Appendix
        /// </summary>
        AustrianVTPAppendix = 348710045,

        /// <summary>
        /// Gas Annual volume
        /// </summary>
        GasAnnualVolume = 348710046,

        /// <summary>
        /// Gas Volume Payment
        /// </summary>
        GasVolumePayment = 348710047,

        /// <summary>
        /// Gas Max. Hour
        /// </summary>
        GasMaxHour = 348710048,

        /// <summary>
        /// Gas Spot Price Fee
        /// </summary>
        GasSpotPriceFee = 348710049,

        /// <summary>
        /// Web Based Trading
        /// </summary>
        WebBasedTrading = 348710050,

        /// <summary>
        /// Management and Administration Fee
        /// </summary>
        ManagementAndAdministrationFee = 348710051,

        /// <summary>
        /// EMIR
        /// </summary>
        EMIR = 348710052,

        /// <summary>
        /// Gas Balancing And Physical Trading
        /// </summary>
        GasBalancingAndPhysicalTrading = 348710053,

        /// <summary>
        /// Analytics and Counselling
        /// </summary>
        AnalyticsAndCounselling = 348710054,

        /// <summary>
        /// GoOs
        /// </summary>
        GoOs = 348710055,

        /// <summary>
        /// Financial Gas Trading
        /// </summary>
        FinancialGasTrading = 348710056,

        /// <summary>
        /// FSPL
        /// </summary>
        FSPL = 348710057,

        /// <summary>
        /// Volume Risk
        /// </summary>
        VolumeRisk = 348710058,

        /// <summary>
        /// WIT
        /// </summary>
        WIT = 348710059,

        /// <summary>
        /// Volume Risk Handling CfD
        /// </summary>
        VolumeRiskHandlingCfD = 348710060,

        /// <summary>
        /// BRIVERO Web Trader
        /// </summary>
        NEASWEBTrader = 348710061,

        /// <summary>
        /// Power Purchase Agreement System PlusCFD Fixed Price
        /// </summary>
        PowerPurchaseAgreementSystemPlusCFDFixedPrice = 348710062,

        /// <summary>
        /// Power Purchase Agreement System PlusCFD Spot Price
        /// </summary>
        PowerPurchaseAgreementSystemPlusCFDSpotPrice = 348710063,

        /// <summary>
        /// Electricity Consumption
        /// </summary>
        ElectricityConsumption = 348710064,

        /// <summary>
        /// Power Purchase Agreement System PlusCFD Commisioning Phase
        /// </summary>
        PowerPurchaseAgreementSystemPlusCFDCommisioningPhase = 348710065,

        /// <summary>
        /// Hedging risk
        /// </summary>
        HedgingRisk = 348710066,

        /// <summary>
        /// Electricity Consumption Commisioning Phase
        /// </summary>
        ElectricityConsumptionCommisioningPhase = 348710067,

        /// <summary>
        /// Electricity Consumption Commercial Phase
        /// </summary>
        ElectricityConsumptionCommercialPhase = 348710068,

        /// <summary>
        /// Variable Balancing Fee
        /// </summary>
        VariableBalancingFee = 348710069,

        /// <summary>
        /// Power Purchase Agreement System CfD Spot Price - Comissioning Phase
        /// </summary>
        PowerPurchaseAgreementSystemCFDSpotPriceComissioningPhase = 348710070,

        /// <summary>
        /// ROC Contract/Power Purchase Agreement Commisioning Phase
        /// </summary>
        ROCContractPowerPurchaseAgreementCommisioningPhase = 348710071,

        /// <summary>
        /// ROC Contract/Power Purchase Agreement Commercial Phase
        /// </summary>
        ROCContractPowerPurchaseAgreementCommercialPhase = 348710072,

        /// <summary>
        /// ROCs Buy-out price
        /// </summary>
        RenewablesObligationCertificatesROCsBuyOutPrice = 348710073,

        /// <summary>
        /// ROCs Recycle price
        /// </summary>
        RenewablesObligationCertificatesROCsRecyclePrice = 348710074,

        /// <summary>
        /// Power Purchase Agreement System CfD Spot Price -Â  Commercial Phase
        /// </summary>
        PowerPurchaseAgreementSystemCFDSpotPrice = 348710075,

        /// <summary>
        /// Generation Tariff/FIT
        /// </summary>
        GenerationTariffForssFIT = 348710076,

        /// <summary>
        /// SS FIT Contract/Power Purchase Agreement Commisioning Phase
        /// </summary>
        SSFITContractPowerPurchaseAgreementCommisioningPhase = 348710077,

        /// <summary>
        /// Management &amp; Administration Fee Electricity Consumption - Commissioning Phase
        /// </summary>
        ManagementAdministrationFeeElectricityConsumptionCommissioningPhase = 348710078,

        /// <summary>
        /// Embedded Benefits
        /// </summary>
        EmbeddedBenefits = 348710079,

        /// <summary>
        /// Renewable Electricity Guarantee of Origin (REGOs)
        /// </summary>
        RenewableElectricityGuaranteeOfOriginREGOs = 348710080,

        /// <summary>
        /// New Benefits
        /// </summary>
        NewBenefits = 348710081,

        /// <summary>
        /// Volume Risk Handling
        /// </summary>
        VolumeRiskHandling = 348710082,

        /// <summary>
        /// Direktvermarktungsvertrag
        /// </summary>
        Direktvermarktungsvertrag = 348710083,

        /// <summary>
        /// Volume Risk Handling PPA System + CfD
        /// </summary>
        VolumeRiskHandlingPPASystemPlusCfD = 348710084,

        /// <summary>
        /// Volume Risk Handling PPA System
        /// </summary>
        VolumeRiskHandlingPPASystem = 348710085,

        /// <summary>
        /// Volume Risk Handling PPA + CfD
        /// </summary>
        VolumeRiskHandlingPPAPlusCfD = 348710086,

        /// <summary>
        /// Management And Administration Fee Swedish Electricity Certificates
        /// </summary>
        ManagementAndAdministrationFeeSwedishElectricityCertificates = 348710087,

        /// <summary>
        /// Management And Administration Fee PPA
        /// </summary>
        ManagementAndAdministrationFeePPA = 348710088,

        /// <summary>
        /// Management And Administration Fee Spot Price
        /// </summary>
        ManagementAndAdministrationFeeSpotPrice = 348710089,

        /// <summary>
        /// Management And Administration Fee Electricity Consumption
        /// </summary>
        ManagementAndAdministrationFeeElectricityConsumption = 348710090,

        /// <summary>
        /// Fernsteuerbarkeit
        /// </summary>
        Fernsteuerbarkeit = 348710091,

        /// <summary>
        /// ROCs Recycle Handling Fee
        /// </summary>
        RenewablesObligationCertificatesROCsRecycleHandlingFee = 348710092,

        /// <summary>
        /// Ancillary Service
        /// </summary>
        AncillaryService = 348710093,

        /// <summary>
        /// Avoided BSUoS Benefit
        /// </summary>
        EmbeddedBenefitAvoidedBSUoSBenefit = 348710094,

        /// <summary>
        /// Distribution Loss Benefit
        /// </summary>
        EmbeddedBenefitDistributionLossBenefit = 348710095,

        /// <summary>
        /// GD UoS charges
        /// </summary>
        EmbeddedBenefitGDUoSCharges = 348710096,

        /// <summary>
        /// RCRC Benefit
        /// </summary>
        EmbeddedBenefitRCRCBenefit = 348710097,

        /// <summary>
        /// Triad avoidance benefit
        /// </summary>
        EmbeddedBenefitTriadAvoidanceBenefit = 348710098,

        /// <summary>
        /// Transmission Loss Benefit
        /// </summary>
        EmbeddedBenefitTransmissionLossBenefit = 348710099,

        /// <summary>
        /// Consultant Payment
        /// </summary>
        ConsultantPayment = 348710100,

        /// <summary>
        /// LEC Pooling after Accreditation
        /// </summary>
        LECPoolingAfterAccreditation = 348710101,

        /// <summary>
        /// LEC Pooling before Accreditation
        /// </summary>
        LECPoolingbeforeAccreditation = 348710102,

        /// <summary>
        /// Management and Administration Fee LEC Pooling
        /// </summary>
        ManagementAndAdministrationFeeLECPooling = 348710103,

        /// <summary>
        /// SS FIT Contract/Power Purchase Agreement Commercial Phase
        /// </summary>
        ssFITContractPowerPurchaseAgreementCommercialPhase = 348710104,

        /// <summary>
        /// Late Extension Notification Fee
        /// </summary>
        LateExtensionNotificationFee = 348710105,

        /// <summary>
        /// CfD Contract/Power Purchase Agreement Commisioning Phase
        /// </summary>
        CfDContractPowerPurchaseAgreementCommisioningPhase = 348710106,

        /// <summary>
        /// CfD Contract/Power Purchase Agreement Commercial Phase
        /// </summary>
        CfDContractPowerPurchaseAgreementCommercialPhase = 348710107,

        /// <summary>
        /// Power Purchase Agreement - non renewable Testing phase
        /// </summary>
        PowerPurchaseAgreementNonRenewableTestingPhase = 348710108,

        /// <summary>
        /// Power Purchase Agreement - non renewable Commisioning Phase
        /// </summary>
        PowerPurchaseAgreementNonRenewableCommisioningPhase = 348710109,

        /// <summary>
        /// Power Purchase Agreement - non renewable Commercial phase
        /// </summary>
        PowerPurchaseAgreementNonRenewableCommercialPhase = 348710110,

        /// <summary>
        /// Market Subsidy for Hedging - Grundbelag
        /// </summary>
        MarketSubsidyHedgingGrundbeloeb = 348710111,

        /// <summary>
        /// Extended Market Subsidy for Hedging - Udvidet Grundbelag
        /// </summary>
        ExtendedMarketSubsidyHedgingUdvidetGrundbeloeb = 348710112,

        /// <summary>
        /// Base Hedging
        /// </summary>
        BaseHedging = 348710113,

        /// <summary>
        /// Peak Hedging
        /// </summary>
        PeakHedging = 348710114,

        /// <summary>
        /// Load Profile Hedging
        /// </summary>
        LoadProfileHedging = 348710115,

        /// <summary>
        /// Spark Spread
        /// </summary>
        SparkSpread = 348710116,

        /// <summary>
        /// Gas Financial Hedging
        /// </summary>
        GasFinancialHedging = 348710117,

        /// <summary>
        /// Quarterly Hour Trading
        /// </summary>
        QuarterlyHourTrading = 348710118,

        /// <summary>
        /// LEC No Cure No Pay before Accreditation
        /// </summary>
        LECNoCureNoPayBeforeAccreditation = 348710119,

        /// <summary>
        /// LEC No Cure No Pay after Accreditation
        /// </summary>
        LECNoCureNoPayAfterAccreditation = 348710120,

        /// <summary>
        /// LECs Fixed Price before Accreditation
        /// </summary>
        LECsFixedPriceBeforeAccreditation = 348710121,

        /// <summary>
        /// LECs Fixed Price after Accreditation
        /// </summary>
        LECsFixedPriceAfterAccreditation = 348710122,

        /// <summary>
        /// Production Balancing
        /// </summary>
        ProductionBalancing = 348710123,

        /// <summary>
        /// Intraday
        /// </summary>
        Intraday = 348710124,

        /// <summary>
        /// Fixed Price For Flexible Capacity
        /// </summary>
        FixedPriceForFlexibleCapacity = 348710125,

        /// <summary>
        /// Imbalance Tolerance Band
        /// </summary>
        ImbalanceToleranceBand = 348710126,

        /// <summary>
        /// Trading Services
        /// </summary>
        TradingServices = 348710127,

        /// <summary>
        /// Direktvermarktung
        /// </summary>
        Direktvermarktung = 348710128,

        /// <summary>
        /// Collateral Fee
        /// </summary>
        CollateralFee = 348710129,

        /// <summary>
        /// Added Fee rel. Online Data Availability Level 25% / Above Level 25% / Above Level 95%
        /// </summary>
        AddedFeeRelOnlineDataAvailabilityLevel = 348710135,

        /// <summary>
        /// Sub balancing responsibility
        /// </summary>
        SubBalancingResponsibility = 348710136,

        /// <summary>
        /// GoO pooling incl. certification
        /// </summary>
        GoOPoolingInclCertification = 348710137,

        /// <summary>
        /// GoO pooling excl. certification
        /// </summary>
        GoOPoolingExclCertification = 348710138,

        /// <summary>
        /// Brivero Direct Access
        /// </summary>
        BriveroDirectAccess = 348710139,

        /// <summary>
        /// Day Ahead Hour Buy
        /// </summary>
        DayAheadHourBuy = 348710140,

        /// <summary>
        /// Day Ahead Hour Sell
        /// </summary>
        DayAheadHourSell = 348710141,

        /// <summary>
        /// Day Ahead 15 Min. Buy
        /// </summary>
        DayAhead15MinBuy = 348710142,

        /// <summary>
        /// Day Ahead 15 Min. Sell
        /// </summary>
        DayAhead15MinSell = 348710143,

        /// <summary>
        /// DALDALIO MRL 2500 / MRLE 155 - Enter workingprice (Arbeitspreis)
        /// </summary>
        MVVMRLEnterWorkingpriceArbeitspreis = 348710144,

        /// <summary>
        /// DALDALIO SRL 500 - Enter workingprice (Arbeitspreis)
        /// </summary>
        MVVSRLEnterWorkingpriceArbeitspreis = 348710145,

        /// <summary>
        /// DALDALIO MRL 2500 / MRLE 155 - Not enter workingprice (Arbeitspreis)
        /// </summary>
        MVVMRLNotEnterWorkingpriceArbeitspreis = 348710146,

        /// <summary>
        /// DALDALIO SRL 500 - Not enter workingprice
        /// </summary>
        MVVSRLNotEnterWorkingpriceArbeitspreis = 348710147,

        /// <summary>
        /// DALDALIO Availability Floor
        /// </summary>
        DALDALIOAvailabilityFloor = 348710148,

        /// <summary>
        /// DALDALIO Availability Cap
        /// </summary>
        DALDALIOAvailabilityCap = 348710149,

        /// <summary>
        /// Partizipationsmodell DV (floor/cap)
        /// </summary>
        PartizipationsmodellDVFloorCap = 348710150,

        /// <summary>
        /// BRIVERO RTU BOX
        /// </summary>
        BriveroRTUBox = 348710151,

        /// <summary>
        /// Costs For Guarantee
        /// </summary>
        CostsForGuarantee = 348710152,

        /// <summary>
        /// Swedish Eletricity Certificates Without Volume Risk
        /// </summary>
        SwedishEletricityCertificatesWithoutVolumeRisk = 348710153,

        /// <summary>
        /// REMIT service agreement (Reporting fee)
        /// </summary>
        REMITServiceAgreement = 348710154,

        /// <summary>
        /// Partizipationsmodell DV (cap)
        /// </summary>
        PartizipationsmodellDVCap = 348710155,

        /// <summary>
        /// Bi-Pa-Premium Consumption or Netted</summary>
        BiPaPremiumConsumptionOrNetted = 348710156,

        /// <summary>
        /// Bi-Pa-Premium consumption + production</summary>
        BiPaPremiumConsumptionPlusProduction = 348710157,

        /// <summary>
        /// GoO Flexible
        /// </summary>
        GoOFlexible = 348710158,

        /// <summary>
        /// Electricity Certificates
        /// </summary>
        ElectricityCertificates = 348710159,

        /// <summary>
        /// Management Administration Fee Electricity Certificates
        /// </summary>
        ManagementAdministrationFeeElectricityCertificates = 348710160,

        /// <summary>
        /// Fixed Hedge
        /// </summary>
        FixedHedge = 348710161,

        /// <summary>
        /// BRIVERO Buys
        /// </summary>
        BRIVEROBuys = 348710162,

        /// <summary>
        /// BRIVERO Sells
        /// </summary>
        BRIVEROSells = 348710163,

        /// <summary>
        /// BRIVERO Planner Startup Expenses
        /// </summary>
        BriveroPlannerStartupExpenses = 348710164,

        /// <summary>
        /// Thenty four seven operation duty
        /// </summary>
        ThentyFourSevenOperationDuty = 348710165,

        /// <summary>
        /// Day Ahead Hour
        /// </summary>
        DayAheadHour = 348710166,

        /// <summary>
        /// Day Ahead Quater Hour
        /// </summary>
        DayAheadQuarterHour = 348710167,

        /// <summary>
        /// Profile Risk
        /// </summary>
        ProfileRisk = 348710168,

        /// <summary>
        /// Portfolio Hedging
        /// </summary>
        PortfolioHedging = 348710169,

        /// <summary>
        /// Area Power Price
        /// </summary>
        AreaPowerPrice = 348710170,

        /// <summary>
        /// Hourly Charge
        /// </summary>
        HourlyCharge = 348710171,

        /// <summary>
        /// Hourly Spot
        /// </summary>
        HourlySpot = 348710172,

        /// <summary>
        /// Management And Administration Fee (variating)
        /// </summary>
        ManagementAndAdministrationFeeVariating = 348710173,

        /// <summary>
        /// Management And Administration Fee (fixed)
        /// </summary>
        ManagementAndAdministrationFeeFixed = 348710174,

        /// <summary>
        /// MPAN Costs
        /// </summary>
        MPANCosts = 348710175,

        /// <summary>
        /// Commisioning Phase
        /// </summary>
        CommisioningPhase = 348710176,

        /// <summary>
        /// BRIVERO Direct - Renewables
        /// </summary>
        BriveroDirectRenewables = 348710177,

        /// <summary>
        /// BRIVERO Direct - Power Plants
        /// </summary>
        BriveroDirectPowerPlants = 348710178,

        /// <summary>
        /// AAHEDC Charges
        /// </summary>
        AAHEDCCharges = 348710179,

        /// <summary>
        /// CM LEVY Avoidance benefit
        /// </summary>
        CMLEVYAvoidancebenefit = 348710180,

        /// <summary>
        /// Reserve power
        /// </summary>
        ReservePower = 348710181,

        /// <summary>
        /// BRIVERO Direct PP Marginal Cost Calculation
        /// </summary>
        BriveroDirectPPMarginalCostCalculation = 348710182,

        /// <summary>
        /// BRIVERO Direct PP Bid Patterns
        /// </summary>
        BriveroDirectPPBidPatterns = 348710183,

        /// <summary>
        /// BRIVERO Direct PP Notifications
        /// </summary>
        BriveroDirectPPNotifications = 348710184,

        /// <summary>
        /// MRL
        /// </summary>
        MRL = 348710185,

        /// <summary>
        /// Full MRL
        /// </summary>
        FullMRL = 348710186,

        /// <summary>
        /// SRL
        /// </summary>
        SRL = 348710187,

        /// <summary>
        /// Full SRL
        /// </summary>
        FullSRL = 348710188,

        /// <summary>
        /// NONE OF THE ABOVE OR NOT SET
        /// </summary>
        NotSet = 2147483646,

        /// <summary>
        /// NOT KNOWN BECAUSE OF UNMAPPED VALUE IN CRM
        /// </summary>
        UnMapped = 2147483647
    }
}
