/*
 * Carries product input: name, period, settlement details, pricing input, remarks and currency id.
 * Unlike the product data contract, it has no Id, no Currency text and no serialization
 * attributes. The constructor copies each argument into its property.
 */
using System;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    public class ProductForPostV3
    {
        #region properties

        public EProductName ProductName { get; set; }

        public DateTime PeriodFrom { get; set; }

        public DateTime PeriodTo { get; set; }

        /// <summary>
        /// Both nested objects are stored by reference and are null after the parameterless
        /// constructor.
        /// </summary>
        public SettlementDetailsV3 SettlementDetails { get; set; }

        public PricingForPostV3 Pricing { get; set; }

        public string Remarks { get; set; }

        public int CurrencyId { get; set; }

        #endregion

        #region constructors

        public ProductForPostV3(EProductName productName, DateTime periodFrom, DateTime periodTo, SettlementDetailsV3 settlementDetails, PricingForPostV3 pricing, string remarks, int currencyId)
        {
            ProductName = productName;
            PeriodFrom = periodFrom;
            PeriodTo = periodTo;
            SettlementDetails = settlementDetails;
            Pricing = pricing;
            Remarks = remarks;
            CurrencyId = currencyId;
        }

        public ProductForPostV3() { }

        #endregion
    }
}
