/*
 * Business types numbered 348710000 through 348710026, one step per member in declared order.
 * Every value is explicit, so reordering the members changes no number.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EBusinessTypeV3
    {
        CapacityAuctionHouse = 348710000,
        CHPBiomass = 348710001,
        CombinedHeatAndPowerPlant = 348710002,
        CHPGardenCentre = 348710003,
        CHPIndustry = 348710004,
        CHPWastePlant = 348710005,
        ClearingHouse = 348710006,
        Consumer = 348710007,
        ControlEnergyPlant = 348710008,
        Exchange = 348710009,
        Hydro = 348710010,
        MarketOperator = 348710011,
        Solar = 348710012,
        TSO = 348710013,
        Wholesale = 348710014,
        Wind = 348710015,
        Other = 348710016,
        Regulator = 348710017,
        CertificateCounterparty = 348710018,
        TradingPartner = 348710019,
        SSO = 348710020,
        Broker = 348710021,
        Bank = 348710022,
        Stadtwerke = 348710023,
        Guarantor = 348710024,
        DataSupplier = 348710025,
        SoftwareLicense = 348710026,
        /// <summary>
        /// NotSet and UnMapped sit at int.MaxValue minus one and int.MaxValue, far above the
        /// 3487100xx range of the real types.
        /// </summary>
        NotSet = 2147483646,
        UnMapped = 2147483647

    }
}
