/*
 * Checks how SubBidTypeUtils maps SRL and MRL bids to sub-bid types. It also checks how a UTC
 * range is split into SRL high- and low-tariff periods, and how MVV bid deadlines and MRL bid
 * periods are derived. Inputs are UTC, and expected local values follow the offset of their
 * season.
 */
using System;
using Brivero.Chp.BidUtils;
using Brivero.Chp.CHPEnums;
using Xunit;

namespace Brivero.Tests
{
    // 008: sub-bid types, SRL tariff bands, deadlines and bid periods (November 2024 is UTC+1 in DK).
    public class SubBidTypeUtilsTests
    {
        static DateTime Utc(int month, int day, int hour) => new DateTime(2024, month, day, hour, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// SRL types take their band from the local hour: UTC 10 is 11:00 on a weekday, which is
        /// high tariff, and UTC 20 is 21:00, which is low. MRL types take a block named by its
        /// local start hour: UTC 3 is 04:00, giving block 4, and UTC 19 is 20:00, giving block 20.
        /// Gas types map to the PV sub-bid types, and Buy maps to Down.
        /// </summary>
        [Theory]
        [InlineData(BidType.PV_SRL, 10, MarketDirection.Up, SubBidType.PV_SRL_High_TARIF_Up)]
        [InlineData(BidType.PV_SRL_FICT_MRL, 10, MarketDirection.Down, SubBidType.PV_SRL_High_TARIF_Down)]
        [InlineData(BidType.Gas_SRL, 20, MarketDirection.Up, SubBidType.PV_SRL_Low_TARIF_Up)]
        [InlineData(BidType.PV_MRL, 3, MarketDirection.Up, SubBidType.PV_MRL_Up_4)]
        [InlineData(BidType.Gas_MRL, 19, MarketDirection.Buy, SubBidType.PV_MRL_Down_20)]
        public void GetSubBidType_MapsTariffBandOrBlockHour(BidType bidType, int utcHour, MarketDirection direction, SubBidType expected)
        {
            Assert.Equal(expected, SubBidTypeUtils.GetSubBidType(Utc(11, 13, utcHour), bidType, direction));
        }

        [Fact]
        public void GetSubBidType_RejectsOtherHoursAndTypes()
        {
            // UTC 4 is 05:00 local, which starts no MRL block, and the Norway type throws too.
            Assert.Throws<NotSupportedException>(() => SubBidTypeUtils.GetSubBidType(Utc(11, 13, 4), BidType.PV_MRL, MarketDirection.Up));
            Assert.Throws<NotSupportedException>(() => SubBidTypeUtils.GetSubBidType(Utc(11, 13, 4), BidType.Norway, MarketDirection.Up));
        }

        /// <summary>
        /// From these cases, weekday high tariff runs from 08:00 to 20:00 local; outside it, and on
        /// Saturdays and the German holiday, the tariff is low.
        /// </summary>
        [Theory]
        [InlineData(11, 13, 6, true)]   // Wednesday 07:00 local
        [InlineData(11, 13, 7, false)]  // 08:00 local
        [InlineData(11, 13, 18, false)] // 19:00 local
        [InlineData(11, 13, 19, true)]  // 20:00 local
        [InlineData(11, 16, 11, true)]  // Saturday
        [InlineData(10, 3, 10, true)]   // German Unity Day
        public void IsSRLLowTarif_CoversNightsWeekendsAndGermanHolidays(int month, int day, int utcHour, bool expected)
        {
            Assert.Equal(expected, SubBidTypeUtils.IsSRLLowTarif(Utc(month, day, utcHour)));
        }

        [Fact]
        public void SrlTariffPeriods_SplitAWeekdayIntoBands()
        {
            // A weekday taken from local midnight to local midnight has one high span, UTC 7 to
            // 19, which is 08:00 to 20:00 local.
            var high = SubBidTypeUtils.GetSRLHighTarifPeriods(Utc(11, 12, 23), Utc(11, 13, 23));
            Assert.Single(high);
            Assert.Equal(Utc(11, 13, 7), high[0].startTimeUtc);
            Assert.Equal(Utc(11, 13, 19), high[0].endTimeUtc);

            // Low tariff is the two remaining spans: midnight to 08:00 and 20:00 to the next
            // midnight.
            var low = SubBidTypeUtils.GetSRLLowTarifPeriods(Utc(11, 12, 23), Utc(11, 13, 23));
            Assert.Equal(2, low.Count);
            Assert.Equal(Utc(11, 13, 7), low[0].endTimeUtc);
            Assert.Equal(Utc(11, 13, 19), low[1].startTimeUtc);
            Assert.Equal(Utc(11, 13, 23), low[1].endTimeUtc);
        }

        [Fact]
        public void SrlLowTarifPeriods_AreCutAtLocalMidnight()
        {
            // Saturday and Sunday are all low tariff, yet they come back as two periods that meet
            // at the local midnight between them.
            var low = SubBidTypeUtils.GetSRLLowTarifPeriods(Utc(11, 15, 23), Utc(11, 17, 23));
            Assert.Equal(2, low.Count);
            Assert.Equal(Utc(11, 16, 23), low[0].endTimeUtc);
            Assert.Equal(Utc(11, 16, 23), low[1].startTimeUtc);
            Assert.Equal(Utc(11, 17, 23), low[1].endTimeUtc);
        }

        [Fact]
        public void SrlLowTarifPeriods_EndAtARangeEndOfLocal2300()
        {
            // A range ending at 23:00 local gives one period that ends there, not at midnight.
            var low = SubBidTypeUtils.GetSRLLowTarifPeriods(Utc(11, 13, 19), Utc(11, 13, 22));
            Assert.Single(low);
            Assert.Equal(Utc(11, 13, 22), low[0].endTimeUtc);
        }

        [Fact]
        public void MrlDeadline_IsTheLastWorkingDayBeforeAt0830()
        {
            // A Monday start, UTC 23 on Sunday, gives the Friday before at 08:30. The second start
            // is UTC 22 because summer time is two hours ahead, so it begins at local midnight
            // after the holiday; the holiday is skipped and the deadline falls one day earlier.
            Assert.Equal(new DateTime(2024, 11, 15, 8, 30, 0), SubBidTypeUtils.GetMVVMRLDeadlineLocal(Utc(11, 17, 23)));
            Assert.Equal(new DateTime(2024, 10, 2, 8, 30, 0), SubBidTypeUtils.GetMVVMRLDeadlineLocal(new DateTime(2024, 10, 3, 22, 0, 0, DateTimeKind.Utc)));
        }

        [Fact]
        public void SrlDeadline_IsFiveDaysBeforeAMondayStartAt1300()
        {
            // A Monday start gives the Wednesday five days earlier at 13:00 local.
            Assert.Equal(new DateTime(2024, 11, 6, 13, 0, 0), SubBidTypeUtils.GetMVVSRLDeadlineLocal(Utc(11, 10, 23)));
        }

        [Fact]
        public void MrlBidPeriod_RunsOverTheWeekendAndIsNullOnNonWorkingDays()
        {
            // A Saturday deadline date gives null. A Friday one gives a period from Saturday 00:00
            // to Tuesday 00:00 local, which covers the weekend and Monday.
            Assert.Null(SubBidTypeUtils.GetBidPeriodForMRLMVVDeadlineDate(new DateTime(2024, 11, 16)));
            var period = SubBidTypeUtils.GetBidPeriodForMRLMVVDeadlineDate(new DateTime(2024, 11, 15));
            Assert.Equal(Utc(11, 15, 23), period.startTimeUtc);
            Assert.Equal(Utc(11, 18, 23), period.endTimeUtc);
        }
    }
}
