/*
 * Wraps a MarketEnm value with a label. The constructor stores the label once, from ToString.
 * ToString maps six markets to fixed texts and falls back to the enum's own name for any other
 * value.
 */
namespace Brivero.Planner.HelperClasses
{
    using PBASTypes;

    internal class MarketEnmDisplay
    {
        public MarketEnm MarketEnm { get; set; }
        public string Displayname { get; set; }
        public MarketEnmDisplay(MarketEnm pMarket)
        {
            this.MarketEnm = pMarket;
            // Displayname is a snapshot: setting MarketEnm later leaves it stale until it is
            // reassigned.
            this.Displayname = ToString();
        }

        public override string ToString()
        {
            switch (MarketEnm)
            {
                case MarketEnm.Availability:    //3
                    return "Rådighedsbud";
                case MarketEnm.BlockBid:        //2
                    return "Blokbud";
                case MarketEnm.ElSpot:          //1
                    return "Spot";
                case MarketEnm.PrimaryReserve:  //0
                    return "Primær reserve";
                case MarketEnm.RegulerkraftMarked:  //4
                    return "Manuel Regulerkraftbud";
                case MarketEnm.Uoplyst:    //6 BREAK DOWN / SERVICE      
                    return "Nedbrud/service";
                // Other members, and undefined numeric values, show the enum's own text.
                default:
                    return MarketEnm.ToString();
            }
        }
    }
}
