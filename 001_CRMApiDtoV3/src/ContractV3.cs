/*
 * Serializable full contract record covering type and term dates, products, identity, guarantee
 * and settlement details, notice terms, capacities, meter points, trading balancing areas, status,
 * currency, balancing areas, confirmations, attachments, origin, revenue and gross profit
 * estimates, and a contact person id. Each public property is a DataMember with an Order from 1 to
 * 34. Meter points alone sit in a private list behind a property that copies on write and creates
 * an empty list on first read, so readers never see null. All other collections are kept by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class ContractV3
    {
        [DataMember(Order = 1)]
        public EContractTypeV3 Type { get; set; }

        [DataMember(Order = 2)]
        public DateTime Start { get; set; }

        [DataMember(Order = 3)]
        public DateTime End { get; set; }

        [DataMember(Order = 4)]
        public ICollection<ProductV3> Products { get; set; }

        [DataMember(Order = 5)]
        public string ContractName { get; set; }

        [DataMember(Order = 6)]
        public Guid ContractId { get; set; }

        [DataMember(Order = 7)]
        public GuaranteeV3 Guarantee { get; set; }

        [DataMember(Order = 8)]
        public SettlementDetailsV3 StandardSettlementDetails { get; set; }
        
        [DataMember(Order = 9)]
        public EBooleanV3 NonTerminable { get; set; }

        /// <summary>
        /// The three term-of-notice fields are nullable, so each can be absent on its own. Nothing
        /// here ties banking days to total months, or requires them when NonTerminable is set.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? TermOfNoticeAppliesFrom { get; set; }
        
        [DataMember(Order = 11)]
        public int? TermOfNoticeBankingDays { get; set; }

        [DataMember(Order = 12)]
        public int? TermOfNoticeTotalMonths { get; set; }

        [DataMember(Order = 13)]
        public double ProductionCapacity { get; set; }

        [DataMember(Order = 14)]
        public double ConsumptionCapacity { get; set; }

        [DataMember(Order = 15)]
        public double CapacityFactor { get; set; }
        
        /// <summary>
        /// Backing store for Meterpoints. As a private property without DataMember it is not
        /// serialized itself and is only reached through Meterpoints.
        /// </summary>
        private List<MeterPointV3> _meterpoints { get; set; }
        [DataMember(Order = 16)]
        public ICollection<MeterPointV3> Meterpoints
        {
            get
            {
                // While the list is unset, the first read creates and stores an empty list. The
                // getter therefore never returns null, and items added to the returned collection
                // are kept.
                return _meterpoints ?? (_meterpoints = new List<MeterPointV3>());
            }
            set
            {
                // Copies the incoming collection into a new List, so later changes to the caller's
                // collection are not reflected here; a null value leaves the list to be created
                // empty on next read.
                _meterpoints = value?.ToList();
            }
        }

        
        [DataMember(Order = 17)]
        public ICollection<TradingBalancingAreaV3> TradingBalancingAreas { get; set; }

        
        [DataMember(Order = 18)]
        public EStatusCodeV3 StatusCode { get; set; }

        /// <summary>
        /// SignedOn is nullable here, so an unset signing date is null rather than a default
        /// DateTime.
        /// </summary>
        [DataMember(Order = 19)]
        public DateTime? SignedOn { get; set; }
        
        /// <summary>
        /// Both Currency as a string and CurrencyId at Order 25 are carried, and neither is derived
        /// from the other in this type.
        /// </summary>
        [DataMember(Order = 20)]
        public string Currency { get; set; }

        [DataMember(Order = 21)]
        public ICollection<EBalancingAreaV3> BalancingAreas { get; set; }

        [DataMember(Order = 22)]
        public TradingConfirmationsV3 TradingConfirmations { get; set; }

        [DataMember(Order = 23)]
        public ICollection<AttachmentV3> Attachments { get; set; }

        [DataMember(Order = 24)]
        public EContractOriginV3 ContractOrigin { get; set; }

        [DataMember(Order = 25)]
        public int CurrencyId { get; set; }

        [DataMember(Order = 26)]
        public double EstimatedRevenue { get; set; }

        [DataMember(Order = 27)]
        public EContractSubTypeV3 SubType { get; set; }

        [DataMember(Order = 28)]
        public EProductionTypeV3 ProductionType { get; set; }

        [DataMember(Order = 29)]
        public EOwningCompanyV3 OwningCompany { get; set; }
        
        /// <summary>
        /// The gross profit figures and the margin percentage are stored as given. None of them is
        /// computed from EstimatedRevenue or any other member, so a caller that changes one must
        /// update the others.
        /// </summary>
        [DataMember(Order = 30)]
        public double TotalEstimatedGP { get; set; }

        [DataMember(Order = 31)]
        public double EstimatedGPMarginPct { get; set; }

        [DataMember(Order = 32)]
        public double TotalEstimatedGPBase { get; set; }

        [DataMember(Order = 33)]
        public string TermOfNoticeDurationRemarks { get; set; }

        [DataMember(Order = 34)]
        public Guid ContractContactPerson { get; set; }
        
        /// <summary>
        /// meterpoints must not be null. ToList on a null source throws ArgumentNullException, so a
        /// null argument fails here even though the Meterpoints setter itself accepts null.
        /// </summary>
        public ContractV3(
            EContractTypeV3 type, 
            DateTime start, 
            DateTime end, 
            ICollection<ProductV3> products, 
            string contractName, 
            Guid contractId, 
            GuaranteeV3 guarantee,
            SettlementDetailsV3 standardSettlementDetails, 
            EBooleanV3 nonTerminable, 
            DateTime? termOfNoticeAppliesFrom,
            int? termOfNoticeBankingDays, 
            int? termOfNoticeTotalMonths,
            double productionCapacity, 
            double consumptionCapacity,
            double capacityFactor, 
            ICollection<MeterPointV3> meterpoints, 
            ICollection<TradingBalancingAreaV3> tradingBalancingAreas, 
            EStatusCodeV3 statusCode, 
            DateTime? signedOn, 
            string currency, 
            ICollection<EBalancingAreaV3> balancingAreas, 
            TradingConfirmationsV3 tradingConfirmations, 
            ICollection<AttachmentV3> attachments, 
            EContractOriginV3 contractOrigin, 
            int currencyId, 
            double estimatedRevenue, 
            EContractSubTypeV3 subType, 
            EProductionTypeV3 productionType, 
            EOwningCompanyV3 owningCompany, 
            double totalEstimatedGP, 
            double estimatedGpMarginPct, 
            double totalEstimatedGPBase, 
            string termOfNoticeDurationRemarks, 
            Guid contractContactPerson)
        {
            // ContractOrigin is assigned first, out of parameter order. No assignment reads
            // another property, so the order has no effect.
            ContractOrigin = contractOrigin;
            Type = type;
            Start = start;
            End = end;
            Products = products;
            ContractName = contractName;
            ContractId = contractId;
            Guarantee = guarantee;
            StandardSettlementDetails = standardSettlementDetails;
            NonTerminable = nonTerminable;
            TermOfNoticeAppliesFrom = termOfNoticeAppliesFrom;
            TermOfNoticeBankingDays = termOfNoticeBankingDays;
            TermOfNoticeTotalMonths = termOfNoticeTotalMonths;
            ProductionCapacity = productionCapacity;
            ConsumptionCapacity = consumptionCapacity;
            CapacityFactor = capacityFactor;
            // The argument is copied here, and the setter copies that copy again, so the stored
            // list is a separate instance from the argument.
            Meterpoints = meterpoints.ToList();
            // Unlike meter points, the remaining collections are stored by reference.
            TradingBalancingAreas = tradingBalancingAreas;
            StatusCode = statusCode;
            SignedOn = signedOn;
            Currency = currency;
            BalancingAreas = balancingAreas;
            TradingConfirmations = tradingConfirmations;
            Attachments = attachments;
            CurrencyId = currencyId;
            EstimatedRevenue = estimatedRevenue;
            SubType = subType;
            ProductionType = productionType;
            OwningCompany = owningCompany;
            TotalEstimatedGP = totalEstimatedGP;
            EstimatedGPMarginPct = estimatedGpMarginPct;
            TotalEstimatedGPBase = totalEstimatedGPBase;
            TermOfNoticeDurationRemarks = termOfNoticeDurationRemarks;
            ContractContactPerson = contractContactPerson;
        }

        /// <summary>
        /// Leaves Meterpoints unset, so its first read yields a new empty list, while all other
        /// collections stay null.
        /// </summary>
        public ContractV3() { }
    }
}
