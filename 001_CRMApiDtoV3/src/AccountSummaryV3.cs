/*
 * Serializable short form of an account carrying only its id, name and address. The full
 * constructor stores the values as given, and the empty constructor leaves them at their defaults.
 */
using System;
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class AccountSummaryV3
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }
        
        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public AddressV3 Address { get; set; }


        public AccountSummaryV3(Guid id, string name, AddressV3 address)
        {
            Id = id;
            Name = name;
            Address = address;
        }

        public AccountSummaryV3() { }
    }
}
