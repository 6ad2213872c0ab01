/*
 * Describes a market activation for a set of units in one balance area over a UTC window. It can
 * be filled through the full constructor or through the setters after the empty one.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;

namespace Brivero.BidApi.Dto.V1
{
    public class MarketActivationV1
    {
        public MarketActivationV1()
        { }

        /// <summary>
        /// Stores units as given without enumerating it, so a lazy sequence is read only when a
        /// consumer walks it.
        /// </summary>
        public MarketActivationV1(BidType market, BalanceArea balanceArea, IEnumerable<Guid> units, DateTime fromUtc,
                                  DateTime toUtc)
        {
            Market = market;
            BalanceArea = balanceArea;
            Units = units;
            FromUtc = fromUtc;
            ToUtc = toUtc;
        }

        public BidType Market { get; set; }
        public BalanceArea BalanceArea { get; set; }
        public IEnumerable<Guid> Units { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime ToUtc { get; set; }
    }
}
