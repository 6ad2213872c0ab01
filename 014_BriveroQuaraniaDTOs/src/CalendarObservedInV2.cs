/*
 * Serializable holder for a list of CalendarArea items; the list stays null until a caller or the
 * deserializer assigns it.
 */
using System.Collections.Generic;
using System.Security;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class CalendarObservedInV2
    {
        [DataMember(Order = 1)]
        public IList<CalendarArea> Area { get; set; }

        public CalendarObservedInV2() { }
    }
}
