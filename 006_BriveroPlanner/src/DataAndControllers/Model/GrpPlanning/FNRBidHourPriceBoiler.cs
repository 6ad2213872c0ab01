/*
 * Prices one hour of FNR bids for two boiler units, tagged 90 and 111. The inputs are the spot
 * price, each unit's marginal price and base load, an activation share and a shared Extra. Every
 * cost term scales with how far spot exceeds the unit's marginal price, clamped at zero. When spot
 * is at or below marginal, each bid therefore falls to Extra alone. CheapestFNRDownUnit picks a
 * unit for down bids, and the two lookup methods apply each unit's minimum price.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.GrpPlanning
{
    public class FNRBidHourPriceBoiler
    {
        public DateTime HourUTC { get; set; }
        public DateTime HourLocal
        {
            get { return HourUTC.ToLocalTime(); }
        }
        public double SpotPrice { get; set; }
        public double ActivationPCT { get; set; }
        public double Extra { get; set; }
        public bool GoForUse { get; set; }
        public bool SpotPriceIsReal { get; set; }
        public bool IsReady_90 { get; set; }
        public bool IsReady_111 { get; set; }

        public double BaseLoad_111 { get; set; }
        public double MarginalPrice_111 { get; set; }
        public double MinPrice_111 { get; set; }

        /// <summary>
        /// Example: spot 500, marginal 300, base load 0.5, activation 0.1 and Extra 10 give a
        /// difference of 200, base load cost 100 and activation cost 20. That makes the total 120,
        /// the down bid 250, the up bid 610 and the up-down bid 330.
        /// </summary>
        public double PriceForHeatDiff_111
        {
            get { return Math.Max(0, SpotPrice - MarginalPrice_111); }
        }
        public double BaseLoadCostPrMWh_111
        {
            get { return BaseLoad_111 * PriceForHeatDiff_111; }
        }
        public double ActivationCost_111
        {
            get { return ActivationPCT * PriceForHeatDiff_111; }
        }

        public double TotalCost_111
        {
            get { return ActivationCost_111 + BaseLoadCostPrMWh_111; }
        }
        public double BidPriceDown_111
        {
            get { return 2 * TotalCost_111 + Extra; }
        }
        public double BidPriceUp_111
        {
            get { return 2 * (BaseLoadCostPrMWh_111 + PriceForHeatDiff_111) + Extra; }
        }
        public double BidPriceUpDown_111
        {
            get { return BaseLoadCostPrMWh_111 + PriceForHeatDiff_111 + ActivationCost_111 + Extra; }
        }

        public double BaseLoad_90 { get; set; }
        public double MarginalPrice_90 { get; set; }
        public double MinPrice_90 { get; set; }

        public double PriceForHeatDiff_90
        {
            get { return Math.Max(0, SpotPrice - MarginalPrice_90); }
        }
        public double BaseLoadCostPrMWh_90
        {
            get { return BaseLoad_90 * PriceForHeatDiff_90; }
        }
        public double ActivationCost_90
        {
            get { return ActivationPCT * PriceForHeatDiff_90; }
        }

        public double TotalCost_90
        {
            get { return ActivationCost_90 + BaseLoadCostPrMWh_90; }
        }
        public double BidPriceDown_90
        {
            get { return 2 * TotalCost_90 + Extra; }
        }
        /// <summary>
        /// Unlike BidPriceUp_111, this sum is not doubled, so the same inputs as above give 310
        /// here.
        /// </summary>
        public double BidPriceUp_90
        {
            get { return BaseLoadCostPrMWh_90 + PriceForHeatDiff_90 + Extra; }
        }
        public double BidPriceUpDown_90
        {
            get { return BaseLoadCostPrMWh_90 + PriceForHeatDiff_90 + ActivationCost_90 + Extra; }
        }

        public int SelectedUnit { get; set; }

        public int CheapestFNRDownUnit
        {
            get
            {
                // A ready selected unit wins. Otherwise the ready unit with the lower down bid
                // wins, with ties going to 90, or else the only ready unit. The result is 0 when
                // neither unit is ready.
                if ((SelectedUnit == 90 && IsReady_90) || (SelectedUnit == 111 && IsReady_111)) return SelectedUnit;
                else if ((BidPriceDown_111 < BidPriceDown_90 && IsReady_111) || (IsReady_111 && !IsReady_90)) return 111;
                else if ((BidPriceDown_90 <= BidPriceDown_111 && IsReady_90) || (!IsReady_111 && IsReady_90)) return 90;
                else return 0;
            }
        }
        public double PriceUpDownForPPID(int pPPID)
        {
            // Ids 229 and 232 read the _90 and _111 figures, floored at that unit's minimum price.
            // Any other id gives 999.
            switch (pPPID)
                {
                    case 229:
                        return Math.Max(MinPrice_90, BidPriceUpDown_90);
                    case 232:
                        return Math.Max(MinPrice_111, BidPriceUpDown_111);
                    default:
                        return 999;
                }
            
        }

        public double PriceDownForAlvavelID(int pPPID)
        {
            // Keyed by unit 90 or 111 instead of by id, with the same minimum-price floor and the
            // same 999 fallback.
            switch(pPPID)
            {
                case 90:
                    return Math.Max(MinPrice_90, BidPriceDown_90);
                case 111:
                    return Math.Max(MinPrice_111, BidPriceDown_111);
                default:
                    return 999;
            }
        }
    }
}
