/*
 * Holds a value of type T for an owner, valid from FromUtc to ToUtc and recorded for an
 * ApplyFromUTC to ApplyToUTC span. The full constructor marks all four dates as UTC without
 * shifting them. Nothing checks that a start comes before its end.
 */
using System;

namespace Brivero.Puma.Api.Dto.History
{
    /// <summary>
    /// Represents a date range
    /// </summary>
    public class Period<T>
    {
        public Period(DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC, Guid ownerId, T value)
        {
            // The order of these assignments does not matter; each property is set independently
            // from its own argument.
            ToUtc = DateTime.SpecifyKind(toUtc, DateTimeKind.Utc);
            FromUtc = DateTime.SpecifyKind(fromUtc, DateTimeKind.Utc);
            ApplyFromUTC = DateTime.SpecifyKind(applyFromUTC, DateTimeKind.Utc);
            ApplyToUTC = DateTime.SpecifyKind(applyToUTC, DateTimeKind.Utc);
            OwnerId = ownerId;
            Value = value;
        }

        /// <summary>
        /// Dates left at DateTime.MinValue with kind Unspecified, until they are set.
        /// </summary>
        public Period()
        {
        }

        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public DateTime ApplyFromUTC { get; set; }

        public DateTime ApplyToUTC { get; set; }

        public Guid OwnerId { get; set; }

        public T Value { get; set; }
    }
}
