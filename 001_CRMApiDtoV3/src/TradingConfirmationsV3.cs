/*
 * Holds where trade confirmations go: up to three email addresses, a fax number, a contact person
 * and the chosen channel, all copied straight from the constructor.
 */
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class TradingConfirmationsV3
    {
        [DataMember(Order = 1)]        
        public string Email1 { get; set; }
        [DataMember(Order = 2)]        
        public string Email2 { get; set; }

        [DataMember(Order = 3)]        
        public string Email3 { get; set; }

        [DataMember(Order = 4)]        
        public string Fax { get; set; }

        [DataMember(Order = 5)]        
        public string ContactPerson { get; set; }

        [DataMember(Order = 6)]        
        public EReceivesConfirmationsViaV3 ReceivesConfirmationsVia { get; set; }

        /// <summary>
        /// All five strings are positional and share one type, so swapping two arguments still
        /// compiles and stores them in the wrong members; the last parameter fills
        /// ReceivesConfirmationsVia.
        /// </summary>
        public TradingConfirmationsV3(string email1, string email2, string email3, string fax, string contactPerson, EReceivesConfirmationsViaV3 confirmationsVia)
        {
            Email1 = email1;
            Email2 = email2;
            Email3 = email3;
            Fax = fax;
            ContactPerson = contactPerson;
            ReceivesConfirmationsVia = confirmationsVia;
        }

        public TradingConfirmationsV3()
        {
        }
    }
}
