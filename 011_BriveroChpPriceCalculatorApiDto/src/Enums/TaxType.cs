namespace Brivero.Chp.PriceCalculatorApi.Dto.Enums
{
    /// <summary>
    /// Every member has an explicit number, so reordering members never changes a stored or
    /// transmitted value. A new member needs an unused number, and an existing number should never
    /// be reused for another meaning. No member has the value 0, so default(TaxType) matches no
    /// named tax. A zero read from storage or an unset field falls outside the list. Members are
    /// grouped by country only through comments. Systemtarif is shared by Norway and the UK, and
    /// later Danish members start at 20. The grouping does not follow the numbers, so code must not
    /// infer a country from a numeric range. EnergiAfgiftTilbagebetalingKrEnhed is documented as
    /// sent with a negative value. Summing taxes therefore subtracts it, and its sign must not be
    /// flipped. Member names contain non-ASCII letters. Any text-based serialisation or lookup by
    /// name must keep those characters intact.
    /// </summary>
    public enum TaxType
    {
        // Denmark
        /// <summary>
        /// Handel med Nettab og Systemtjenester
        /// Betales for hver unit
        /// </summary>
        Indfødningstarif = 1,

        /// <summary>
        /// Energiafgift, el.
        /// Betales for hver unit.
        /// </summary>
        Energiafgift = 2,

        /// <summary>
        /// Kuldioxidafgift, el.
        /// Betales for hver unit.
        /// </summary>
        CO2Afgift = 3,

        /// <summary>
        /// NOx afgift, gasmotor
        /// 1.38kr/kWh + 4.50kr/kWh ved ikke catalyst
        /// 
        /// Pris per kWh hver timer. Virker kun på engine units.
        /// </summary>
        NOxAfgift = 4,

        /// <summary>
        /// Metan, gasmotor
        /// 0.18kr/kg ved ikke catalyst
        /// 
        /// Pris per kWh hver timer. Virker kun på engine units.
        /// </summary>
        MetanAfgift = 5,

        /// <summary>
        /// 9.221kr/MWh Pr 1/1-2016
        /// Energiafgift, gasmotor - opgøres som kedel
        /// </summary>
        EnergiafgiftKedel = 6,

        /// <summary>
        /// 0.4kr/kWh Pr 1/1-2016
        /// CO2 afgift, gasmotor - opgøres som kedel.
        /// </summary>
        CO2AfgiftKedel = 7,

        /// <summary>
        /// 0.106kr/kWh Pr 1/1-2016
        /// NOx afgift, gasmotor - opgøres som kedel.
        /// </summary>
        NOxAfgiftKedel = 8,

        /// <summary>
        /// Energiafgift tilbagebetales kun til kraft/varme 
        /// (Kraftvarmeenheden må have anvendt denne energimængde til kraft/varmeproduktion, for at pris tilkendes).
        /// 
        /// Rabat pr 1. Jan 2016 (Belløb/MWh). Faktisk gældende pris for gasmotor oversat til dkk/MWh.
        /// Varmepris: 0.099. Ellpris: 0.081.
        /// 
        /// Sendes som negativ tilbagebetalingspris.
        /// </summary>
        EnergiAfgiftTilbagebetalingKrEnhed = 9,

        // Norway

        /// <summary>
        /// Transmission (el.)
        /// Betales af hver unit
        /// </summary>
        Transmission = 10,

        /// <summary>
        /// Distribution af brændsel til gasmotor.
        /// Betales af hver unit med gasmotor.
        /// </summary>
        DistributionMotor = 11,

        /// <summary>
        /// Distribution af brændsel - til kedlen i gasmotor CHP.
        /// Betales af hver unit med gasmotor.
        /// </summary>
        DistributionKedel = 12,

        /// <summary>
        /// Nettarif (NO)
        /// </summary>
        Nettarif = 13,

        /// <summary>
        /// Systemansvar (NO) - system tariff (UK)
        /// </summary>
        Systemtarif = 14,

        // UK

        /// <summary>
        /// Gas commodity charge - kr
        /// </summary>
        GasCommodityCharge = 15,

        /// <summary>
        /// Supplier Obligation commodity charge - kr
        /// </summary>
        SOCommodityCharge = 16,

        /// <summary>
        /// Triad commodity charge - kr
        /// </summary>
        TOCommodityCharge = 17,

        /// <summary>
        /// Carbon price support - kr
        /// </summary>
        CarbonPriceSupport = 18,

        /// <summary>
        /// Non fuel variable cost = Det meste af BSUOS.
        /// </summary>
        NonFuelVariableCost = 19,
        
        // Denmark NEW!!

        /// <summary>
        /// Distribution - Electricity
        /// </summary>
        DistributionEl = 20,
        
        /// <summary>
        /// Tillæg til handel med el
        /// </summary>
        TillægHandelEl = 21,

        /// <summary>
        /// Transmissionstarif for el
        /// </summary>
        TransmissionOgSystemtarifEl = 22,

        /// <summary>
        /// Energiafgift, electric boiler
        /// </summary>
        EnergiafgiftElectricBoiler = 23,
    }
}
