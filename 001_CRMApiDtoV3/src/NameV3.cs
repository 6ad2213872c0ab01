/*
 * Holds a person's first and last name as a two-member data contract. The constructor copies both
 * arguments, and the parameterless one leaves them null.
 */
using System.Runtime.Serialization;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class NameV3
    {
        #region properties

        [DataMember(Order = 1)]
        public string FirstName { get; set; }

        [DataMember(Order = 2)]
        public string LastName { get; set; }

        #endregion

        #region constructors

        public NameV3(string firstName, string lastName)
        {
            FirstName = firstName;
            LastName = lastName;
        }

        public NameV3() { }

        #endregion
    }
}
