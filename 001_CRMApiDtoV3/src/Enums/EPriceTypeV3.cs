/*
 * Price types numbered 348710000 to 348710057 in declared order, 58 members in all, with NotSet
 * and UnMapped above. Several names recur in EPriceUnitV3 under different numbers.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EPriceTypeV3
    {
        Fee = 348710000,
        FixedPrice = 348710001,
        SpotPrice = 348710002,
        Individual = 348710003,
        InclInMonthlyBalancingFee = 348710004,
        MonthlyFee = 348710005,
        VariableFee = 348710006,
        VariableInTheFormOfPercent = 348710007,
        FiftyFiftyPercentwiseDistribution = 348710008,
        SeventyFiveToTwentyFivePercentwiseDistribution = 348710009,
        FixedFee = 348710010,
        InclInMonthlyFee = 348710011,
        InclInFixedPayment = 348710012,
        SystemSellPrice = 348710013,
        DayAheadMarketPrice = 348710014,
        MarketReferencePrice = 348710015,
        ROCBuyOutPrice = 348710016,
        ROCRecyclePrice = 348710017,
        GenerationTariff = 348710018,
        ClimateChangeLevy = 348710019,
        EmbeddedBenefitsPercentage = 348710020,
        REGOs = 348710021,
        NewBenefits = 348710022,
        BenefitOrFee = 348710023,
        PerformanceFeePercent = 348710024,
        MonthlyAverageSpotPrice = 348710025,
        IndexFeePercent = 348710026,
        ProfitShare = 348710027,
        BenefitPercentage = 348710028,
        Benefit = 348710029,
        /// <summary>
        /// WhenStartOrStop is 348710030 here but 348710003 in EPriceUnitV3; cast by number, this
        /// value becomes EPriceUnitV3.PerLEC, so only a name-based conversion keeps its meaning.
        /// </summary>
        WhenStartOrStop = 348710030,
        PercentOfDisposableAmount = 348710031,
        PercentFactor = 348710032,
        Limit = 348710033,
        ManagementAndAdministrationFee = 348710034,
        AddedFeeForActualProductionHour = 348710035,
        LimitOrderCap = 348710036,
        LimitOrderFloor = 348710037,
        PositiveRisk = 348710038,
        NegativeRisk = 348710039,
        PurchaseOfRTUbox = 348710040,
        Floor = 348710041,
        Cap = 348710042,
        Premium = 348710043,
        Mandate = 348710044,
        FixedFeeInclBalancingCosts = 348710045,
        FixedFeeExclBalancingCosts = 348710046,
        UnitPrice = 348710047,
        /// <summary>
        /// Fee_Sell and Fee_Buy are separate values, 348710048 and 348710049, and are not derived
        /// from Fee at 348710000.
        /// </summary>
        Fee_Sell = 348710048,
        Fee_Buy = 348710049,
        ProfitSplit = 348710050,
        FixedFeeMonth = 348710051,
        IncludedInframeworkAgreement = 348710052,
        FeeMWh = 348710053,
        RentOfRTUBox = 348710054,

        /// <summary>
        /// MWh is 348710055 here but 348710048 in EPriceUnitV3; this member and the two after it
        /// continue straight on from RentOfRTUBox with no gap.
        /// </summary>
        MWh = 348710055,
        Spot = 348710056,
        N2EX = 348710057,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
