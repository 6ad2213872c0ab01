/*
 * Serializable contact person record holding a structured name, job title, email, business phone,
 * a named address, a primary flag and the contact's id. The constructor assigns its arguments
 * unchanged, and the empty constructor leaves defaults.
 */
using System;
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class ContactV3
    {
        [DataMember(Order = 1)]
        public NameV3 Name { get; set; }

        [DataMember(Order = 2)]
        public string JobTitle { get; set; }

        [DataMember(Order = 3)]
        public string Email { get; set; }

        [DataMember(Order = 4)]
        public string BusinessPhone { get; set; }
        /// <summary>
        /// AddressName is a separate label string and is not derived from Address.
        /// </summary>
        [DataMember(Order = 5)]
        public string AddressName { get; set; }
        [DataMember(Order = 6)]
        public AddressV3 Address { get; set; }

        /// <summary>
        /// IsPrimary is set on each contact separately. Nothing in this type stops several contacts
        /// of one account from all being marked primary.
        /// </summary>
        [DataMember(Order = 7)]
        public bool IsPrimary { get; set; }

        [DataMember(Order = 8)]
        public Guid Id { get; set; }

        public ContactV3(
            NameV3 name,
            string jobTitle,
            string email,
            string businessPhone,
            string addressName,
            AddressV3 address,
            bool isPrimary,
            Guid id)
        {
            Name = name;
            JobTitle = jobTitle;
            Email = email;
            BusinessPhone = businessPhone;
            AddressName = addressName;
            Address = address;
            IsPrimary = isPrimary;
            Id = id;
        }
        public ContactV3() { }
    }
}
