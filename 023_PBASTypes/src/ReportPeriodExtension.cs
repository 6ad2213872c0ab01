using System;
using Brivero.MeterdataApi.DTOs;

namespace PBASTypes
{
    public static class ReportPeriodExtension
    {
        /// <summary>
        /// Maps a report period to the meter data resolution, for example Min15 to Minute15.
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
                    return EResolution.Minute15;
                case ReportPeriodEnm.Min30:
                    return EResolution.Minute30;
                // Any other period, including an undefined numeric value, throws, and the message
                // carries its integer value.
                default:
                    throw new NotSupportedException("Report period not supported: " + (int)reportPeriod);
            }
        }
    }
}
