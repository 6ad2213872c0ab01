/*
 * Holds a start and end time, which the constructor requires to be UTC.
 */
using System;

namespace Brivero.BidApi.Dto.V1
{
    public class MutableTimeInterval
    {
        public DateTime StartUTC { get; set; }
        public DateTime EndUTC { get; set; }

        public MutableTimeInterval(DateTime startUtc, DateTime endUtc)
        {
            // A Local or Unspecified kind throws ArgumentException naming the kind. The setters
            // later store any value without this check.
            if (startUtc.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("Start time must be UTC time. Was " + startUtc.Kind);
            }
            if (endUtc.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("End time must be UTC time. Was " + endUtc.Kind);
            }

            StartUTC = startUtc;
            EndUTC = endUtc;
        }
    }
}
