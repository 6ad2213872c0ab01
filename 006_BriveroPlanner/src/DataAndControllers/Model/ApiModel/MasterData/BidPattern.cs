/*
 * Holds one bid pattern for a unit: the market type, direction and bid level it bids into, a
 * megawatt amount, the add-on and sub-market kinds, and a currency.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class BidPattern
    {
        public Guid UnitId { get; set; }
        public MarketDirection Direction { get; set; }
        public MarketType MarketType { get; set; }
        public int BidLevel { get; set; }
        public decimal Mw { get; set; }
        public AddonTypeInternal AddonType { get; set; }
        public BidPatternTypeInternal SubMarketType { get; set; }
        public Currency Currency { get; set; }
        /// <summary>
        /// Each entry is one weekday and local time window with its own price; together the entries
        /// make up the pattern.
        /// </summary>
        public List<BidPatternValuesInternal> Values { get; set; }
    }
}
