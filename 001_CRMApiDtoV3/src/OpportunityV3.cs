/*
 * Carries a sales opportunity as a data contract: headline, estimated gross profit and margin,
 * probability, stage, dates, priority, owning company, contract and production details, capacity
 * and quantity, status, owner and currency. Most numeric and date fields are nullable, so an
 * unknown value stays null instead of becoming zero. The class has no behavior, and the
 * constructor maps its arguments to properties one to one, in declaration order.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;
using System.Collections.Generic;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class OpportunityV3
    {
        #region properties

        [DataMember(Order = 1)]
        public string Headline { get; set; }

        /// <summary>
        /// Null means no estimate, which is distinct from an estimate of 0. The Base counterpart
        /// that follows is stored separately, and nothing here derives one from the other.
        /// </summary>
        [DataMember(Order = 2)]
        public double? TotalEstimatedGP { get; set; }

        [DataMember(Order = 3)]
        public double? TotalEstimatedGPBase { get; set; }

        [DataMember(Order = 4)]
        public double? EstimatedGPMarginPct { get; set; }

        /// <summary>
        /// DataMember sets no Name, so the serialized name is the property name as spelled.
        /// Renaming the property changes the wire format.
        /// </summary>
        [DataMember(Order = 5)]
        public double? Propability { get; set; }

        [DataMember(Order = 6)]
        public ESalesProcessStageV3 SalesProcessStage { get; set; }

        [DataMember(Order = 7)]
        public DateTime? ExpectedDecisionDate { get; set; }

        [DataMember(Order = 8)]
        public EPriorityV3 Priority { get; set; }

        [DataMember(Order = 9)]
        public EOwningCompanyV3 OwningCompany { get; set; }

        [DataMember(Order = 10)]
        public EContractTypeV3 ContractType { get; set; }

        [DataMember(Order = 11)]
        public EContractOriginV3 ContractOrigin { get; set; }

        [DataMember(Order = 12)]
        public DateTime? ExpectedFromDate { get; set; }

        [DataMember(Order = 13)]
        public DateTime? ExpectedToDate { get; set; }

        [DataMember(Order = 14)]
        public EProductionTypeV3 ProductionType { get; set; }

        [DataMember(Order = 15)]
        public double? CapacityMW { get; set; }

        /// <summary>
        /// Not computed from CapacityMW or QuantityMWh; all three are stored as given.
        /// </summary>
        [DataMember(Order = 16)]
        public double? CapacityFactor { get; set; }

        [DataMember(Order = 17)]
        public double? QuantityMWh { get; set; }

        [DataMember(Order = 18)]
        public double? EstimatedRevenue { get; set; }

        [DataMember(Order = 19)]
        public Guid OpportunityId { get; set; }

        /// <summary>
        /// Held by reference exactly as passed in, and null after the parameterless constructor, so
        /// readers should allow for null.
        /// </summary>
        [DataMember(Order = 20)]
        public List<EBalancingAreaV3> BalancingAreas { get; set; }

        [DataMember(Order = 21)]
        public EOpportunityStatusCodeV3 StatusCode { get; set; }

        [DataMember(Order = 22)]
        public DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// OwnerId and Owner are independent fields, and nothing keeps the name matching the id.
        /// </summary>
        [DataMember(Order = 23)]
        public Guid OwnerId { get; set; }

        [DataMember(Order = 24)]
        public string Owner { get; set; }

        [DataMember(Order = 25)]
        public string Currency { get; set; }

        /// <summary>
        /// CurrencyId and Currency are set separately, with no cross-check.
        /// </summary>
        [DataMember(Order = 26)]
        public int CurrencyId { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// The constructor's 26 parameters follow property declaration order, so each positional
        /// argument lands in the property of the same name. The order here is GP, GP base, margin.
        /// </summary>
        public OpportunityV3(string headline, double? totalEstimatedGp, double? totalEstimatedGpBase, double? estimatedGpMarginPct, double? propability, ESalesProcessStageV3 salesProcessStage, DateTime? expectedDecisionDate, EPriorityV3 priority, EOwningCompanyV3 owningCompany, EContractTypeV3 contractType, EContractOriginV3 contractOrigin, DateTime? expectedFromDate, DateTime? expectedToDate, EProductionTypeV3 productionType, double? capacityMw, double? capacityFactor, double? quantityMWh, double? estimatedRevenue, Guid opportunityId, List<EBalancingAreaV3> balancingAreas, EOpportunityStatusCodeV3 statusCode, DateTime? modifiedOn, Guid ownerId, string owner, string currency, int currencyId)
        {
            Headline = headline;
            TotalEstimatedGP = totalEstimatedGp;
            TotalEstimatedGPBase = totalEstimatedGpBase;
            EstimatedGPMarginPct = estimatedGpMarginPct;
            Propability = propability;
            SalesProcessStage = salesProcessStage;
            ExpectedDecisionDate = expectedDecisionDate;
            Priority = priority;
            OwningCompany = owningCompany;
            ContractType = contractType;
            ContractOrigin = contractOrigin;
            ExpectedFromDate = expectedFromDate;
            ExpectedToDate = expectedToDate;
            ProductionType = productionType;
            CapacityMW = capacityMw;
            CapacityFactor = capacityFactor;
            QuantityMWh = quantityMWh;
            EstimatedRevenue = estimatedRevenue;
            OpportunityId = opportunityId;
            BalancingAreas = balancingAreas;
            StatusCode = statusCode;
            ModifiedOn = modifiedOn;
            OwnerId = ownerId;
            Owner = owner;
            Currency = currency;
            CurrencyId = currencyId;
        }

        public OpportunityV3() { }

        #endregion
    }
}
