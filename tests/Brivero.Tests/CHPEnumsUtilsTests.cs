/*
 * Tests the extension methods that map a balance area to its country, price area, geo id and
 * production group ids, and a geo id back to a balance area. It also covers parsing numeric area
 * ids and the mapping between bid types and market type ids. Each test calls these mappings on
 * fixed enum values and compares the results, including which inputs throw. The tests share no
 * state, and each one that needs a MarketTypeMapping builds its own.
 */
using System;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPEnums.Utils;
using Xunit;

namespace Brivero.Tests
{
    // 009: balance area, geo id and market type mappings.
    public class CHPEnumsUtilsTests
    {
        [Fact]
        public void BalanceArea_MapsToCountryPriceAreaAndGeoId()
        {
            Assert.Equal(Country.Denmark, BalanceArea.DenmarkEast.GetCountry());
            Assert.Equal(Country.Sweden, BalanceArea.SwedenWestCoast.GetCountry());
            Assert.Equal(PriceArea.SE, BalanceArea.SwedenSouth.GetPriceArea());
            Assert.Equal(PriceArea.SEWest, BalanceArea.SwedenWestCoast2.GetPriceArea());
            Assert.Equal(PriceArea.NO5, BalanceArea.NorwayNorth2.GetPriceArea());
            Assert.Equal(GeoId.NorwayFinmark, BalanceArea.NorwayFinmark.GetGeoId());
        }

        /// <summary>
        /// Undefined has no country or price area case, and Germany has no geo id case; each of
        /// these throws NotSupportedException instead of returning a default.
        /// </summary>
        [Fact]
        public void BalanceArea_ThrowsWhereAMappingHasNoCase()
        {
            Assert.Throws<NotSupportedException>(() => BalanceArea.Undefined.GetCountry());
            Assert.Throws<NotSupportedException>(() => BalanceArea.Undefined.GetPriceArea());
            Assert.Throws<NotSupportedException>(() => BalanceArea.Germany.GetGeoId());
        }

        [Fact]
        public void GeoId_ConvertsBackToBalanceArea()
        {
            Assert.Equal(BalanceArea.Germany, GeoId.Germany.ToBalanceArea());
            Assert.Equal(BalanceArea.SwedenNorth, GeoId.SwedenNorth.ToBalanceArea());
        }

        [Fact]
        public void TryParse_KnowsTheNumericIdsAndLeavesUnknownOnesUntouched()
        {
            // The area starts as Nordic so that a successful parse visibly overwrites it.
            var area = BalanceArea.Nordic;
            Assert.True(BalanceAreaExtensions.TryParse(1, ref area));
            Assert.Equal(BalanceArea.DenmarkWest, area);
            // Id 12 is not known, so TryParse returns false and leaves the ref argument as
            // DenmarkWest from the previous call.
            Assert.False(BalanceAreaExtensions.TryParse(12, ref area));
            Assert.Equal(BalanceArea.DenmarkWest, area);
        }

        [Fact]
        public void ProductionGroupIds_AreEmptyForAreasWithoutGroups()
        {
            Assert.Equal(new[] { 905 }, BalanceArea.SwedenMiddle.GetCHPProductiongroupIds());
            // An area without groups gives an empty sequence, not null.
            Assert.Empty(BalanceArea.Estonia.GetCHPProductiongroupIds());
        }

        [Fact]
        public void MarketTypeMapping_MapsBidTypesAndActivationIds()
        {
            var mapping = new MarketTypeMapping();
            Assert.Equal(new[] { 1 }, mapping.ToMarketType(BidType.NorwayDA));
            Assert.True(mapping.HasActivationMarketType(BidType.DenmarkSA1Up));
            // The automatic variant of the same reserve has no activation market type, and neither
            // has None.
            Assert.False(mapping.HasActivationMarketType(BidType.DenmarkSA1UpAutomatic));
            Assert.False(mapping.HasActivationMarketType(BidType.None));
            Assert.Equal(43, mapping.ToActivationMarketType(BidType.DenmarkSA1Up));
            // The two failures throw different exceptions: NotSupportedException when a bid type
            // has no activation id, and NotImplementedException for Denmark as a plain bid type.
            Assert.Throws<NotSupportedException>(() => mapping.ToActivationMarketType(BidType.NorwayDA));
            Assert.Throws<NotImplementedException>(() => mapping.ToMarketType(BidType.Denmark));
        }

        [Fact]
        public void MarketTypeMapping_MapsIdsBackAndFallsBackToNorway()
        {
            var mapping = new MarketTypeMapping();
            Assert.Equal(BidType.NorwayManual, mapping.ToBidType(21));
            Assert.Equal(BidType.Sweden, mapping.ToBidType(0));
            Assert.Equal(BidType.DenmarkFfr, mapping.ToBidType(51));
            // 999 matches no id, and the mapping returns Norway instead of throwing.
            Assert.Equal(BidType.Norway, mapping.ToBidType(999));
        }
    }
}
