/*
 * Holds one hour's FNR bid prices for nine engine-side units, plus an integer surcharge per unit
 * and one surcharge for all units. SetPrice sets all nine prices together. Five units carry up
 * prices and four carry up-down prices. PriceForPPID maps an id to one unit's price and adds both
 * surcharges. Until SetPrice runs, the prices read as 0.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.GrpPlanning
{
    public class FNRBidHourPriceEngine
    {
        public DateTime HourUTC { get; set; }
        public DateTime HourLocal
        {
            get { return HourUTC.ToLocalTime(); }
        }
        public double SpotPrice { get; set; }
        public double ActivationPCT { get; set; }
        public double Extra { get; set; }
        public bool SpotPriceIsReal { get; set; }
        public double BidPriceUp_02 { get; set; }
        public double BidPriceUp_26 { get; set; }
        public double BidPriceUp_57 { get; set; }
        public double BidPriceUp_103 { get; set; }
        public double BidPriceUp_104 { get; set; }
        public double BidPriceUpDown_63 { get; set; }
        public double BidPriceUpDown_65{ get; set; }
        public double BidPriceUpDown_90{ get; set; }
        public double BidPriceUpDown_111 { get; set; }
        public bool IsGoodForUp_02 { get; set; }
        public bool IsGoodForUp_26{ get; set; }
        public bool IsGoodForUp_57 { get; set; }
        public bool IsGoodForUp_103 { get; set; }
        public bool IsGoodForUp_104 { get; set; }
        public bool IsGoodForUpDonw_63 { get; set; }
        public bool IsGoodForUpDonw_65 { get; set; }
        public bool IsGoodForUpDonw_90 { get; set; }
        public bool IsGoodForUpDonw_111 { get; set; }

        /// <summary>
        /// Whole-number surcharges per unit; each int widens to double when it is added to a price.
        /// </summary>
        public int Extra_02 { get; set; }
        public int Extra_26 { get; set; }
        public int Extra_57 { get; set; }
        public int Extra_103 { get; set; }
        public int Extra_104 { get; set; }
        public int Extra_63 { get; set; }
        public int Extra_65 { get; set; }
        public int Extra_90 { get; set; }
        public int Extra_111 { get; set; }

        /// <summary>
        /// Added on top of each unit's own surcharge for every id that PriceForPPID recognises.
        /// </summary>
        public int Extra_All { get; set; }

        /// <summary>
        /// Arguments map by position to the property with the same suffix, so swapping two
        /// arguments silently swaps two units' prices.
        /// </summary>
        public void SetPrice(double p02, double p26, double p57, double p103, double p104,
            double p63, double p65, double p90, double p111)
        {
            BidPriceUp_02 = p02;
            BidPriceUp_26 = p26;
            BidPriceUp_57 = p57;
            BidPriceUp_103 = p103;
            BidPriceUp_104 = p104;
            BidPriceUpDown_63 = p63;
            BidPriceUpDown_65 = p65;
            BidPriceUpDown_90 = p90;
            BidPriceUpDown_111 = p111;
        }
        public double PriceForPPID(int pPPID)
        {

            // Example: id 250 with BidPriceUp_02 100, Extra_02 5 and Extra_All 2 returns 107. Ids
            // 229 and 232 read the _90 and _111 suffixes, matching the boiler pricing class.
            // Unknown ids return 999 with no surcharge.
            switch (pPPID)
            {
                case 250:
                    return BidPriceUp_02 + Extra_02 + Extra_All;
                case 255:
                    return BidPriceUp_26 + Extra_26 + Extra_All;
                case 225:
                    return BidPriceUp_57 + Extra_57 + Extra_All;
                case 230:
                    return BidPriceUp_103 + Extra_103 + Extra_All;
                case 231:
                    return BidPriceUp_104 + Extra_104 + Extra_All;
                case 226:
                    return BidPriceUpDown_63 + Extra_63 + Extra_All;
                case 227:
                    return BidPriceUpDown_65 + Extra_65 + Extra_All;
                case 229:
                    return BidPriceUpDown_90 + Extra_90 + Extra_All;
                case 232:
                    return BidPriceUpDown_111 + Extra_111 + Extra_All;
                default:
                    return 999;
            }
        }
    }
}
