/*
 * Describes a trade against one asset bid: the traded price and megawatts as decimals, the
 * currency, and who traded.
 */
using System;
using Brivero.Chp.CHPEnums;
namespace Brivero.BidApi.Dto.V1
{
    public class AssetBidTradeActivationV1
    {
        public decimal TradePrice { get; set; }
        public Guid AssetBidId { get; set; }
        public Currency Currency { get; set; }
        public decimal TradeMw { get; set; }

        public string TradedBy { get; set; }
    }
}
