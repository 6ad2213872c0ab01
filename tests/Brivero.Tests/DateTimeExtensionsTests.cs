/*
 * Tests the date helpers: IsBetween with its inclusive options, rounding, ceiling and floor at a
 * resolution, and rounding to a step of minutes. It also covers conversion between UTC and local
 * time for the DK and UK zones, the UTC bounds of a local day, and the daylight saving adjuster.
 * Every time is built by T in the same year, so the dates of the clock changes are fixed. The last
 * test changes the current culture and restores it in finally, so the other tests still run under
 * the original culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using CHPUtils.Utils;
using Xunit;

namespace Brivero.Tests
{
    // 010: date helpers.
    public class DateTimeExtensionsTests
    {
        /// <summary>
        /// 2024 is fixed so that the spring change lands on Sunday 31 March.
        /// </summary>
        static DateTime T(int month, int day, int hour, int minute = 0, int second = 0, int ms = 0) => new DateTime(2024, month, day, hour, minute, second, ms);

        /// <summary>
        /// The range runs from 00:00 to 02:00, and hours 0, 1 and 2 are its start, inside and end,
        /// so each row checks which boundary the option counts.
        /// </summary>
        [Theory]
        [InlineData(0, IsBetweenOptions.StartInclusive, true)]
        [InlineData(2, IsBetweenOptions.StartInclusive, false)]
        [InlineData(0, IsBetweenOptions.EndInclusive, false)]
        [InlineData(2, IsBetweenOptions.EndInclusive, true)]
        [InlineData(2, IsBetweenOptions.BothInclusive, true)]
        [InlineData(0, IsBetweenOptions.BothExclusive, false)]
        [InlineData(1, IsBetweenOptions.BothExclusive, true)]
        public void IsBetween_HonoursTheInclusiveOption(int hour, IsBetweenOptions option, bool expected)
        {
            Assert.Equal(expected, T(1, 1, hour).IsBetween(T(1, 1, 0), T(1, 1, 2), option));
        }

        [Fact]
        public void Round_RoundsHalfUp()
        {
            // 500 ms is exactly half a second and rounds up, as 10:14:30 rounds up to 10:15 and
            // 10:30 rounds up to 11:00.
            Assert.Equal(T(1, 1, 10, 0, 1), T(1, 1, 10, 0, 0, 500).Round(DateTimeResolution.Second));
            Assert.Equal(T(1, 1, 10, 15), T(1, 1, 10, 14, 30).Round(DateTimeResolution.Minute));
            Assert.Equal(T(1, 1, 10), T(1, 1, 10, 29, 59).Round(DateTimeResolution.Hour));
            Assert.Equal(T(1, 1, 11), T(1, 1, 10, 30).Round(DateTimeResolution.Hour));
            // Day resolution is rejected by Round, though Ceiling accepts it below.
            Assert.Throws<ArgumentException>(() => T(1, 1, 10).Round(DateTimeResolution.Day));
        }

        [Fact]
        public void Ceiling_And_Floor_KeepBoundariesAndMoveOthers()
        {
            Assert.Equal(T(1, 1, 10), T(1, 1, 10).Ceiling(DateTimeResolution.Hour));
            Assert.Equal(T(1, 1, 11), T(1, 1, 10, 0, 1).Ceiling(DateTimeResolution.Hour));
            // At day resolution, noon on 1 January moves on to midnight starting 2 January.
            Assert.Equal(T(1, 2, 0), T(1, 1, 12).Ceiling(DateTimeResolution.Day));
            Assert.Equal(T(1, 1, 10), T(1, 1, 10, 59, 59, 999).Floor(DateTimeResolution.Hour));
        }

        [Fact]
        public void RoundToMinutes_TakesNearestAndTheLaterOnATie()
        {
            // With a 15-minute step, 10:07 is nearer 10:00 than 10:15, so it goes down; with a
            // 10-minute step, 10:05:40 is past the 10:05 midpoint, so it goes up to 10:10.
            Assert.Equal(T(1, 1, 10, 0), T(1, 1, 10, 7).Round(DateTimeResolution.Minute, 15));
            Assert.Equal(T(1, 1, 10, 10), T(1, 1, 10, 5, 40).Round(DateTimeResolution.Minute, 10));
        }

        [Fact]
        public void UtcToLocal_FollowsSummerAndWinterTime()
        {
            // DK is UTC+2 in July and UTC+1 in January, and UK is UTC+1 in summer.
            Assert.Equal(T(7, 1, 12), T(7, 1, 10).UTCToLocal(BriveroTimeZone.DK));
            Assert.Equal(T(1, 15, 11), T(1, 15, 10).UTCToLocal(BriveroTimeZone.DK));
            Assert.Equal(T(7, 1, 11), T(7, 1, 10).UTCToLocal(BriveroTimeZone.UK));
            Assert.Equal(T(7, 1, 10), T(7, 1, 12).LocalToUTC(BriveroTimeZone.DK));
        }

        [Fact]
        public void LocalDayStartAndEnd_SpanTheShortSpringDay()
        {
            // On the spring change day, DK local midnight is 23:00 UTC the day before under winter
            // time, and the day ends at 22:00 UTC under summer time, so the local day lasts 23
            // hours.
            Assert.Equal(T(3, 30, 23), T(3, 31, 12).GetLocalDayStarthourInUTC(BriveroTimeZone.DK));
            Assert.Equal(T(3, 31, 22), T(3, 31, 12).GetLocalDayEndhourInUTC(BriveroTimeZone.DK));
        }

        [Fact]
        public void AdjustDaylightSavingTimeStart_LeavesTimeUnchangedInAZoneWithoutRules()
        {
            // UTC has no adjustment rules, so 02:00 on the change date comes back as it was.
            Assert.Equal(T(3, 31, 2), DayLightSavingAdjuster.AdjustDaylightSavingTimeStart(T(3, 31, 2), TimeZoneInfo.Utc));
        }

        [Fact]
        public void TransitionDay_IsTakenInTheGregorianCalendarUnderANonGregorianCulture()
        {
            // Mono hands back fixed-date adjustment rules only, so the floating-rule day is asked for directly.
            var getDay = typeof(DayLightSavingAdjuster).GetMethod("GetTransitionDay", BindingFlags.NonPublic | BindingFlags.Static);
            // This rule means the last (week 5) Sunday of March at 02:00.
            var lastSundayOfMarch = TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1, 2, 0, 0), 3, 5, DayOfWeek.Sunday);
            var culture = CultureInfo.CurrentCulture;
            // ar-SA uses a non-Gregorian calendar by default, so the day must still come out as 31
            // March when computed under it.
            CultureInfo.CurrentCulture = new CultureInfo("ar-SA");
            try { Assert.Equal(31, getDay.Invoke(null, new object[] { lastSundayOfMarch, 2024 })); }
            finally { CultureInfo.CurrentCulture = culture; }
        }
    }
}
