/*
 * UTC begin and end of an online data interface period, with no check that begin precedes end.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class OnlineDataInterfacePeriod
    {
        [DataMember(Order = 1)]
        public DateTime BeginUtc { get; set; }
        [DataMember(Order = 2)]
        public DateTime EndUtc { get; set; }
    }
}
