/*
 * Serializable holder for a list of area strings; the list stays null until a caller or the
 * deserializer assigns it.
 */
using System.Collections.Generic;
using System.Security;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class CalendarObservedIn
    {
        [DataMember(Order = 1)]
        public IList<string> Area { get; set; }

        public CalendarObservedIn()
        {

        }
    }
}
