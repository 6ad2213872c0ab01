/*
 * A data contract that carries only an account's CRM GUID; the parameterless constructor leaves it
 * as Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class AccountReference {

        public AccountReference() {
        }

        public AccountReference(Guid crmId) {
            this.CrmId = crmId;
        }

        [DataMember(Order = 1)]
        public Guid CrmId { get; set; }

    }

}
