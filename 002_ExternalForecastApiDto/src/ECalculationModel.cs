/*
 * Lists the forecast calculation models. Values are implicit and run from 0 in declaration order,
 * so a member's position fixes its number. The first fourteen members give the numbers that
 * EWindspeedCalculationModel pins explicitly for its same-named models. Inserting or reordering
 * members above those would break the match.
 */
using System.Runtime.Serialization;

namespace ExternalForecastApi.Dto
{
    public enum ECalculationModel
    {
        /// <summary>
        /// Unknown is 0, the default of any unset ECalculationModel. A DTO whose CalculationModel
        /// is never assigned therefore reports Unknown.
        /// </summary>
        [DataMember]
        Unknown,
        WeprogLT,
        WeprogEB,
        WeprogST,

        /// <summary>
        /// PGateParkGFS counts to 4, because Unknown is 0 and the three Weprog members take 1 to 3.
        /// EWindspeedCalculationModel gives PGateParkGFS the same value 4, and PGateParkMIX, EC,
        /// RAW, GFSOnline and ECOnline also line up as 5, 6, 7, 8 and 10.
        /// </summary>
        PGateParkGFS,
        PGateParkMIX,
        PGateParkEC,
        PGateParkRAW,
        PGateParkGFSOnline,
        PGateParkMIXOnline,
        PGateParkECOnline,
        PGateParkRAWOnline,

        /// <summary>
        /// DMIS03 is 12 and DMIDKA37 is 13, the same explicit values they have in
        /// EWindspeedCalculationModel.
        /// </summary>
        DMIS03,
        DMIDKA37,
        PGateSEParkMIX,
        PGateSolar,
        PGateMIXDE,
        PGateMIXTsoDE,
        PGateMIXTsoDEOnline,
        PGateTotalGFS,
        PGateTotalEC,
        PGateTotalMIX,
        PGateTotalRAW,
        WPPT,
        Meteologica,
        DWD,
        EnergyMeteo,
        Hirlam,
        EEX,
        ESIOS,
        ELIA,
        Elexon,
        Energinet,
        BMReports,
        ELIADayAhead,
        ELIAIntraday,
        BriveroClearSky,
        MeteologicaHighRes,
        MeteologicaEC,
        MeteologicaGFS,
        MeteologicaARP,
        BriveroCombined,
        BriveroHeatOfftake,

        PGateParkECWindspeed,
        PGateParkECTemperature,
        PGateParkECDSWRF,
        GDASWindspeed,
        GDASWindDirection,
        PGateSolarOnline,

        PGateParkGFSCalibrated,
        PGateParkMIXCalibrated,
        PGateParkECCalibrated,
        PGateParkRAWCalibrated,
        PGateParkGFSWindSpeed,
        PGateParkMIXWindSpeed,
        PGateParkRAWWindSpeed,
        PGateParkGFSOnlineWindSpeed,
        PGateParkECOnlineWindSpeed,
        DMIS03WindSpeed,
        DMIDKA37WindSpeed,
        BipaProfile,
        BriveroCombinedSolar,
        ThreeTier,
        MeteologicaST,
        MeteologicaLT,
        BipaScheduleProduction,
        BipaScheduleConsumption,
        BriveroDerateAdjusted,
        AquilozLT,
        AWSTLT,
        DnvGlLT,
        EnercastLT,
        EnergyMeteoLT,
        PrognosEnergyLT,
        ReuniwattLT,
        ReuniwattST,
        SteadySunLT,
        TestModel01,
        TestModel02,
        TestModel03,
        TestLT,
        MeteoControlLT,
        MeteologicaWS,
        RTEWindIntraday,
        RTEWindDayAhead,
        RTESolar,
        Arome,
        MeteologicaIdeal,
        GFSWindSpeed,
        GFSWindDirection,
        GFSPrecipitation,
        GFSTemperatureAt2M,
        GFSSoilTemperatureAt40To100CM,
        GFSSoilMoistureAt40To100CMBelowGround,
        MeteoGroupLT,

        AromeTemperatureInCelsius,
        SynopTemperatureInCelsius,

        MetForecastAutoModel,
        MetDeskMagma,
        MetDeskEuro4,

        MarketIntraday,
        MarketDayAhead,

        OperationalExpectancy,
        SolarRadiaiton,
        Temperature,
        /// <summary>
        /// New members added after this one keep every existing number unchanged. Adding them
        /// anywhere above shifts the values of all later members.
        /// </summary>
        WindSpeed
    }
}
