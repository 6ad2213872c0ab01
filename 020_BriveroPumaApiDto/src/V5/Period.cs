/*
 * Defines time spans with a UTC start and end; the generic form also carries a value and an
 * optional name. The generic constructor allows a zero-length span, while the non-generic one
 * needs the end strictly after the start.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class Period<T>
    {
        [DataMember(Order = 1)]
        public DateTime StartUtc { get; set; }

        [DataMember(Order = 2)]
        public DateTime EndUtc { get; set; }

        [DataMember(Order = 3)]
        public T Value { get; set; }

        [DataMember(Order = 4)]
        public string Name { get; set; }

        public Period(DateTime startUtc, DateTime endUtc, T value, string name = null)
        {
            // Compares only the clock values, so equal start and end passes and yields an empty
            // span.
            if (endUtc < startUtc)
                throw new ArgumentException("'endUtc' must be greater than 'startUtc'.");

            // SpecifyKind relabels without converting, so a Local 10:00 input stays 10:00 but is
            // marked Utc.
            StartUtc = DateTime.SpecifyKind(startUtc, DateTimeKind.Utc);
            EndUtc = DateTime.SpecifyKind(endUtc, DateTimeKind.Utc);
            Value = value;
            Name = name;
        }

        /// <summary>
        /// Leaves both dates at DateTime.MinValue and skips the end-after-start check, as do the
        /// public setters.
        /// </summary>
        public Period()
        {
        }

        [Obsolete("Do not use this method.")]
        public bool EqualTo(DateTime startUtc, DateTime endUtc, T value)
        {
            if (StartUtc == startUtc && EndUtc == endUtc)
            {
                return Value.ToString() == value.ToString();
            }

            return false;
        }
    }

    [DataContract]
    public class Period
    {
        [DataMember(Order = 1)]
        public DateTime StartUtc { get; set; }

        [DataMember(Order = 2)]
        public DateTime EndUtc { get; set; }

        public Period(DateTime startUtc, DateTime endUtc)
        {

            if (endUtc <= startUtc)
                throw new ArgumentException("'endUtc' must be greater than 'startUtc'.");

            // Unlike Period<T>, this keeps the Kind of each argument as given.
            StartUtc = startUtc;
            EndUtc = endUtc;
        }

        public Period()
        {
        }
    }
}
