/*
 * Picks a currency from either a power plant id or a geographic area: the listed plants and areas
 * get EUR, and everything else gets DKK. The two lookups are independent, so a plant in a Euro
 * area that is not in the plant list still gets DKK from GetCurrency(int).
 */
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers
{
    public class CurrencyProvider : IProvideCurrency
    {
        private static readonly IEnumerable<GeoId> GeoIdsWithEuroCurrency = new[] { GeoId.DE, GeoId.PL, GeoId.NL };
        private static readonly IEnumerable<int> PowerplantsWithEuroCurrency = new[] { Constants.PowerplantIds.Oister, 5029, 5364, 5363 };

        public Currency GetCurrency(int powerplantId)
        {
            if (PowerplantsWithEuroCurrency.Contains(powerplantId))
            {
                return Currency.EUR;
            }
            return Currency.DKK;
        }

        public Currency GetCurrency(GeoId geoId)
        {
            if (GeoIdsWithEuroCurrency.Contains(geoId))
            {
                return Currency.EUR;
            }
            return Currency.DKK;
        }
    }
}
