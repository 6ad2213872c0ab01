/*
 * Carries pricing input (quantity, share, units, price per unit and price type) without
 * data-contract attributes, so member naming and order are left to the serializer's defaults.
 */
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    public class PricingForPostV3
    {
        #region properties

        /// <summary>
        /// These plain doubles default to 0. Nothing relates Quantity, Share and PricePerUnit to
        /// each other or checks their ranges.
        /// </summary>
        public double Quantity { get; set; }

        public double Share { get; set; }

        public EQuantityUnitV3 QuantityUnit { get; set; }

        public double PricePerUnit { get; set; }

        public EPriceUnitV3 PriceUnit { get; set; }

        public EPriceTypeV3 PriceType { get; set; }

        #endregion

        #region constructors

        public PricingForPostV3(double quantity, double share, EQuantityUnitV3 quantityUnit, double pricePerUnit, EPriceUnitV3 priceUnit, EPriceTypeV3 priceType)
        {
            Quantity = quantity;
            Share = share;
            QuantityUnit = quantityUnit;
            PricePerUnit = pricePerUnit;
            PriceUnit = priceUnit;
            PriceType = priceType;
        }

        public PricingForPostV3() { }

        #endregion
    }
}
