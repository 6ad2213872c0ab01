/*
 * A time interval with a capacity value, where To must lie strictly after From.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5.AssetInstalledCapacity
{
    public class CapacityInterval
    {
        public CapacityInterval()
        {
        }

        public CapacityInterval(DateTimeOffset from, DateTimeOffset to, decimal value)
        {
            // Rejects empty and reversed ranges, so 10:00 to 10:00 throws. DateTimeOffset compares
            // instants, so 10:00+01:00 counts as equal to 09:00+00:00.
            if (to <= from)
            {
                throw new ArgumentException("'to' must be greater than 'from'.");
            }

            From = from;
            To = to;
            Value = value;
        }

        public DateTimeOffset From { get; set; }

        public DateTimeOffset To { get; set; }

        public decimal Value { get; set; }
    }
}
