/*
 * Countries with their wind and solar sub-areas. The explicit values keep every number unique
 * while sub-areas stay listed next to their country: the sequence runs from 0 to 48 with no value
 * used twice.
 */
namespace ExternalForecastApi.Dto
{
    public enum ETotalAreas
    {
        UNKNOWN,

        DE,

        DE_WIND,
        DE_WIND_50HZ,
        DE_WIND_AMP,
        DE_WIND_TNT,
        DE_WIND_TBW,
        /// <summary>
        /// 36 jumps past IT_SOLAR (35), and DE_SOLAR = 7 then resumes right after DE_WIND_TBW (6),
        /// so no number repeats.
        /// </summary>
        DE_WIND_ONSHORE = 36,
        DE_WIND_OFFSHORE,

        DE_SOLAR = 7,
        DE_SOLAR_50HZ,
        DE_SOLAR_AMP,
        DE_SOLAR_TNT,
        DE_SOLAR_TBW,

        DK,

        DK_WIND,
        DK_WIND_DK1,
        DK_WIND_DK1_ONSHORE,
        DK_WIND_DK1_OFFSHORE,
        DK_WIND_DK2,
        /// <summary>
        /// 38 follows DE_WIND_OFFSHORE (37). SE = 18 then resumes after DK_WIND_DK2 (17).
        /// </summary>
        DK_WIND_DK2_ONSHORE = 38,
        DK_WIND_DK2_OFFSHORE,

        SE = 18,
        SE_WIND,
        SE_WIND_SE1,
        SE_WIND_SE2,
        SE_WIND_SE3,
        SE_WIND_SE4,

        UK,
        UK_WIND,
        UK_SOLAR,

        ES,
        ES_WIND,
        ES_SOLAR,

        FR,
        FR_WIND,
        FR_SOLAR,

        IT,
        IT_WIND,
        IT_SOLAR,

        /// <summary>
        /// 40 skips 36 to 39, which the onshore and offshore members already use.
        /// </summary>
        BE = 40,
        BE_WIND,
        BE_SOLAR,

        NL,
        NL_WIND,
        NL_SOLAR,

        FI,
        FI_WIND,
        FI_SOLAR
    }
}
