/*
 * Groups settlement frequency, payment date term, settlement method and free-text remarks into one
 * data contract; the four-argument constructor copies its arguments unchanged.
 */
using System.Runtime.Serialization;
using CRMApi.Dto.V2;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class SettlementDetailsV3
    {
        [DataMember(Order = 1)]
        public ESettlementFrequencyV3 SettlementFrequency { get; set; }

        [DataMember(Order = 2)]
        public EPaymentDateV3 PaymentDate { get; set; }

        [DataMember(Order = 3)]
        public ESettlementMethodV3 SettlementMethod { get; set; }

        /// <summary>
        /// Remarks are free text; null and empty are both accepted.
        /// </summary>
        [DataMember(Order = 4)]        
        public string SettlementRemarks { get; set; }

        public SettlementDetailsV3(ESettlementFrequencyV3 settlementFrequency, EPaymentDateV3 paymentDate, ESettlementMethodV3 settlementMethod, string settlementRemarks)
        {
            SettlementFrequency = settlementFrequency;
            PaymentDate = paymentDate;
            SettlementMethod = settlementMethod;
            SettlementRemarks = settlementRemarks;
        }

        /// <summary>
        /// Leaves PaymentDate at 0, which no EPaymentDateV3 member has, and leaves
        /// SettlementRemarks null.
        /// </summary>
        public SettlementDetailsV3()
        {
        }
    }
}
