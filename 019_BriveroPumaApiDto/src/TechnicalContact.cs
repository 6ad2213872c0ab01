/*
 * Contact person for units, with names, email, two phone numbers and the ids of linked units;
 * unlike most types here it has no data contract attributes.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    public class TechnicalContact
    {
        public Guid Id { get; set; }
        public Guid? CompanyCrmId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string TelephoneNumber { get; set; }
        public ICollection<Guid> UnitIds { get; set; }
    }
}
