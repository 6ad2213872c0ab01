/*
 * Translates area identifiers between the PBAS GeoID enum and the planner's GeoId enum in both
 * directions, pairing the seven named areas by name. Any other value becomes the unset marker of
 * the target enum, so a value that one switch does not list cannot survive a round trip.
 */
using Brivero.Chp.CHPEnums;
using GeoID = PBASTypes.GeoID;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class AreaMapping
    {

        /// <summary>
        /// Maps the specified geo identifier.
        /// </summary>
        /// <param name="geoId">The geo identifier.</param>
        public static GeoId Map(PBASTypes.GeoID geoId)
        {

            // Each case pairs members by name rather than by numeric value, so the two enums may
            // number their members differently.
            switch (geoId)
            {
                case GeoID.N1: return GeoId.N1;
                case GeoID.N2: return GeoId.N2;
                case GeoID.HistoricalUndefined: return GeoId.HistoricalUndefined;
                case GeoID.O1: return GeoId.O1;
                case GeoID.O2: return GeoId.O2;
                case GeoID.S1: return GeoId.S1;
                case GeoID.S2: return GeoId.S2;
                // ShouldBeSet and any other GeoID without a case here become NotSetGeoId.
                default: return GeoId.NotSetGeoId;
            }
        }

        public static GeoID Map(GeoId geoId)
        {
            switch (geoId)
            {
                case GeoId.N1: return GeoID.N1;
                case GeoId.N2: return GeoID.N2;
                case GeoId.HistoricalUndefined: return GeoID.HistoricalUndefined;
                case GeoId.O1: return GeoID.O1;
                case GeoId.O2: return GeoID.O2;
                case GeoId.S1: return GeoID.S1;
                case GeoId.S2: return GeoID.S2;
                // NotSetGeoId and any other unlisted GeoId become ShouldBeSet, so the two unset
                // markers map onto each other.
                default: return GeoID.ShouldBeSet;
            }
        }
    }
}
