/*
 * Names the kinds of tax, tariff and cost items, each fixed to an explicit number, so the default
 * zero matches no member.
 */
namespace Brivero.Planner.DataAndControllers.Model.Price.Enums
{
    public enum TaxTypes
    {
        /// <summary>
        /// Values run from 1 to 23 without gaps or repeats; since each is written out, reordering
        /// members leaves their numbers unchanged.
        /// </summary>
        Indfødningstarif = 1,
        Energiafgift = 2,
        CO2Afgift = 3,
        NOxAfgift = 4,
        MetanAfgift = 5,
        EnergiafgiftKedel = 6,
        CO2AfgiftKedel = 7,
        NOxAfgiftKedel = 8,
        EnergiAfgiftTilbagebetalingKrEnhed = 9,
        Transmission = 10,
        DistributionMotor = 11,
        DistributionKedel = 12,
        Nettarif = 13,
		Systemtarif = 14,
        GasCommodityCharge = 15,
        SOCommodityCharge = 16,
        TOCommodityCharge = 17,
        CarbonPriceSupport = 18,
        NonFuelVariableCost = 19,
        DistributionEl =  20,
        TillægHandelEl = 21,
        TransmissionOgSystemtarifEl = 22,
        EnergiafgiftElectricBoiler = 23
    }
}
