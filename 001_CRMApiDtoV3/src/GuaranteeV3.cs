/*
 * Describes a requested guarantee as a data contract: whether it is required, its type, amount,
 * validity window, issue deadline, bank rating, contact person and management approval. It is a
 * plain holder, and the constructor copies each argument into the property of the same name.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class GuaranteeV3
    {
        #region properties

        [DataMember(Order = 1)]
        public EGuaranteeRequiredV3 Required { get; set; }

        [DataMember(Order = 2)]
        public EGuaranteeTypeV3 Type { get; set; }

        [DataMember(Order = 3)]
        public double RequestedAmount { get; set; }

        /// <summary>
        /// These dates are non-nullable, unlike those in the credit-rating contract, so an unset
        /// value is DateTime.MinValue rather than null. Nothing checks that the from date precedes
        /// the to date.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime ValidityPeriodFromDate { get; set; }

        [DataMember(Order = 5)]
        public DateTime ValidityPeriodToDate { get; set; }

        [DataMember(Order = 6)]
        public string SpecificBankRating { get; set; }

        [DataMember(Order = 7)]
        public DateTime IssueDeadline { get; set; }

        [DataMember(Order = 8)]
        public string ContactPerson { get; set; }

        [DataMember(Order = 9)]
        public EBooleanV3 ApprovedByMgt { get; set; }

        #endregion

        #region constructors

        public GuaranteeV3(EGuaranteeRequiredV3 required, EGuaranteeTypeV3 type, double requestedAmount, DateTime validityPeriodFromDate, DateTime validityPeriodToDate, string specificBankRating, DateTime issueDeadline, string contactPerson, EBooleanV3 approvedByMgt)
        {
            Required = required;
            Type = type;
            RequestedAmount = requestedAmount;
            ValidityPeriodFromDate = validityPeriodFromDate;
            ValidityPeriodToDate = validityPeriodToDate;
            SpecificBankRating = specificBankRating;
            IssueDeadline = issueDeadline;
            ContactPerson = contactPerson;
            ApprovedByMgt = approvedByMgt;
        }

        public GuaranteeV3() { }

        #endregion
    }
}
