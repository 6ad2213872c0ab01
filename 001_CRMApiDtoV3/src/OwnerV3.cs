/*
 * Holds an owner's name, title, email and phone as a four-member data contract. The constructor
 * copies the arguments in that order, the parameterless one leaves all four null, and no format is
 * checked.
 */
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class OwnerV3
    {
        #region properties

        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public string Title { get; set; }

        [DataMember(Order = 3)]
        public string Email { get; set; }

        [DataMember(Order = 4)]
        public string Phone { get; set; }

        #endregion

        #region constructors

        public OwnerV3(string name, string title, string email, string phone)
        {
            Name = name;
            Title = title;
            Email = email;
            Phone = phone;
        }

        public OwnerV3() { }

        #endregion
    }
}
