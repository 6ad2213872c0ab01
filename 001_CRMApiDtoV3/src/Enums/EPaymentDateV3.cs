/*
 * Payment date terms numbered 348710000 to 348710043 without gaps, one step per member in declared
 * order, so the 44 terms fill that range and NotSet and UnMapped sit far above it.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EPaymentDateV3
    {
        /// <summary>
        /// MontlyInAreas keeps this spelling; renaming it would change what ToString returns and
        /// what Enum.Parse accepts.
        /// </summary>
        MontlyInAreas = 348710000,
        EndOfMonthPlus10WorkingDays = 348710001,
        EndOfMonthPlus20Days = 348710002,
        EndOfMonthPlus22Days = 348710003,
        EndOfMonthPlus25Days = 348710004,
        EndOfMonthPlus30Days = 348710005,
        /// <summary>
        /// This value is in sequence with its neighbours.
        /// </summary>
        EndOfPeriodWhenDataIsReceived = 348710006, 
        EndOfMonthPlus15WorkingDays = 348710007,
        EndOfMonthPlus5BusinessDays = 348710008,
        EveryThursday = 348710009,
        BiWeeklyPlus7To9Days = 348710010,
        TenWorkingDaysAfterReceiptOfCertificates = 348710011,
        EndOfMonthPlus21Days = 348710012,
        EndOfMonthPlus14Days = 348710013,
        TradingDayPlus1 = 348710014,
        TradingDayPlus2 = 348710015,
        EndOfWeekPlus3WorkingDays = 348710016,
        EndOfFollowingMonthPlus16WorkingDays = 348710017,
        AfterReceiptOfCustomerInvoice = 348710018,
        EndOfMonthPlus3BusinessDays = 348710019,
        EndOfMonthPlus40Days = 348710020,
        TenDaysAfterReceiptOfInvoice = 348710021,
        FourteenDaysAfterReceiptOfInvoice = 348710022,
        /// <summary>
        /// The numbers do not follow day counts: EndOfMonthPlus10Days is 348710023, while
        /// EndOfMonthPlus20Days is 348710002, so comparing values says nothing about how late a
        /// payment falls.
        /// </summary>
        EndOfMonthPlus10Days = 348710023,
        ThirtyDaysAfterReceiptOfInvoice = 348710024,
        EndOfMonthPlus28Days = 348710025,
        EndOfMonthPlus23BusinessDays = 348710026,
        FifteenDaysAfterReceiptOfInvoice = 348710027,
        AfterReceiptOfInvoice = 348710028,
        PresentMonthPlus20WorkingDaysAndEndOfMonthPlus20Days = 348710029,
        EndOfMonthPlus18Days = 348710030,
        FebruaryTheFollowingYear = 348710031,
        EndOfMonth = 348710032,
        StandardEFET = 348710033,
        SettlementEndOfMonthPlus45WorkingDays_PaymentPlus14Days = 348710034, 
        EndOfMonthPlus20BusinessDays = 348710035,
        AprilThefollowingYear = 348710036,
        MayTheFollowingYear = 348710037,
        EndOfMonthPlus32Days = 348710038,
        EndOfMonthPlus19Days = 348710039,
        BriveroReceivesInvoice = 348710040,
        SelfBilling = 348710041,
        EndOfPeriod = 348710042,
        /// <summary>
        /// EndOfMonthPlus23Days is the highest term at 348710043; the next free number in the
        /// sequence is 348710044.
        /// </summary>
        EndOfMonthPlus23Days = 348710043,

        NotSet = 2147483646,
        UnMapped = 2147483647
    }
}
