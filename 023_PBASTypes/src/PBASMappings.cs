/*
 * Maps each listed GeoID to its PriceArea in one static table shared across the process. Several
 * GeoIDs share an area, such as the four that map to DE, so the table cannot be inverted into one
 * GeoID per area.
 */
using System.Collections.Generic;

namespace PBASTypes
{
    public class PBASMappings
    {
        /// <summary>
        /// Indexing with a GeoID that is not listed throws KeyNotFoundException, and TryGetValue
        /// avoids that.
        /// </summary>
        public static Dictionary<GeoID, PriceArea> GeoIdPriceArea = new Dictionary<GeoID, PriceArea>()
        {
            {GeoID.NOT_SET,PriceArea.NOT_SET},
            {GeoID.DK1, PriceArea.DK1},
            {GeoID.DK2, PriceArea.DK2},
            {GeoID.SE1, PriceArea.SE1},
            {GeoID.SE2, PriceArea.SE2},
            {GeoID.SE3, PriceArea.SE3},
            {GeoID.SE4, PriceArea.SE4},
            {GeoID.EnBW_DE,PriceArea.DE},
            {GeoID.Hertz50_DE,PriceArea.DE},
            {GeoID.Tennet_DE,PriceArea.DE},
            {GeoID.Amprion_DE,PriceArea.DE},
            {GeoID.NationalGrid_UK,PriceArea.UK},
            {GeoID.APG,PriceArea.AT},
            {GeoID.RTE,PriceArea.FR},
            {GeoID.Swissgrid,PriceArea.CH},
            {GeoID.Terna,PriceArea.IT}

        };
    }
}
