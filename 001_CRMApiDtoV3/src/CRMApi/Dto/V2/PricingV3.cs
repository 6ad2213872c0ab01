/*
 * Carries one price line as a data contract: a quantity and share with their unit, a per-unit
 * price with its unit, type and base value, and two market-model ids. The full constructor fills
 * every member, and the parameterless one fills none.
 */
using System.Runtime.Serialization;
using CRMApi.Dto.V3;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V2
{
    [DataContract]
    public class PricingV3
    {
        // how much 
        [DataMember(Order = 1)]
        public double Quantity { get; set; }

        /// <summary>
        /// Share is stored as given; no range such as 0 to 1 is enforced.
        /// </summary>
        [DataMember(Order = 2)]
        public double Share { get; set; }

        [DataMember(Order = 3)]
        public EQuantityUnitV3 QuantityUnit { get; set; }

        [DataMember(Order = 4)]
        public double PricePerUnit { get; set; }

        [DataMember(Order = 5)]
        public EPriceUnitV3 PriceUnit { get; set; }

        [DataMember(Order = 6)]
        public EPriceTypeV3 PriceType { get; set; }

        [DataMember(Order = 7)]
        public double PricePerUnitBase { get; set; }

        /// <summary>
        /// Both market-model ids are plain ints, and nothing here checks them against any model.
        /// </summary>
        [DataMember(Order = 8)]
        public int QuantityUnitMarketModelId { get; set; }
        [DataMember(Order = 9)]
        public int PriceUnitMarketModelId { get; set; }

        public PricingV3(double quantity, double share, EQuantityUnitV3 quantityUnit, double pricePerUnit, EPriceUnitV3 priceUnit, EPriceTypeV3 priceType, double pricePerUnitBase, int quantityUnitMarketModelId, int priceUnitMarketModelId)
        {
            Quantity = quantity;
            Share = share;
            QuantityUnit = quantityUnit;
            PricePerUnit = pricePerUnit;
            PriceUnit = priceUnit;
            PriceType = priceType;
            PricePerUnitBase = pricePerUnitBase;
            QuantityUnitMarketModelId = quantityUnitMarketModelId;
            PriceUnitMarketModelId = priceUnitMarketModelId;
        }

        /// <summary>
        /// Leaves every number at 0, and leaves PriceUnit and PriceType at 0 as well, a value that
        /// no member of EPriceUnitV3 or EPriceTypeV3 has and that differs from NotSet.
        /// </summary>
        public PricingV3()
        {
        }
    }
}
