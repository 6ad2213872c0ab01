/*
 * Serializable time window given by two UTC timestamps, with FromUtc written before ToUtc.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class ActivePeriod
    {
        [DataMember(Order = 1)]
        public DateTime FromUtc { get; set; }
        [DataMember(Order = 2)]
        public DateTime ToUtc { get; set; }
    }
}
