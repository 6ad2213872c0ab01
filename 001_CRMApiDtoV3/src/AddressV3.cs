/*
 * Serializable postal address made of four free-text parts in a fixed order: street, postal code,
 * city and country. The constructor stores them unchecked, and the empty constructor leaves all
 * four null.
 */
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class AddressV3
    {
        [DataMember(Order = 1)]
        public string Street { get; set; }

        [DataMember(Order = 2)]
        public string PostalCode { get; set; }

        [DataMember(Order = 3)]
        public string City { get; set; }

        [DataMember(Order = 4)]
        public string Country { get; set; }

        public AddressV3(string street, string postalCode, string city, string country)
        {
            Street = street;
            PostalCode = postalCode;
            City = city;
            Country = country;
        }
        public AddressV3() { }
    }
}
