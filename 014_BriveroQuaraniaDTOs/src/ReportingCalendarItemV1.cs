/*
 * Plain calendar fields for one timestamp, with no serialization attributes and no derivation
 * between its members.
 */
namespace Brivero.Quarania.DTOs
{
    using System;

    public class ReportingCalendarItemV1
    {
        public DateTime Timestamp { get; set; }

        public DateTime Date { get; set; }

        public string Quarter { get; set; }

        public int Year { get; set; }

        public string NameOfMonth { get; set; }
    }
}
