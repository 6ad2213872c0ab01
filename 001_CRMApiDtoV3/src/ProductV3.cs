/*
 * Describes a product as a data contract: id, product name, period, settlement details, pricing,
 * remarks, and currency as both text and id. Its members match the product input type plus Id and
 * Currency, with Pricing typed as PricingV3 rather than the input pricing type. The constructor
 * copies its arguments one to one.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V2;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class ProductV3
    {
        #region properties

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public EProductName ProductName { get; set; }

        /// <summary>
        /// PeriodFrom and PeriodTo are non-nullable and not compared, so their order is up to the
        /// caller. When unset they are DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime PeriodFrom { get; set; }

        [DataMember(Order = 4)]
        public DateTime PeriodTo { get; set; }

        [DataMember(Order = 5)]
        public SettlementDetailsV3 SettlementDetails { get; set; }

        [DataMember(Order = 6)]
        public PricingV3 Pricing { get; set; }

        [DataMember(Order = 7)]
        public string Remarks { get; set; }

        [DataMember(Order = 8)]
        public string Currency { get; set; }

        [DataMember(Order = 9)]
        public int CurrencyId { get; set; }

        #endregion

        #region constructors

        public ProductV3(Guid id, EProductName productName, DateTime periodFrom, DateTime periodTo, SettlementDetailsV3 settlementDetails, PricingV3 pricing, string remarks, string currency, int currencyId)
        {
            Id = id;
            ProductName = productName;
            PeriodFrom = periodFrom;
            PeriodTo = periodTo;
            SettlementDetails = settlementDetails;
            Pricing = pricing;
            Remarks = remarks;
            Currency = currency;
            CurrencyId = currencyId;
        }

        public ProductV3() { }

        #endregion
    }
}
