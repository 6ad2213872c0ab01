/*
 * Converts between the PBAS up/down market enum and the CHP buy/sell direction. Down pairs with
 * Buy and Up with Sell, and the two methods are exact inverses. Any other value throws
 * NotSupportedException with the value in its message, so no direction is defaulted.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class MarketDirectionMapping
    {
        public static MarketDirection Map(PBASTypes.UpDownMarketEnm direction)
        {
            switch (direction)
            {
                // Down means buying and Up means selling, mirrored in the reverse method.
                case PBASTypes.UpDownMarketEnm.Down:
                    return MarketDirection.Buy;
                case PBASTypes.UpDownMarketEnm.Up:
                    return MarketDirection.Sell;
                default:
                    throw new NotSupportedException("Unknown direction: " + direction);
            }
        }

        public static PBASTypes.UpDownMarketEnm Map(MarketDirection direction)
        {
            switch (direction)
            {
                case MarketDirection.Buy:
                    return PBASTypes.UpDownMarketEnm.Down;
                case MarketDirection.Sell:
                    return PBASTypes.UpDownMarketEnm.Up;
                default:
                    throw new NotSupportedException("Unknown direction: " + direction);
            }
        }
    }
}
