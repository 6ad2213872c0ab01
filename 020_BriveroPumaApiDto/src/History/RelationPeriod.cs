/*
 * Holds a dated link from an owner to a related asset, with a FromUtc to ToUtc span for when it
 * holds, an ApplyFromUTC to ApplyToUTC span for when it was recorded, and a deleted flag. The full
 * constructor relabels all four dates as UTC; the empty constructor and the setters store dates
 * exactly as given.
 */
using System;

namespace Brivero.Puma.Api.Dto.History
{
    /// <summary>
    /// Represents a date range
    /// </summary>

    public class RelationPeriod
    {
        /// <summary>
        /// isDeleted is passed in at construction, so a removed link can be carried as a record
        /// with IsDeleted true and its dates intact.
        /// </summary>
        public RelationPeriod(DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC, Guid ownerId,
            Guid relatedAsset,
            bool isDeleted)
        {
            // A date such as 08:00 of kind Local is stored as 08:00 UTC, so callers must convert
            // to UTC before they call this constructor.
            ToUtc = DateTime.SpecifyKind(toUtc, DateTimeKind.Utc);
            FromUtc = DateTime.SpecifyKind(fromUtc, DateTimeKind.Utc);
            ApplyFromUTC = DateTime.SpecifyKind(applyFromUTC, DateTimeKind.Utc);
            ApplyToUTC = DateTime.SpecifyKind(applyToUTC, DateTimeKind.Utc);
            OwnerId = ownerId;
            RelatedAsset = relatedAsset;
            IsDeleted = isDeleted;
        }


        public RelationPeriod()
        {
        }

        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public DateTime ApplyFromUTC { get; set; }

        public DateTime ApplyToUTC { get; set; }

        public Guid OwnerId { get; set; }

        public Guid RelatedAsset{ get; set; }

        public bool IsDeleted{ get; set; }
    }
}
