/*
 * Holds one asset bid: the assets it covers, its activations, price and currency, quantity,
 * direction, status, time window and deadline, plus bookkeeping such as creator, deletion,
 * external id and custom data. The constructor gives every new instance empty Assets and
 * Activations, and ToString builds a short label from the bid type, direction and time window.
 */
using System;
using System.Collections.Generic;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.CHPEnums;
namespace Brivero.BidApi.Dto.V1
{
    public class AssetBidV1
    {
        public Guid Id { get; set; }
        public Asset[] Assets { get; set; }

        public List<AssetActivationV1> Activations { get; set; }
        public double GradientDownMWPrMin { get; set; }
        public double GradientUpMWPrMin { get; set; }
        public int OperationScenarioId { get; set; }
        public double Price { get; set; }
        public Currency Currency { get; set; }
        public double TotalQuantityMw { get; set; }
        public MarketDirection MarketDirection { get; set; }
        public Status Status { get; set; }

        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string DeletedBy { get; set; }
        public DateTime? DeletedUtc { get; set; }
        public DateTime DeadlineUtc { get; set; }
        public BidTypeV1 BidType { get; set; }
        public string ExternalBidId { get; set; }
        public int MessageId { get; set; }
        public Guid? DependencyId { get; set; }
        public string SourceSystem { get; set; }
        public Guid? LinkedBlockBidID { get; set; }
        public double PriceAdjusted { get; set; }
        public DateTime? Submitted { get; set; }
        public PricingStrategy PricingStrategy { get; set; }
        public int BidLevel { get; set; }
        public IDictionary<string, string> CustomData { get; set; }

        /// <summary>
        /// Starts both collections empty so callers can enumerate or add without a null check; a
        /// setter can still replace either one with null.
        /// </summary>
        public AssetBidV1()
        {
            Activations = new List<AssetActivationV1>();
            Assets = new List<Asset>().ToArray();
        }

        public override string ToString()
        {
            // BidType must be set before this runs, since its Name is read. The DateTime values
            // are formatted with the current culture, so the label is for display and not for
            // parsing.
            return BidType.Name + " " + MarketDirection + " " + FromUtc + " " + ToUtc;
        }
    }
}
