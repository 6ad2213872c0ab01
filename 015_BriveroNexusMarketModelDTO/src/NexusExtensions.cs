using System;

namespace Brivero.Nexus.MarketModel.DTO
{    
    /// <summary>
    /// Represents a static helper class for extension methods.
    /// </summary>
    public static class NexusExtensions
    {
        /// <summary>
        /// To the nexus market period.
        /// </summary>
        /// <param name="i">The integer value.</param>
        /// <returns>Corresponding value of NexusMarketPeriod enum.</returns>
        public static NexusMarketPeriod ToNexusMarketPeriod(this int i)
        {
            switch (i)
            {
                case 0: return NexusMarketPeriod.mp15m;                    
                case 1: return NexusMarketPeriod.mp30m;
                case 2: return NexusMarketPeriod.mp60m;
            }
            // Any integer other than 0, 1 or 2, including negatives, yields Undefined instead of
            // throwing.
            return NexusMarketPeriod.Undefined;
        }

        /// <summary>
        /// Converts NexusMarketPeriod to minutes.
        /// </summary>
        /// <param name="period">The enum.</param>
        /// <returns>Corresponding integer value.</returns>
        public static int ToMinutes(this NexusMarketPeriod period)
        {
            switch (period)
            {
                case NexusMarketPeriod.mp60m: return 60;
                case NexusMarketPeriod.mp30m: return 30;
                case NexusMarketPeriod.mp15m: return 15;
            }
            // Undefined and any unlisted value give 0 minutes, so callers dividing by this result
            // must check for zero first.
            return 0;            
        }


        /// <summary>
        /// Converts a given dateTime to UniversalTime by supplying the zoneinfo of the original dateTime, dependent on daylight saving time or not.
        /// </summary>
        /// <param name="CetDateTime">The original dateTime to convert.</param>
        /// <returns>The converted UniversalTime.</returns>
        public static DateTime CetToUniversalTime(this DateTime CetDateTime)
        { return TimeZoneInfo.ConvertTimeToUtc(CetDateTime, TimeZoneInfo.FindSystemTimeZoneById("Romance Standard Time")); }

        /// <summary>
        /// Converts an integer value to corresponding enum value.
        /// </summary>
        /// <param name="i">The value.</param>
        /// <returns>The corresponding CapacityRightsType value.</returns>
        public static CapacityRightsType ToCapacityRightsType(this int i)
        {
            switch (i)
            {
                case 0: return CapacityRightsType.UseItOrLoseIt;
                case 1: return CapacityRightsType.UseItOrSellIt;
                case 2: return CapacityRightsType.FinancialSpread;
                case 3: return CapacityRightsType.FinancialCfD;
            }
            // Input 0 maps to UseItOrLoseIt, whose enum value is 1; out-of-range integers give
            // Undefined.
            return CapacityRightsType.Undefined;
        }

        /// <summary>
        /// Converts an integer value to corresponding enum value.
        /// </summary>
        /// <param name="i">The value.</param>
        /// <returns>The corresponding CodeSystem value.</returns>
        public static CodeSystem ToCodeSystem(this int i)
        {
            switch (i)
            {
                case 0: return CodeSystem.Undefined;
                case 1: return CodeSystem.EIC;
                case 2: return CodeSystem.GS1;
                case 3: return CodeSystem.EAN;
                case 4: return CodeSystem.CNES;
                case 5: return CodeSystem.ECVNAA;
                case 6: return CodeSystem.EdielSE;
            }
            // Both 0 and any unlisted integer give Undefined, so the two cannot be told apart
            // afterwards.
            return CodeSystem.Undefined;
        }

        /// <summary>
        /// Converts value to physical time zone. Supports CET, GMT and EET
        /// </summary>
        /// <param name="cetOffset">The UTC offset of CET/GMT.</param>
        /// <returns>The physical time zone for the UTC offset: CET, GMT or EET</returns>
        public static NexusTimeZone ToNexusTimeZone(this double cetOffset)
        {
            // The offset is truncated toward zero before adding one, so -1.0 gives GMT, 0.0 gives
            // CET and 1.0 gives EET; a fractional 0.5 also gives CET and -0.5 also gives CET.
            switch ((int)cetOffset + 1)
            {
                case 0: return NexusTimeZone.GMT;
                case 1: return NexusTimeZone.CET;
                case 2: return NexusTimeZone.EET;
            }
            // Any offset outside -1 to 1 after truncation, such as 2.0, yields Undefined.
            return NexusTimeZone.Undefined;
        }
    }
}
