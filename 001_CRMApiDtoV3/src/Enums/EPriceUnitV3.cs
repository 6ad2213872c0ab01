/*
 * Price units numbered 348710000 to 348710057 in declared order, 58 members in all, used by
 * PricingV3.PriceUnit alongside EPriceTypeV3. Many names begin with PercentOf, next to others per
 * quantity or per period.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EPriceUnitV3
    {
        PerMonth = 348710000,
        PerMWh = 348710001,
        PerNm4 = 348710002,
        /// <summary>
        /// WhenStartOrStop and PercentOfDisposableAmount also exist in EPriceTypeV3, as 348710030
        /// and 348710031, so equal names do not mean equal numbers.
        /// </summary>
        WhenStartOrStop = 348710003,
        PercentOfDisposableAmount = 348710004,
        PercentOfSystemSellPricePerMWh = 348710005,
        PercentOfDayAheadMarketPricePerMWh = 348710006,
        PercentOfBOPrice = 348710007,
        PercentOfRCPrice = 348710008,
        PercentOfGenerationTariff = 348710009,
        PercentOfCCLPrice = 348710010,
        PercentOfEmbeddedBenefits = 348710011,
        PercentOfREGOsValue = 348710012,
        PercentOfNewBenefitsValue = 348710013,
        /// <summary>
        /// PercentOfDayAheadMarketPrice at 348710014 is a separate member from
        /// PercentOfDayAheadMarketPricePerMWh at 348710006.
        /// </summary>
        PercentOfDayAheadMarketPrice = 348710014,
        PerElCert = 348710015,
        PercentwiseDistribution = 348710016,
        PerYear = 348710017,
        PerGoOs = 348710018,
        PerMPANPerMonth = 348710019,
        PercentOfTheHourlyDayAheadMarketPrice = 348710020,
        PercentShareOfProfit = 348710021,
        PercentOfAncillaryService = 348710022,
        PercentOfAvoidedBSUoSBenefit = 348710023,
        PerROC = 348710024,
        PercentOfDistributionLossBenefit = 348710025,
        PercentOfNegativeGDUoSCharges = 348710026,
        PercentOfRCRCBenefit = 348710027,
        PercentOfTriadAvoidanceBenefit = 348710028,
        PercentOfTransmissionLossBenefit = 348710029,
        PerLEC = 348710030,
        PercentOfMarketReferencePrice = 348710031,
        PerKWh = 348710032,
        PerMW = 348710033,
        PercentPerCollateral = 348710034,
        PercentOfPositiveGDUoSCharges = 348710035,
        Percent = 348710036,
        PercentShareOfLoss = 348710037,
        PercentOfWorkingPricePerMWhMin5EURMWh = 348710038,

        /// <summary>
        /// From EUR onward, names such as MWh and Month stand beside older ones like PerMWh at
        /// 348710001 and PerMonth at 348710000; they are all distinct values.
        /// </summary>
        EUR = 348710039,
        PerBox = 348710040,
        EURMWh = 348710041,
        PerCertificate = 348710042,
        PercentOfPassthrough = 348710043,
        OneOffPayment = 348710044,
        PerInstallation = 348710045,
        PerAsset = 348710046,
        Month = 348710047,
        MWh = 348710048,
        IncludedInFrameworkAgreement = 348710049,
        BoxOneOffPayment = 348710050,
        BoxMonth = 348710051,
        BoxYearly = 348710052,
        Box = 348710053,
        PercentOfSpotPrice = 348710054,
        PercentOfN2EX = 348710055,
        /// <summary>
        /// PercentOfPostiveAAHEDCCharges keeps this spelling; ToString and Enum.Parse use it
        /// exactly as written.
        /// </summary>
        PercentOfPostiveAAHEDCCharges = 348710056,
        PercentOfCMLEVYAvoidanceBenefit = 348710057,
        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
