/*
 * Holds the names of the stored online and plan tags of the balance monitor's sites as
 * compile-time constants. They are matched exactly against stored tag names, so editing a value
 * makes the monitor read a different series, or none at all.
 */
namespace Brivero.Chp.CHPUtils.Extensions
{
    /// <summary>
    /// Names of the stored online and plan tags of the CHP sites that the balance monitor shows.
    /// </summary>
    public static class ChpTags
    {
        public static class SiteTags
        {
            /// <summary>
            /// Nordjyllandsværket (plant 427).
            /// </summary>
            public static class Njv
            {
                /// <summary>
                /// The two NJV units each have a power tag and a heat tag. Their plan tags follow
                /// the same NJV3/NJV4 pairing further down.
                /// </summary>
                public const string Njv3Power = "NJV3-CJE00CE001XJ01";
                public const string Njv3Heat = "NJV3-CJE00CE004XJ01";
                public const string Njv4Power = "NJV4-CJE00CE001XJ01";
                public const string Njv4Heat = "NJV4-CJE00CE004XJ01";
                public const string AkkTank = "NJV11-NDE20EU901BXJ01";
                /// <summary>
                /// The spot price tag and the spot prognosis tag are separate series with their own
                /// names.
                /// </summary>
                public const string SpotPriceDk1Eur = "PBA_ELSPOT_FILE_PR_SO_DK1_EUR";
                public const string SpotPrognosisDk1Eur = "PBA_ELSPOT_PROGNOSE_DK1_EUR";
                public const string Njv3EffectPlan = "NJV3_EFFEKTPLAN.EL";
                public const string Njv4EffectPlan = "NJV4_EFFEKTPLAN.EL";
                public const string Njv3FiveMinPlan = "NJV3_5MINPLAN.EL";
                public const string Njv4FiveMinPlan = "NJV4_5MINPLAN.EL";
                /// <summary>
                /// Intraday sold and bought are kept as two series, not as one net value.
                /// </summary>
                public const string IntradaySold = "ELBAS_SOLGT_MW";
                public const string IntradayBought = "ELBAS_KOBT_MW";
                public const string Njv3AktorPlan = "NJV3_AKTORPLAN.EL";
                public const string Njv4AktorPlan = "NJV4_AKTORPLAN.EL";
                public const string SpotSold = "NP_SOLGT_MW";
                public const string ManualRegulation = "ENDK_FRR_M_REGL_MW_5M";
                /// <summary>
                /// Holds NJV4's own manual regulation, stored apart from the ManualRegulation
                /// series above.
                /// </summary>
                public const string Njv4ManualRegulation = "ENDK_NJV4_FRR_M_REGL_MW_5M";
                public const string Njv3PrimaryUp = "NJV3_PRREG_SOLGT_OP_MW";
                public const string Njv3PrimaryDown = "NJV3_PRREG_SOLGT_NED_MW";
            }
        }
    }
}
