/*
 * Holds a string key and value for one owner over a FromUtc to ToUtc span, recorded for an
 * ApplyFromUTC to ApplyToUTC span. The full constructor marks all four dates as UTC without
 * converting them; the empty constructor and the setters leave dates as they are given.
 */
using System;

namespace Brivero.Puma.Api.Dto.History
{
    public class KeyValuePairPeriod
    {
        
        /// <summary>
        /// Value comes before key in the argument list, so swapping the two strings still compiles
        /// but stores them in the wrong fields.
        /// </summary>
        public KeyValuePairPeriod(string value, string key, DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC, Guid ownerId)
        {
            Value = value;
            Key = key;
            OwnerId = ownerId;
            // A date of kind Unspecified or Local keeps its clock value and only gains the UTC
            // kind.
            ToUtc = DateTime.SpecifyKind(toUtc, DateTimeKind.Utc);
            FromUtc = DateTime.SpecifyKind(fromUtc, DateTimeKind.Utc);
            ApplyFromUTC = DateTime.SpecifyKind(applyFromUTC, DateTimeKind.Utc);
            ApplyToUTC = DateTime.SpecifyKind(applyToUTC, DateTimeKind.Utc);
        }

       
        public KeyValuePairPeriod()
        {
        }

       
        public string Value { get; set; }

        
        public string Key { get; set; }

        
        public DateTime FromUtc { get; set; }

        
        public DateTime ToUtc { get; set; }

        
        public DateTime ApplyFromUTC { get; set; }

      
        public DateTime ApplyToUTC { get; set; }

        
        public Guid OwnerId { get; set; }
    }
}
