/*
 * Holds a string data id that is valid over a FromUtc to ToUtc span and recorded for an
 * ApplyFromUTC to ApplyToUTC span, for one owner, along with class, zone and distributor strings.
 * Only the full constructor marks the dates as UTC; values set through the setters keep whatever
 * kind they already have.
 */
using System;

namespace Brivero.Puma.Api.Dto.History
{
    /// <summary>
    /// Represents a date range
    /// </summary>
    
    public class DataIdPeriod
    {
        
        public DataIdPeriod(DateTime fromUtc, DateTime toUtc, DateTime applyFromUTC, DateTime applyToUTC, Guid ownerId, string dataId, string classId, string zoneId, string distributorId)
        {
            // SpecifyKind changes only the kind and not the ticks, so 10:00 passed as local time
            // is stored as 10:00 UTC with no offset applied.
            ToUtc = DateTime.SpecifyKind(toUtc, DateTimeKind.Utc);
            FromUtc = DateTime.SpecifyKind(fromUtc, DateTimeKind.Utc);
            ApplyFromUTC = DateTime.SpecifyKind(applyFromUTC, DateTimeKind.Utc);
            ApplyToUTC = DateTime.SpecifyKind(applyToUTC, DateTimeKind.Utc);
            OwnerId = ownerId;
            // The dataId argument ends up in Value, so callers must read Value to get the data id
            // back.
            Value = dataId;
            ClassId = classId;
            ZoneId = zoneId;
            DistributorId = distributorId;
        }

        
        public DataIdPeriod()
        {
        }

        
        public DateTime FromUtc { get; set; }

        
        public DateTime ToUtc { get; set; }

        
        public DateTime ApplyFromUTC { get; set; }

        
        public DateTime ApplyToUTC { get; set; }

        
        public Guid OwnerId { get; set; }

        
        public string Value { get; set; }

        
        public string ClassId { get; set; }

        
        public string ZoneId { get; set; }

        
        public string DistributorId { get; set; }
    }
}
