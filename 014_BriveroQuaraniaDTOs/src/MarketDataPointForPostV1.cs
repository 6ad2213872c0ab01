/*
 * Single data point to be posted, holding a start time, a value and a verification flag.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataPointForPostV1
    {
        [DataMember(Order = 1)]
        public DateTime Start { get; set; }

        [DataMember(Order = 2)]
        public double Value { get; set; }

        /// <summary>
        /// Serialized under the name ISVerified, so renaming the property changes the wire name
        /// unless a Name is set on the attribute.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ISVerified { get; set; }

        public MarketDataPointForPostV1(DateTime start, double value, bool isVerified)
        {
            this.Start = start;
            this.Value = value;
            this.ISVerified = isVerified;
        }

        public MarketDataPointForPostV1()
        {

        }
    }
}
