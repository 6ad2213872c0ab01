/*
 * Describes a quote as a data contract that gathers the other types. It holds the contract type
 * and sub-type, start and end, products, guarantee, standard settlement details, notice terms,
 * capacities, meter points, trading balancing areas, confirmations, attachments, and estimated
 * revenue and gross profit. It is a pure holder: the constructor copies each argument into its
 * property, storing collections and nested objects by reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class QuoteV3
    {
        #region properties

        [DataMember(Order = 1)]
        public EContractTypeV3 Type { get; set; }

        /// <summary>
        /// Start and End are non-nullable and not compared, so a reversed range is accepted. When
        /// unset they are DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime Start { get; set; }

        [DataMember(Order = 3)]
        public DateTime End { get; set; }

        /// <summary>
        /// Every collection is null after the parameterless constructor. Through the full
        /// constructor, each is the caller's own instance, so consumers should handle null and
        /// expect later edits to the source to show through.
        /// </summary>
        [DataMember(Order = 4)]
        public ICollection<ProductV3> Products { get; set; }

        [DataMember(Order = 5)]
        public string QuoteName { get; set; }

        [DataMember(Order = 6)]
        public Guid QuoteId { get; set; }

        [DataMember(Order = 7)]
        public GuaranteeV3 Guarantee { get; set; }

        [DataMember(Order = 8)]
        public SettlementDetailsV3 StandardSettlementDetails { get; set; }

        /// <summary>
        /// Independent of the three notice-term fields. Nothing clears or requires the notice terms
        /// based on this flag.
        /// </summary>
        [DataMember(Order = 9)]
        public EBooleanV3 NonTerminable { get; set; }

        [DataMember(Order = 10)]
        public DateTime? TermOfNoticeAppliesFrom { get; set; }

        /// <summary>
        /// Nullable, so an unset notice term stays null instead of 0. Banking days and total months
        /// are both stored, and neither is derived from the other.
        /// </summary>
        [DataMember(Order = 11)]
        public int? TermOfNoticeBankingDays { get; set; }

        [DataMember(Order = 12)]
        public int? TermOfNoticeTotalMonths { get; set; }

        [DataMember(Order = 13)]
        public double ProductionCapacity { get; set; }

        [DataMember(Order = 14)]
        public double ConsumptionCapacity { get; set; }

        /// <summary>
        /// Stored as given, not derived from ProductionCapacity or ConsumptionCapacity.
        /// </summary>
        [DataMember(Order = 15)]
        public double CapacityFactor { get; set; }

        [DataMember(Order = 16)]
        public ICollection<MeterPointV3> Meterpoints { get; set; }

        [DataMember(Order = 17)]
        public ICollection<TradingBalancingAreaV3> TradingBalancingAreas { get; set; }

        [DataMember(Order = 18)]
        public string Currency { get; set; }

        /// <summary>
        /// Plain enum values, kept separately from TradingBalancingAreas, with no check that the
        /// two lists agree.
        /// </summary>
        [DataMember(Order = 19)]
        public ICollection<EBalancingAreaV3> BalancingAreas { get; set; }

        [DataMember(Order = 20)]
        public TradingConfirmationsV3 TradingConfirmations { get; set; }

        [DataMember(Order = 21)]
        public ICollection<AttachmentV3> Attachments { get; set; }

        [DataMember(Order = 22)]
        public int CurrencyId { get; set; }

        [DataMember(Order = 23)]
        public double EstimatedRevenue { get; set; }

        [DataMember(Order = 24)]
        public EContractSubTypeV3 SubType { get; set; }

        [DataMember(Order = 25)]
        public EProductionTypeV3 ProductionType { get; set; }

        [DataMember(Order = 26)]
        public EOwningCompanyV3 OwningCompany { get; set; }


        /// <summary>
        /// Non-nullable here, unlike the gross-profit fields on the opportunity contract, so a
        /// missing estimate reads as 0 rather than null.
        /// </summary>
        [DataMember(Order = 27)]
        public double TotalEstimatedGP { get; set; }

        [DataMember(Order = 28)]
        public double EstimatedGPMarginPct { get; set; }

        [DataMember(Order = 29)]
        public double TotalEstimatedGPBase { get; set; }
        #endregion

        #region constructors

        /// <summary>
        /// Takes 29 arguments in property declaration order, one per property. The gross-profit
        /// trio comes as GP, margin, then base, whereas the opportunity constructor takes base
        /// before margin, so positional callers porting between the two must reorder them.
        /// </summary>
        public QuoteV3(EContractTypeV3 type, DateTime start, DateTime end, ICollection<ProductV3> products, string quoteName, Guid quoteId, GuaranteeV3 guarantee, SettlementDetailsV3 standardSettlementDetails, EBooleanV3 nonTerminable, DateTime? termOfNoticeAppliesFrom, int? termOfNoticeBankingDays, int? termOfNoticeTotalMonths, double productionCapacity, double consumptionCapacity, double capacityFactor, ICollection<MeterPointV3> meterpoints, ICollection<TradingBalancingAreaV3> tradingBalancingAreas, string currency, ICollection<EBalancingAreaV3> balancingAreas, TradingConfirmationsV3 tradingConfirmations, ICollection<AttachmentV3> attachments, int currencyId, double estimatedRevenue, EContractSubTypeV3 subType, EProductionTypeV3 productionType, EOwningCompanyV3 owningCompany, double totalEstimatedGP, double estimatedGpMarginPct, double totalEstimatedGPBase)
        {
            Type = type;
            Start = start;
            End = end;
            Products = products;
            QuoteName = quoteName;
            QuoteId = quoteId;
            Guarantee = guarantee;
            StandardSettlementDetails = standardSettlementDetails;
            NonTerminable = nonTerminable;
            TermOfNoticeAppliesFrom = termOfNoticeAppliesFrom;
            TermOfNoticeBankingDays = termOfNoticeBankingDays;
            TermOfNoticeTotalMonths = termOfNoticeTotalMonths;
            ProductionCapacity = productionCapacity;
            ConsumptionCapacity = consumptionCapacity;
            CapacityFactor = capacityFactor;
            Meterpoints = meterpoints;
            TradingBalancingAreas = tradingBalancingAreas;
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
        }

        public QuoteV3() { }

        #endregion
    }
}
