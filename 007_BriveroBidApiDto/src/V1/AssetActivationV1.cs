/*
 * Records one activation of an asset bid: its UTC window, quantity, cut, price with currency, and
 * who created or deleted it.
 */
using System;
using Brivero.Chp.CHPEnums;
namespace Brivero.BidApi.Dto.V1
{
    public class AssetActivationV1
    {
        public Guid ID { get; set; }
        public Guid AssetBidId { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime ToUTC { get; set; }
        public double QuantityMW { get; set; }

        public double Cut { get; set; }

        public Currency Currency { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Nullable, so it can be true, false or left unset.
        /// </summary>
        public bool? SpecialRegulated { get; set; }

        public string CreatedBy { get; set; }
        public DateTime CreatedUTC { get; set; }
        public string DeletedBy { get; set; }
        /// <summary>
        /// Stays null while the activation is not deleted.
        /// </summary>
        public DateTime? DeletedUTC { get; set; }
    }
}
