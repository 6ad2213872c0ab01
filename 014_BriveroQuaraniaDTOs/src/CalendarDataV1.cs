/*
 * Carries one calendar day for serialization: a date string, a start and end time, day-type and
 * holiday fields and a local name, written in the DataMember order given. Values are stored
 * exactly as passed, and only DayOfWeek is computed.
 */
using System;
using System.Security;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class CalendarDataV1
    {
        [DataMember(Order = 1)]
        public string Date { get; set; }
        [DataMember(Order = 2)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 3)]
        public DateTime EndTime { get; set; }
        [DataMember(Order = 4)]
        public string DayType { get; set; }
        [DataMember(Order = 5)]
        public int DayTypeId { get; set; }
        [DataMember(Order = 6)]
        public string HolidayType { get; set; }
        [DataMember(Order = 7)]
        public string HolidayDefinition { get; set; }
        [DataMember(Order = 8)]
        public string LocalName { get; set; }
        /// <summary>
        /// Computed on each read from the weekday of EndTime. The setter discards its input, so a
        /// deserialized value is dropped and replaced by the one derived from EndTime.
        /// </summary>
        [DataMember(Order = 9)]
        public String DayOfWeek { get { return this.EndTime.DayOfWeek.ToString(); } set { /*Ignored*/} }

        public CalendarDataV1(string date, DateTime startTime, DateTime endTime, string dayType, int dayTypeId, string holidayType, string holidayDefinition, string localName)
        {
            this.Date = date;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.DayType = dayType;
            this.DayTypeId = dayTypeId;
            this.HolidayType = holidayType;
            this.HolidayDefinition = holidayDefinition;
            this.LocalName = localName;
        }

        public CalendarDataV1()
        {

        }
    }
}
