/*
 * Holds a string key and value for one owner with only a recorded ApplyFromUTC to ApplyToUTC span
 * and no validity span, unlike KeyValuePairPeriod.
 */
using System;

namespace Brivero.Puma.Api.Dto.History
{
    public class StaticKeyValuePairPeriod
    {
        /// <summary>
        /// As in KeyValuePairPeriod, value comes before key, and both dates are relabelled as UTC
        /// without conversion.
        /// </summary>
        public StaticKeyValuePairPeriod(string value, string key, DateTime applyFromUTC, DateTime applyToUTC, Guid ownerId)
        {
            Value = value;
            Key = key;
            OwnerId = ownerId;
            ApplyFromUTC = DateTime.SpecifyKind(applyFromUTC, DateTimeKind.Utc);
            ApplyToUTC = DateTime.SpecifyKind(applyToUTC, DateTimeKind.Utc);
        }


        public StaticKeyValuePairPeriod()
        {
        }


        public string Value { get; set; }


        public string Key { get; set; }


        public DateTime ApplyFromUTC { get; set; }


        public DateTime ApplyToUTC { get; set; }


        public Guid OwnerId { get; set; }
    }
}
