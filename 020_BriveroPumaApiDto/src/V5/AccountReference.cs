/*
 * Wraps a single CRM Guid as a serializable account reference; the empty constructor leaves CrmId
 * as Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class AccountReference
    {
        public AccountReference()
        {
        }

        public AccountReference(Guid crmId)
        {
            this.CrmId = crmId;
        }

        [DataMember(Order = 1)]
        public Guid CrmId { get; set; }
    }
}
