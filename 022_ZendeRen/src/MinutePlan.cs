/*
 * Carries one timestamped plan value for a power unit; the local time is derived from the UTC
 * stamp on every read.
 */
using System;

namespace ZendeRen
{
    public class MinutePlan
    {
        public int PowerUnitID { get; set; }

        public int? OperatingModeID { get; set; }

        public DateTime LastUpdateUTC { get; set; }

        public DateTime TimestampUTC { get; set; } 

        public DateTime TimeStampLocal { get { return TimestampUTC.ToLocalTime(); } }  

        public double? Value { get; set; }

        public bool IsForSure { get; set; }

        public double DeratedPower { get; set; }
    }
}
