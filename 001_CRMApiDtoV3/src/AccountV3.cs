/*
 * Full serializable account record covering identity, location, business classification,
 * capacities, related quotes, contracts, contacts, opportunities and meter points, and regulatory
 * reporting settings. Every public property is a DataMember with an explicit Order from 1 to 49,
 * which fixes its place in the serialized output. The long constructor copies each argument
 * straight into its property without checks or copies. The empty constructor leaves every member
 * at its default, to be filled through the setters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization, so a new property
    /// added without the attribute is left out of the payload without any error.
    /// </summary>
    [DataContract]
    public class AccountV3
    {
        #region General Region
        /// <summary>
        /// Order values run consecutively from here. A new member should take the next free number
        /// so that existing element positions stay unchanged.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Website { get; set; }

        /// <summary>
        /// Country is held three ways on this type: this string, CountryId at Order 31, and
        /// Address.Country. Nothing here keeps them in agreement, so a caller that sets one must
        /// set the others itself.
        /// </summary>
        [DataMember(Order = 4)]
        public string Country { get; set; }

        [DataMember(Order = 5)]
        public AddressV3 Address { get; set; }

        /// <summary>
        /// The three business type slots and the two department slots are independent values.
        /// Nothing in this type stops the same enum value appearing in more than one slot, or
        /// requires a primary slot to be set before a secondary one.
        /// </summary>
        [DataMember(Order = 6)]
        public EBusinessTypeV3 PrimaryBusinessType { get; set; }

        [DataMember(Order = 7)]
        public EBusinessTypeV3 SecondaryBusinessType { get; set; }

        [DataMember(Order = 8)]
        public EBusinessTypeV3 ThirdBusinessType { get; set; }

        [DataMember(Order = 9)]
        public EResponsibleDepartmentV3 PrimaryResponsibleDepartment { get; set; }

        [DataMember(Order = 10)]
        public EResponsibleDepartmentV3 SecondaryResponsibleDepartment { get; set; }

        [DataMember(Order = 11)]
        public string RegistrationId { get; set; }

        /// <summary>
        /// Production capacity, capacity factor, yearly production and consumption capacity are
        /// plain doubles with no unit or range check. When they are not set they stay 0, which
        /// can't be told apart from a real zero.
        /// </summary>
        [DataMember(Order = 12)]
        public double ProductionCapacity { get; set; }

        [DataMember(Order = 13)]
        public double CapacityFactor { get; set; }

        [DataMember(Order = 14)]
        public double EstimatedYearlyProduction { get; set; }

        /// <summary>
        /// Quotes, Contracts and Contacts are typed as ICollection, while Opportunities and
        /// MeterPoints are List. All of them are stored by reference, so the caller's collection
        /// and this object share the same instance.
        /// </summary>
        [DataMember(Order = 15)]
        public ICollection<QuoteV3> Quotes { get; set; }

        [DataMember(Order = 16)]
        public ICollection<ContractV3> Contracts { get; set; }

        [DataMember(Order = 17)]
        public ECustomerTypeV3 CustomerType { get; set; }

        [DataMember(Order = 18)]
        public ICollection<ContactV3> Contacts { get; set; }

        /// <summary>
        /// ParentAccount is a non-nullable Guid, so a missing parent can't be represented as null
        /// here. ParentAccountName at Order 30 carries the name separately and is not derived from
        /// this id.
        /// </summary>
        [DataMember(Order = 19)]
        public Guid ParentAccount { get; set; }

        [DataMember(Order = 20)]
        public string LeiCode { get; set; }

        [DataMember(Order = 21)]
        public string AcerRegCode { get; set; }

        [DataMember(Order = 22)]
        public double ConsumptionCapacity { get; set; }

        [DataMember(Order = 23)]
        public OwnerV3 Owner { get; set; }

        [DataMember(Order = 24)]
        public CreditRatingV3 CreditRating { get; set; }

        [DataMember(Order = 25)]
        public EBooleanV3 RemitReportingAgreement { get; set; }

        [DataMember(Order = 26)]
        public EUTITypeV3 UTIType { get; set; }

        [DataMember(Order = 27)]
        public string OtherRegId { get; set; }

        [DataMember(Order = 28)]
        public string RemitReconsiliationMail { get; set; }

        [DataMember(Order = 29)]
        public EBooleanV3 RemitPublicationInsideInformation { get; set; }

        [DataMember(Order = 30)]
        public string ParentAccountName { get; set; }

        [DataMember(Order = 31)]
        public int CountryId { get; set; }

        [DataMember(Order = 32)]
        public EBooleanV3 RemitReportingObligation { get; set; }

        [DataMember(Order = 33)]
        public EBooleanV3 EmirReporting { get; set; }

        [DataMember(Order = 34)]
        public string EmirReconciliationMail { get; set; }

        [DataMember(Order = 35)]
        public EEmirFinancialStatusV3 EmirFinancialStatus { get; set; }

        [DataMember(Order = 36)]
        public EEmirDelegationSendingPartyV3 EmirDelegation { get; set; }

        [DataMember(Order = 37)]
        public EEmirReconciliationSendingPartyV3 EmirReconciliationSendingParty { get; set; }

        [DataMember(Order = 38)]
        public EEmirReconciliationFrequencyV3 EmirReconciliationFrequency { get; set; }

        /// <summary>
        /// The two reconciliation dates are nullable, so an absent date is null rather than a
        /// sentinel DateTime. Date1 sits at Order 39 and Date2 at Order 47, apart from it.
        /// </summary>
        [DataMember(Order = 39)]
        public DateTime? EmirReconciliationDate1 { get; set; }

        [DataMember(Order = 40)]
        public ECorporateSectorV3 CorporateSector { get; set; }

        [DataMember(Order = 41)]
        public EEmirTradingCapacityV3 EmirTradingCapacity { get; set; }

        [DataMember(Order = 42)]
        public EIsBilateralV3 IsBilateral { get; set; }

        [DataMember(Order = 43)]
        public EIsRegisTRMemberV3 IsRegisTrMember { get; set; }

        [DataMember(Order = 44)]
        public EIsMemberOfEUV3 IsMemberOfEu { get; set; }

        [DataMember(Order = 45)]
        public string NexusName { get; set; }

        [DataMember(Order = 46)]
        public string ElvizName { get; set; }

        [DataMember(Order = 47)]
        public DateTime? EmirReconciliationDate2 { get; set; }

        [DataMember(Order = 48)]
        public List<OpportunityV3> Opportunities { get; set; }

        [DataMember(Order = 49)]
        public List<MeterPointV3> MeterPoints { get; set; }

        

        /// <summary>
        /// The parameters follow neither the property declaration order nor the DataMember Order.
        /// For example, remitReportingAgreement and utiType come before consumptionCapacity, while
        /// the properties place ConsumptionCapacity at 22 ahead of RemitReportingAgreement at 25
        /// and UTIType at 26. Positional callers must match this list exactly. Many neighbouring
        /// parameters share a type (string, double, EBooleanV3), so a swapped argument still
        /// compiles.
        /// </summary>
        public AccountV3(
            Guid id, 
            string name, 
            string website,
            string country,
            AddressV3 address, 
            EBusinessTypeV3 primaryBusinessType,
            EBusinessTypeV3 secondaryBusinessType,
            EBusinessTypeV3 thirdBusinessType, 
            EResponsibleDepartmentV3 primaryResponsibleDepartment, 
            EResponsibleDepartmentV3 secondaryResponsibleDepartment, 
            string registrationId, 
            double productionCapacity, 
            double capacityFactor, 
            double estimatedYearlyProduction, 
            ICollection<QuoteV3> quotes, 
            ICollection<ContractV3> contracts, 
            ECustomerTypeV3 customerType, 
            ICollection<ContactV3> contacts, 
            Guid parentAccount, 
            string leiCode, 
            string acerRegCode, 
            EBooleanV3 remitReportingAgreement, 
            EUTITypeV3 utiType, 
            double consumptionCapacity, 
            OwnerV3 owner, 
            CreditRatingV3 creditRating, 
            string otherRegId, 
            string remitReconsiliationMail, 
            EBooleanV3 remitPublicationInsideInformation, 
            string parentAccountName, 
            int countryId, 
            EBooleanV3 remitReportingObligation, 
            EBooleanV3 emirReporting, 
            string emirReconciliationMail, 
            EEmirFinancialStatusV3 emirFinancialStatus, 
            EEmirDelegationSendingPartyV3 emirDelegation, 
            EEmirReconciliationSendingPartyV3 emirReconciliationSendingParty, 
            EEmirReconciliationFrequencyV3 emirReconciliationFrequency, 
            DateTime? emirReconciliationDate1, 
            ECorporateSectorV3 corporateSector, 
            EEmirTradingCapacityV3 emirTradingCapacity, 
            EIsBilateralV3 isBilateral, 
            EIsRegisTRMemberV3 isRegisTrMember, 
            EIsMemberOfEUV3 isMemberOfEu, 
            string nexusName, 
            string elvizName, 
            DateTime? emirReconciliationDate2,
            List<OpportunityV3> opportunities, 
            List<MeterPointV3> meterPoints)
        {
            // Each argument is assigned as is, with no null checks, no defaulting of missing
            // collections and no validation of enum values. A null collection argument therefore
            // leaves that property null.
            Id = id;
            Name = name;
            Website = website;
            Country = country;
            Address = address;
            PrimaryBusinessType = primaryBusinessType;
            SecondaryBusinessType = secondaryBusinessType;
            ThirdBusinessType = thirdBusinessType;
            PrimaryResponsibleDepartment = primaryResponsibleDepartment;
            SecondaryResponsibleDepartment = secondaryResponsibleDepartment;
            RegistrationId = registrationId;
            ProductionCapacity = productionCapacity;
            CapacityFactor = capacityFactor;
            EstimatedYearlyProduction = estimatedYearlyProduction;
            Quotes = quotes;
            Contracts = contracts;
            CustomerType = customerType;
            Contacts = contacts;
            ParentAccount = parentAccount;
            LeiCode = leiCode;
            AcerRegCode = acerRegCode;
            RemitReportingAgreement = remitReportingAgreement;
            UTIType = utiType;
            ConsumptionCapacity = consumptionCapacity;
            Owner = owner;
            CreditRating = creditRating;
            OtherRegId = otherRegId;
            RemitReconsiliationMail = remitReconsiliationMail;
            RemitPublicationInsideInformation = remitPublicationInsideInformation;
            ParentAccountName = parentAccountName;
            CountryId = countryId;
            RemitReportingObligation = remitReportingObligation;
            EmirReporting = emirReporting;
            EmirReconciliationMail = emirReconciliationMail;
            EmirFinancialStatus = emirFinancialStatus;
            EmirDelegation = emirDelegation;
            EmirReconciliationSendingParty = emirReconciliationSendingParty;
            EmirReconciliationFrequency = emirReconciliationFrequency;
            // Assignments here do not follow parameter order (EmirReconciliationDate2 is set
            // before CorporateSector). This has no effect, because no assignment reads another
            // property.
            EmirReconciliationDate1 = emirReconciliationDate1;
            EmirReconciliationDate2 = emirReconciliationDate2;
            CorporateSector = corporateSector;
            EmirTradingCapacity = emirTradingCapacity;
            IsBilateral = isBilateral;
            IsRegisTrMember = isRegisTrMember;
            IsMemberOfEu = isMemberOfEu;
            NexusName = nexusName;
            ElvizName = elvizName;
            Opportunities = opportunities;
            MeterPoints = meterPoints;
            
        }

        /// <summary>
        /// Leaves references and nullable dates null, numbers 0 and enums at their zero value, so
        /// the object can be created empty and filled through its setters, for example by an object
        /// initialiser.
        /// </summary>
        public AccountV3() { }
        #endregion

    }
}
