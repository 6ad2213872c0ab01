/*
 * Contract types numbered 348710000 to 348710056, one step per member in declared order, so ssFit,
 * the 54th member, is 348710053.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EContractTypeV3
    {
        CHPDE = 348710000,
        CHPDK = 348710001,
        EFETGAS = 348710002,
        ISDA = 348710003,
        RenewablesDE = 348710004,
        RenewablesDK = 348710005,
        RenewablesSE = 348710006,
        IntradaySRahmenvertrag = 348710007,
        WholesaleSE = 348710008,
        EFETPower = 348710009,
        RenewablesSEFEAB = 348710010,
        NEASUK = 348710011,
        LongFormConfirmation = 348710012,
        GTMA = 348710013,
        WholesaleDK = 348710014,
        RenewablesFI = 348710015,
        AllgemeinerStromhandelsvertrag = 348710016,
        CHPFinancial = 348710017,
        PowerMediatorAgreement = 348710018,
        CapacityAuctionHouseAgreement = 348710019,
        PowerClearingHouseAgreement = 348710020,
        PowerExchangeAgreement = 348710021,
        PowerMarketOperatorAgreement = 348710022,
        PowerTSOAgreement = 348710023,
        MutualBeneficialSpotTradingAgreement = 348710024,
        GreenDeskAgreement = 348710025,
        PhysicalGasDK = 348710026,
        GasClearingHouseAgreement = 348710027,
        GasExchangeAgreement = 348710028,
        GasTSOAgreement = 348710029,
        SSOAgreement = 348710030,
        GasMarketOperatorAgreement = 348710031,
        BrokerAgreement = 348710032,
        GasMediatorAgreement = 348710033,
        BankingAgreement = 348710034,
        ConsultancyAgreement = 348710035,
        ROCTradingAgreement = 348710036,
        RenewablesBE = 348710037,
        RenewablesNL = 348710038,
        RenewablesNO = 348710039,
        RRMAgreement = 348710040,
        BriveroDirectAccess = 348710041,
        BiPa = 348710042,
        RahmenvertragGashandelOTC = 348710043,
        ITContracts = 348710044,
        FacilityServiceContracts = 348710045,
        ServicesEgImportMetersAndDataProviders = 348710046,
        CrossProductMasterAgreement = 348710047,
        MasterNettingAgreement = 348710048,
        BriveroDirectMarkets = 348710049,
        Kooperationsvereinbarung = 348710050,
        PowerPlantsSE = 348710051,
        ROC = 348710052,
        /// <summary>
        /// ssFit starts in lower case; Enum.Parse and Enum.TryParse compare names case-sensitively
        /// unless told to ignore case, so the text must match exactly.
        /// </summary>
        ssFit = 348710053,
        NonRenewable = 348710054,
        CfD = 348710055,
        /// <summary>
        /// WholesaleNO is the highest numbered contract type; an integer such as 348710057 cast to
        /// this enum gives an unnamed value, for which Enum.IsDefined returns false.
        /// </summary>
        WholesaleNO = 348710056,

        /// <summary>
        /// NotSet and UnMapped are int.MaxValue minus one and int.MaxValue, kept apart from the
        /// 3487100xx range so these two markers cannot collide with a real contract type.
        /// </summary>
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
