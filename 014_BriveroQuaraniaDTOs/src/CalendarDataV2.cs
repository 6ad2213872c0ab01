/*
 * Builds a calendar day whose start and end times are converted from a named source time zone into
 * a destination zone, alongside day-type, holiday and observed-area data. The empty constructor
 * leaves all members for the deserializer to fill.
 */
using System;
using System.Linq;
using System.Security;
using System.Runtime.Serialization;


namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class CalendarDataV2
    {
        [DataMember(Order = 1)]
        public string Date { get; set; }
        [DataMember(Order = 2)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 3)]
        public DateTime EndTime { get; set; }
        [DataMember(Order = 4)]
        public CalendarDayType DayType { get; set; }
        [DataMember(Order = 5)]
        public CalendarHolidayType HolidayType { get; set; }
        [DataMember(Order = 6)]
        public CalendarObservedInV2 ObservedIn { get; set; }

        /// <summary>
        /// Read from EndTime after conversion, so it names the weekday in the destination zone. If
        /// that zone is two hours ahead of the source, 23:59:59 becomes 01:59:59 of the next day,
        /// and DayOfWeek names that next day. Assigned values are ignored.
        /// </summary>
        [DataMember(Order = 7)]
        public String DayOfWeek
        {
            get
            {
                return this.EndTime.DayOfWeek.ToString();
            }
            set { /* Ignored */ }
        }

        public CalendarDataV2(DateTime date, CalendarDayType dayType, CalendarHolidayType holidayType, CalendarObservedInV2 observedIn, string sourceTimeZone, TimeZoneInfo destinationTimeZone)
        {
            // Formats the unconverted input as day-month-year, with a two-digit day and month and
            // a four-digit year, so Date stays on the calendar day of the source zone.
            this.Date = date.ToString("dd-MM-yyyy");

            // FindSystemTimeZoneById throws TimeZoneNotFoundException if the id is not a known
            // system zone.
            TimeZoneInfo convertedToZone = TimeZoneInfo.FindSystemTimeZoneById(sourceTimeZone);

            // StartTime is a convertion of Date from convertedToZone to destinationTimeZone
            this.StartTime = TimeZoneInfo.ConvertTime(date, convertedToZone, destinationTimeZone);
            // EndTime is a convertion of tomorrow date (from Date) minus one seconde from convertedToZone to destinationTimeZone
            this.EndTime = TimeZoneInfo.ConvertTime(date.Date.AddDays(1).AddSeconds(-1), convertedToZone, destinationTimeZone);

            this.DayType = dayType;
            this.HolidayType = holidayType;
            this.ObservedIn = observedIn;
        }

        public CalendarDataV2()
        {

        }


    }

   


}
