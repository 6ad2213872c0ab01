/*
 * Translates area identifiers between the PBASTypes GeoID enum and the CHP GeoId enum, and from
 * the CHP BalanceArea enum to CHP GeoId. All three methods are overloads named Map, so the
 * argument's type chooses the direction. The two GeoId overloads mirror each other across the same
 * fourteen areas, DK1 through Mainland, so these round-trip unchanged. Every other value,
 * including NO itself, reaches the default branch and comes out as NO. A balance area can
 * therefore reach GeoID through two calls: BalanceArea to CHP GeoId, then CHP GeoId to GeoID. For
 * example, Germany becomes GeoId.Mainland and then GeoID.Mainland. Adding an area needs a case in
 * both GeoId overloads, or it silently turns into NO.
 */
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public static class GeoIdMapping
    {
        /// <summary>
        /// There are fourteen explicit cases. A CHP GeoId without a case, NO included, returns
        /// GeoID.NO through the default branch.
        /// </summary>
        public static GeoID Map(Chp.CHPEnums.GeoId geoId)
        {
            switch (geoId)
            {
                case Chp.CHPEnums.GeoId.DK1:
                    return GeoID.DK1;
                case Chp.CHPEnums.GeoId.DK2:
                    return GeoID.DK2;
                case Chp.CHPEnums.GeoId.EE:
                    return GeoID.EE;
                case Chp.CHPEnums.GeoId.FI:
                    return GeoID.FI;
                case Chp.CHPEnums.GeoId.LT:
                    return GeoID.LT;
                case Chp.CHPEnums.GeoId.LV:
                    return GeoID.LV;
                case Chp.CHPEnums.GeoId.NL:
                    return GeoID.NL;
                case Chp.CHPEnums.GeoId.NO1:
                    return GeoID.NO1;
                case Chp.CHPEnums.GeoId.NO2:
                    return GeoID.NO2;
                case Chp.CHPEnums.GeoId.NO3:
                    return GeoID.NO3;
                case Chp.CHPEnums.GeoId.SE3:
                    return GeoID.SE3;
                case Chp.CHPEnums.GeoId.SE4:
                    return GeoID.SE4;
                case Chp.CHPEnums.GeoId.GB:
                    return GeoID.GB;
                case Chp.CHPEnums.GeoId.Mainland:
                    return GeoID.Mainland;
                default:
                    // Fallback for any unlisted area. It also covers GeoId.NO, which has no case
                    // of its own.
                    return GeoID.NO;
            }
        }
        
        /// <summary>
        /// Only twelve balance areas have a case (Germany as Mainland, as GeoID.Germany is); SE4,
        /// GB and any others fall to GeoId.NO, so this is not the inverse of the GeoID mapping.
        /// </summary>
        public static Chp.CHPEnums.GeoId Map(Chp.CHPEnums.BalanceArea balanceArea)
        {
            switch (balanceArea)
            {
                case Chp.CHPEnums.BalanceArea.DK1:
                    return Chp.CHPEnums.GeoId.DK1;
                case Chp.CHPEnums.BalanceArea.DK2:
                    return Chp.CHPEnums.GeoId.DK2;
                case Chp.CHPEnums.BalanceArea.EE:
                    return Chp.CHPEnums.GeoId.EE;
                case Chp.CHPEnums.BalanceArea.FI:
                    return Chp.CHPEnums.GeoId.FI;
                case Chp.CHPEnums.BalanceArea.LT:
                    return Chp.CHPEnums.GeoId.LT;
                case Chp.CHPEnums.BalanceArea.LV:
                    return Chp.CHPEnums.GeoId.LV;
                case Chp.CHPEnums.BalanceArea.NL:
                    return Chp.CHPEnums.GeoId.NL;
                case Chp.CHPEnums.BalanceArea.NO1:
                    return Chp.CHPEnums.GeoId.NO1;
                case Chp.CHPEnums.BalanceArea.NO2:
                    return Chp.CHPEnums.GeoId.NO2;
                case Chp.CHPEnums.BalanceArea.NO3:
                    return Chp.CHPEnums.GeoId.NO3;
                case Chp.CHPEnums.BalanceArea.SE3:
                    return Chp.CHPEnums.GeoId.SE3;
                // Germany is the only balance area whose name differs from its GeoId.
                case Chp.CHPEnums.BalanceArea.Germany:
                    return Chp.CHPEnums.GeoId.Mainland;
                default:
                    // Unlisted balance areas, including SE4 and GB if present, become NO instead
                    // of throwing.
                    return Chp.CHPEnums.GeoId.NO;
            }
        }
		
		/// <summary>
		/// Mirror of the CHP-to-GeoID overload. Each of the fourteen listed GeoID values maps back
		/// to the CHP value it came from.
		/// </summary>
		public static Chp.CHPEnums.GeoId Map(GeoID geoId)
        {
            switch (geoId)
            {
                case GeoID.DK1:
                    return Chp.CHPEnums.GeoId.DK1;
                case GeoID.DK2:
                    return Chp.CHPEnums.GeoId.DK2;
                case GeoID.EE:
                    return Chp.CHPEnums.GeoId.EE;
                case GeoID.FI:
                    return Chp.CHPEnums.GeoId.FI;
                case GeoID.LT:
                    return Chp.CHPEnums.GeoId.LT;
                case GeoID.LV:
                    return Chp.CHPEnums.GeoId.LV;
                case GeoID.NL:
                    return Chp.CHPEnums.GeoId.NL;
                case GeoID.NO1:
                    return Chp.CHPEnums.GeoId.NO1;
                case GeoID.NO2:
                    return Chp.CHPEnums.GeoId.NO2;
                case GeoID.NO3:
                    return Chp.CHPEnums.GeoId.NO3;
                case GeoID.SE3:
                    return Chp.CHPEnums.GeoId.SE3;
                case GeoID.SE4:
                    return Chp.CHPEnums.GeoId.SE4;
                case GeoID.GB:
                    return Chp.CHPEnums.GeoId.GB;
                case GeoID.Mainland:
                    return Chp.CHPEnums.GeoId.Mainland;
                default:
                    // GeoID.NO and any unlisted GeoID land here as GeoId.NO, so NO also
                    // round-trips, but only through the defaults.
                    return Chp.CHPEnums.GeoId.NO;
            }
        }
    }
}
