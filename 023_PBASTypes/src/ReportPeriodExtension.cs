/*
 * Converts the report's period enum to the resolution type used by the meter data DTOs. Each
 * supported period maps to exactly one resolution.
 */
using System;
using Brivero.MeterdataApi.DTOs;

namespace PBASTypes
{
    public static class ReportPeriodExtension
    {
        /// <summary>
        /// Maps a report period to the meter data resolution, for example Min15 to QuarterHour.
        /// </summary>
        public static EResolution ToEResolution(ReportPeriodEnm reportPeriod)
        {
            switch (reportPeriod)
            {
                case ReportPeriodEnm.Day:
                    return EResolution.Day;
                case ReportPeriodEnm.Hour:
                    return EResolution.Hour;
                case ReportPeriodEnm.Min15:
                    return EResolution.QuarterHour;
                case ReportPeriodEnm.Min30:
                    return EResolution.HalfHour;
                // Any other value, including an integer cast to the enum that matches no member,
                // throws. The message shows the numeric value, which stays readable even when no
                // enum name exists.
                default:
                    throw new NotSupportedException("Report period not supported: " + (int)reportPeriod);
            }
        }
    }
}
