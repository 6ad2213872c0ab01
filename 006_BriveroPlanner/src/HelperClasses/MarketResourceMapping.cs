/*
 * Turns a MarketEnm value into the display label stored in the project resource strings, so each
 * market type appears in the interface under its resource text. Each call is one switch lookup
 * with no state and no caching. Several enum values share one label, and any value without its own
 * case falls back to the enum's own name.
 */
using PBASTypes;
namespace Brivero.Planner.HelperClasses
{
    /// <summary>
    /// Holds no fields, so every instance gives the same result for the same input.
    /// </summary>
    public class MarketResourceMapping
    {
        /// <summary>
        /// Each call reads the resource property for the matched case.
        /// </summary>
        public string Map(MarketEnm market)
        {
            // Several enum values share one label: the Dravonia SRL and MRL availability bids and
            // activations fall through to the same text as their plain counterparts.
            switch (market)
            {
                case MarketEnm.PrimaryReserve:
                    return Properties.Resources.MarketType_PrimaryReserve;
                case MarketEnm.Spot:
                    return Properties.Resources.MarketType_Spot;
                case MarketEnm.Block:
                    return Properties.Resources.MarketType_Block;
                case MarketEnm.AvailabilityManuelReserve:
                    return Properties.Resources.MarketType_AvailabilityManuelReserve;
                case MarketEnm.ManuelReserve:
                    return Properties.Resources.MarketType_ManuelReserve;
                case MarketEnm.ManualReserveActivation:
                    return Properties.Resources.MarketType_ManuelReserveActivation;
                case MarketEnm.Breakdown:
                    return Properties.Resources.MarketType_Breakdown;
                case MarketEnm.LFC:
                    return Properties.Resources.MarketType_LFC;
                case MarketEnm.ExtraManuelReserve:
                    return Properties.Resources.MarketType_ExtraManuelReserve;
                case MarketEnm.IntradayRecommendation:
                    return Properties.Resources.MarketType_IntradayRecommendation;
                case MarketEnm.IntradayTrade:
                    return Properties.Resources.MarketType_IntradayTrade;
                case MarketEnm.EffectPlan:
                    return Properties.Resources.MarketType_EffectPlan;
                case MarketEnm.TimeBid:
                    return Properties.Resources.MarketType_TimeBid;
                case MarketEnm.ThreeTierTariff:
                    return Properties.Resources.MarketType_ThreeTierTariff;
                case MarketEnm.FNRD1:
                    return Properties.Resources.MarketType_FNRD1;
                case MarketEnm.FNRD2:
                    return Properties.Resources.MarketType_FNRD2;
                case MarketEnm.GasBoilerOperation:
                    return Properties.Resources.MarketType_GasBoilerOperation;
                case MarketEnm.HeatProduction:
                    return Properties.Resources.MarketType_HeatProduction;
                case MarketEnm.Comment:
                    return Properties.Resources.MarketType_Comment;
                case MarketEnm.IntradayOffer:
                    return Properties.Resources.MarketType_IntradayOffer;
                case MarketEnm.IntradayActivation:
                    return Properties.Resources.MarketType_IntradayActivation;
                case MarketEnm.Intraday15Activation:
                    return Properties.Resources.MarketType_Intraday15Activation;
                // The resource keys for the availability bids leave out the word Bid that the enum
                // names carry.
                case MarketEnm.SRLAvailabilityBid:
                case MarketEnm.DravoniaSRLAvailabilityBid:
                    return Properties.Resources.MarketType_SRLAvailability;
                case MarketEnm.MRLAvailabilityBid:
                case MarketEnm.DravoniaMRLAvailabilityBid:
                    return Properties.Resources.MarketType_MRLAvailability;
                case MarketEnm.SRLBid:
                    return Properties.Resources.MarketType_SRLBid;
                case MarketEnm.MRLBid:
                    return Properties.Resources.MarketType_MRLBid;
                // Here the resource key name differs from the enum name, so searching the
                // resources for the enum name will not find this label.
                case MarketEnm.AccumulatedBalancingMarket:
                    return Properties.Resources.MarketType_AccuBalance;
                case MarketEnm.FDRD2Up:
                    return Properties.Resources.MarketType_FDRD1;
                case MarketEnm.FDRD2Down:
                    return Properties.Resources.MarketType_FDRD1;
                case MarketEnm.IntradayOfferBeb:
                    return Properties.Resources.MarketType_IntradayOfferBEB;
                case MarketEnm.IntradayActivationBeb:
                    return Properties.Resources.MarketType_IntradayActivationBEB;
                // Same mismatch as above: BalancingMarket reads the key spelled BalanceMarket.
                case MarketEnm.BalancingMarket:
                    return Properties.Resources.MarketType_BalanceMarket;
                // Case order has no effect on the result. Listing one enum value in two cases will
                // not compile, so each value can map to only one label.
                case MarketEnm.MRLActivation:
                case MarketEnm.DravoniaMRLActivation:
                    return Properties.Resources.MarketType_MRLActivation;
                case MarketEnm.SRLActivation:
                case MarketEnm.DravoniaSRLActivation:
                    return Properties.Resources.MarketType_SRLActivation;
                case MarketEnm.FRRA:
                    return Properties.Resources.MarketType_FRRA;
                case MarketEnm.FRRAAvailability:
                    return Properties.Resources.MarketType_FRRAAvailability;
                // Values without a case, including members added to the enum later, show as their
                // identifier; an undefined numeric value cast to MarketEnm prints as its number,
                // so (MarketEnm)999 gives "999".
                default:
                    return market.ToString();

            }
        }


    }
}
