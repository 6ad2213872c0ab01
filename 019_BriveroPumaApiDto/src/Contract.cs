/*
 * Contract record with an id, an administrator CRM id that may be null, and UTC begin and end
 * times, with no check that begin precedes end.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class Contract
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }
        [DataMember(Order = 2)]
        public Guid? AdministratorCrmId { get; set; }
        [DataMember(Order = 3)]
        public DateTime BeginUtc { get; set; }
        [DataMember(Order = 4)]
        public DateTime EndUtc { get; set; }
    }
}
