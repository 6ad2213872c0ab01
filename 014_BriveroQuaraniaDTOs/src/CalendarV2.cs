/*
 * Groups a calendar's code, description and country with its CalendarDataV2 days for
 * serialization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class CalendarV2
    {
        [DataMember(Order = 1)]
        public string CalendarCode { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        [DataMember(Order = 3)]
        public string Country { get; set; }
        [DataMember(Order = 4)]
        public IList<CalendarDataV2> CalendarData { get; set; }


        public CalendarV2() { }

        public CalendarV2(string calendarCode, string description, string country, IEnumerable<CalendarDataV2> calendarData)
        {
            CalendarCode = calendarCode;
            Description = description;
            Country = country;
            // ToList copies the days into a new list, so later changes to the source sequence do
            // not reach it. A null sequence makes ToList throw ArgumentNullException.
            CalendarData = calendarData.ToList();
        }
    }
}
