/*
 * Carries a credit-rating record as a data contract. It holds the requested and granted credit
 * lines and their insured, uninsured and temporary-insured parts, each with a separate Base
 * counterpart. It also holds an approval trail of flag, date and user for the credit team, the CFO
 * and the CEO. The class has no logic: the full constructor copies each argument into its
 * property, and the parameterless one leaves everything at defaults. Only members marked
 * DataMember are serialized, sorted by ascending Order.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;
namespace CRMApi.Dto.V3
{
    [DataContract]
    public class CreditRatingV3
    {
        #region properties

        /// <summary>
        /// The Order numbers here start at 2 and are used only to sort members. A new member needs
        /// an unused number, and changing an existing number changes the element order on the wire.
        /// </summary>
        [DataMember(Order = 2)]
        public string Currency { get; set; }
        [DataMember(Order = 3)]
        public double RequestedLine { get; set; }
        [DataMember(Order = 4)]
        public double CreditLine { get; set; }

        /// <summary>
        /// Nullable, so an unknown assessment date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime? NextAssessment { get; set; }

        /// <summary>
        /// Each approver level (credit team here, then CFO and CEO) is a triple of flag, date and
        /// user. Nothing in the class keeps the three in step, so callers must set them together.
        /// </summary>
        [DataMember(Order = 7)]
        public EBooleanV3 ApprovedByCreditTeam { get; set; }

        [DataMember(Order = 8)]
        public EBooleanV3 ApprovedByCFO { get; set; }
        [DataMember(Order = 9)]
        public string AssessmentResult { get; set; }

        /// <summary>
        /// Set independently of Currency, and the class does not check that the id and the code
        /// agree.
        /// </summary>
        [DataMember(Order = 10)]
        public int CurrencyId { get; set; }

        [DataMember(Order = 11)]
        public DateTime? ApprovedByCreditTeamDate { get; set; }

        [DataMember(Order = 12)]
        public DateTime? ApprovedByCFODate { get; set; }

        [DataMember(Order = 13)]
        public EBooleanV3 ApprovedByCEO { get; set; }

        [DataMember(Order = 14)]
        public DateTime? ApprovedByCEODate { get; set; }

        [DataMember(Order = 15)]
        public string ApprovedByCreditTeamUser { get; set; }

        [DataMember(Order = 16)]
        public string ApprovedByCFOUser { get; set; }

        [DataMember(Order = 17)]
        public string ApprovedByCEOUser { get; set; }

        [DataMember(Order = 18)]
        public double InsuredCreditLine { get; set; }

        [DataMember(Order = 19)]
        public DateTime? ExpiryDataForTempInsurance { get; set; }

        [DataMember(Order = 20)]
        public double UninsuredCreditLine { get; set; }

        [DataMember(Order = 21)]
        public double TemporaryInsuredCreditLine { get; set; }

        [DataMember(Order = 22)]
        public string CofaceEasyNo { get; set; }

        #region base amounts
        /// <summary>
        /// Each Base property mirrors an amount above but is set on its own, with no conversion
        /// here. A caller who changes an amount must also update its Base twin.
        /// </summary>
        [DataMember(Order = 23)]
        public double RequestedLineBase { get; set; }

        [DataMember(Order = 24)]
        public double CreditLineBase { get; set; }

        [DataMember(Order = 25)]
        public double InsuredCreditLineBase { get; set; }

        [DataMember(Order = 26)]
        public double TemporaryInsuredCreditLineBase { get; set; }

        [DataMember(Order = 27)]
        public double UninsuredCreditLineBase { get; set; }
        #endregion

        #endregion

        #region constructors

        /// <summary>
        /// Watch the positional order: creditLineBase comes before requestedCreditLineBase, the
        /// reverse of the property order. Because requestedCreditLineBase fills RequestedLineBase,
        /// swapping those two arguments silently swaps the values.
        /// </summary>
        public CreditRatingV3(string currency, double requestedLine, double creditLine, DateTime? nextAssessment,
            EBooleanV3 approvedByCreditTeam, EBooleanV3 approvedByCfo, string assessmentResult, int currencyId,
            DateTime? approvedByCreditTeamDate, DateTime? approvedByCFODate, EBooleanV3 approvedByCEO,
            DateTime? approvedByCEODate, string approvedByCreditTeamUser, string approvedByCFOUser,
            string approvedByCEOUser, double insuredCreditLine, DateTime? expiryDataForTempInsurance,
            double uninsuredCreditLine, double temporaryInsuredCreditLine, string cofaceEasyNo,
            double creditLineBase, double requestedCreditLineBase, double insuredCreditLineBase,
            double temporaryInsuredCreditLineBase, double uninsuredCreditLineBase)
        {
            Currency = currency;
            RequestedLine = requestedLine;
            CreditLine = creditLine;
            NextAssessment = nextAssessment;
            ApprovedByCreditTeam = approvedByCreditTeam;
            ApprovedByCFO = approvedByCfo;
            AssessmentResult = assessmentResult;
            CurrencyId = currencyId;
            ApprovedByCreditTeamDate = approvedByCreditTeamDate;
            ApprovedByCFODate = approvedByCFODate;
            ApprovedByCEO = approvedByCEO;
            ApprovedByCEODate = approvedByCEODate;
            ApprovedByCreditTeamUser = approvedByCreditTeamUser;
            ApprovedByCFOUser = approvedByCFOUser;
            ApprovedByCEOUser = approvedByCEOUser;
            InsuredCreditLine = insuredCreditLine;
            ExpiryDataForTempInsurance = expiryDataForTempInsurance;
            UninsuredCreditLine = uninsuredCreditLine;
            TemporaryInsuredCreditLine = temporaryInsuredCreditLine;
            CofaceEasyNo = cofaceEasyNo;
            CreditLineBase = creditLineBase;
            RequestedLineBase = requestedCreditLineBase;
            InsuredCreditLineBase = insuredCreditLineBase;
            TemporaryInsuredCreditLineBase = temporaryInsuredCreditLineBase;
            UninsuredCreditLineBase = uninsuredCreditLineBase;
        }

        /// <summary>
        /// Leaves strings and nullable dates null, doubles at 0 and enums at their zero value, for
        /// callers that set properties one by one.
        /// </summary>
        public CreditRatingV3() { }

        #endregion
    }
}
