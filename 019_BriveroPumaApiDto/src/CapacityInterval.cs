/*
 * Single capacity value in MWh over a From–To span; the main constructor rejects empty or reversed
 * spans.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class CapacityInterval
    {
        public CapacityInterval(DateTime from, DateTime to, double valueMWh)
        {
            // The check is strict: from 08:00 to 08:00 throws, from 08:00 to 08:15 passes. The
            // parameterless constructor performs no such check.
            if (from >= to)
                throw new ArgumentException("'from' cannot be greater than or equal to 'to'.");

            From = from;
            To = to;
            ValueMWh = valueMWh;
        }

        public CapacityInterval()
        {
        }

        [DataMember(Order = 1)]
        public DateTime From { get; private set; }
        [DataMember(Order = 2)]
        public DateTime To { get; private set; }
        [DataMember(Order = 3)]
        public double ValueMWh { get; set; }
    }
}
