/*
 * System operator record holding an id, an optional company CRM id, the operator type and a name,
 * serialized in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class SystemOperator
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }
        [DataMember(Order = 2)]
        public Guid? CompanyCrmId { get; set; }
        [DataMember(Order = 3)]
        public SystemOperatorType SystemOperatorType { get; set; }
        [DataMember(Order = 4)]
        public string Name { get; set; }
    }
}
